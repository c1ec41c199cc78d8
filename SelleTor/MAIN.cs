/*
 * A Windows Forms test harness that drives an OPOS scale control through its open, claim, enable,
 * read and zero cycle and logs each outcome to the status box. Connect runs Open, ClaimDevice and
 * DeviceEnabled in that order and records each result in the isOpen, isClaimed and isEnabled
 * flags. Read Weight and Zero act only when all three flags are true. Disconnect disables,
 * releases and closes the device and sets the flags to false. On load the form may copy the
 * ClickOnce shortcut to the desktop, and it shows the control object's description and version.
 */
using System;
using System.Reflection; 
using System.ComponentModel;
using System.Deployment.Application; 
using System.Windows.Forms;
using AxOposScale_1_6_Lib;
using System.IO; 

namespace SelleTor
{
    public partial class MAIN : System.Windows.Forms.Form
    {
        /// <summary>
        /// These flags are field defaults, so they start false. Together they gate ReadWeight and
        /// ZeroScale, so both actions are refused until Connect has succeeded at every step.
        /// </summary>
        private Boolean isOpen, isClaimed, isEnabled;    // initial state of the device
        public  MAIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs only on the first run of a network-deployed ClickOnce install. It copies the Start
        /// menu shortcut Programs\&lt;company&gt;\&lt;description&gt;.appref-ms to
        /// Desktop\&lt;description&gt;.appref-ms and overwrites any existing desktop file. For
        /// example, company "Vendor" and description "Scale Test" copy Programs\Vendor\Scale
        /// Test.appref-ms to Desktop\Scale Test.appref-ms.
        /// </summary>
        private void  CreateDesktopShortcut()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                if (ad.IsFirstRun)
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    string companyName = String.Empty;
                    if (Attribute.IsDefined(asm, typeof(AssemblyCompanyAttribute)))
                    {
                        AssemblyCompanyAttribute asmCompany =
                            (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(
                                asm, typeof(AssemblyCompanyAttribute));
                        companyName = asmCompany.Company;
                    }
                    // Need to use AssemblyDescriptionAttribute to get description with spaces
                    // which is needed to get file name on desktop with spaces
                    string productName = String.Empty;
                    if (Attribute.IsDefined(asm, typeof(AssemblyDescriptionAttribute)))
                    {
                        AssemblyDescriptionAttribute asmProduct =
                            (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(
                                asm, typeof(AssemblyDescriptionAttribute));
                        productName = asmProduct.Description;
                    }
                    // Each value is a segment of the shortcut path, so the copy runs only when
                    // both attributes are present and non-empty.
                    if (companyName != String.Empty && productName != String.Empty)
                    {
                        string desktopFolder = String.Empty;
                        desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + productName + ".appref-ms";
                        string startMenuFolder = String.Empty;
                        startMenuFolder = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\" +
                                companyName + "\\" +
                                productName + ".appref-ms";
                        // Copy the Start menu shortcut to the Desktop
                        File.Copy(startMenuFolder, desktopFolder, true);
                    }
                }
            }
        }

        /// <summary>
        /// The control object properties are read before any Open. The service object and device
        /// fields are filled only by a successful Open.
        /// </summary>
        private void MAIN_Load(object sender, EventArgs e)
        {
            CreateDesktopShortcut();
            textBoxCODescription.Text = OPOSScale.ControlObjectDescription;
            textBoxCOVersion.Text = OPOSScale.ControlObjectVersion.ToString();
        }

        /// <summary>
        /// Every step runs and logs its outcome whatever the earlier steps returned. Only the
        /// stored flags decide whether the weight and zero buttons will act later.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (Open())
            {
                WriteStatus("Open Service Object: SUCCESS");
                isOpen = true;
            }
            else
            {
                WriteStatus("Open Service Object: FAIL");
                isOpen = false;
            }
            if (ClaimDevice())
            {
                WriteStatus("Claim Device: SUCCESS");
                isClaimed = true;
            }
            else
            {
                WriteStatus("Claim Device: FAIL");
                isClaimed = false;
            }

            if (DeviceEnabled())
            {
                WriteStatus("Device Enabled: SUCCESS");
                isEnabled = true;
            }
            else
            {
                WriteStatus("Device Enabled: FAIL");
                isEnabled = false;
            }
        }

        /// <summary>
        /// The calls run in reverse of Connect: disable, release, then close. Afterwards all three
        /// flags are false, so read and zero are refused until the next Connect.
        /// </summary>
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            OPOSScale.DeviceEnabled = false;
            WriteStatus("Device Disabled");
            isOpen = false;

            OPOSScale.ReleaseDevice();
            WriteStatus("Device Released");
            isClaimed = false;

            OPOSScale.Close();
            WriteStatus("Service Object Closed");
            isEnabled = false;
        }

        private void buttonReadWeight_Click(object sender, EventArgs e)
        {
            int Weight, Timeout;

            // The timeout is given in milliseconds, so ReadWeight waits up to three seconds for a
            // stable weight.
            Timeout = 3000;
            textBoxScaleData.Text = "";

            //Do Read Weight only if successfully Opened, Claimed and Enabled 
            if (isOpen && isClaimed && isEnabled)    
            {
                // A return of 0 means success, and the weight is then written into Weight. The raw
                // integer is shown without any scaling.
                int Result = OPOSScale.ReadWeight(out Weight, Timeout);

                if (Result == 0)
                {
                    textBoxScaleData.Text = Weight.ToString();
                    WriteStatus("ReadWeight command sent to scale: SUCCESS");

                    //get weight units like grams, pounds etc
                    long WeightUnit = OPOSScale.WeightUnit;
                    // Unit codes 1 to 4 map to grams, kilograms, ounces and pounds. Any other
                    // value logs nothing.
                    switch (WeightUnit)
                    {
                        case 1:
                            WriteStatus("Weigh Units = GRAMS");
                            break;
                        case 2:
                            WriteStatus("Weigh Units = KILOGRAMS");
                            break;
                        case 3:
                            WriteStatus("Weigh Units = OUNCES");
                            break;
                        case 4:
                            WriteStatus("Weigh Units = POUNDS");
                            break;
                        default:
                            break;
                    }
                }
                else 
                {
                    textBoxScaleData.Text = "";
                    WriteStatus("ReadWeight command sent to scale: FAIL");
                }
            }
            else 
            {
                MessageBox.Show("Unable to read weight from scale until Open, Claim and EnableDevice is successful");
            }            
        }

        private void buttonZero_Click(object sender, EventArgs e)
        {
            //only if OLE is Open Claimed Enabled for the scale
            if (isOpen && isClaimed && isEnabled)
            {
                // A return of 0 means success. The data box is then cleared so the previous
                // reading no longer shows.
                int Result = OPOSScale.ZeroScale();
                if (Result == 0)
                {
                    textBoxScaleData.Text = "";
                    WriteStatus("ZeroScale command sent to scale: SUCCESS");
                }
                else
                {
                    WriteStatus("ZeroScale command sent to scale: FAIL");
                }
            }
            else
            {
                MessageBox.Show("Unable to zero scale weight until Open, Claim and EnableDevice is successful");
            }
        }

        //Attempts to open the OLE for the Specified LogicalName(As defined while adding scale in TalvaTixAdmin)
        private Boolean Open()
        {
            // An empty profile name aborts before the control is called. The false return makes
            // Connect log that Open failed.
            if(textBoxProfileName.Text=="")
            {
                MessageBox.Show("You must first specify a profile name for the scale exactly as it was entered in the TalvaTix Administration program.");
                return false;
            }
            else
            {
                // The text is passed as the logical device name, so it must match the name
                // configured for the scale.
                int Result = OPOSScale.Open(textBoxProfileName.Text);

                if (Result == 0)
                {
                    textBoxSODescription.Text = OPOSScale.ServiceObjectDescription;
                    textBoxSOVersion.Text = OPOSScale.ServiceObjectVersion.ToString();
                    textBoxDeviceDescription.Text = OPOSScale.DeviceDescription;
                    textBoxDeviceName.Text = OPOSScale.DeviceName;
                    return true;
                }
                else
                {
                    // Both the return code and OpenResult are logged. The service object and
                    // device fields are then blanked so values from an earlier successful open are
                    // not left on screen.
                    WriteStatus("Open returned: " + Result.ToString());
                    WriteStatus("OpenResult code: " + OPOSScale.OpenResult.ToString());
                    textBoxSODescription.Text = "";
                    textBoxSOVersion.Text = "";
                    textBoxDeviceDescription.Text = "";
                    textBoxDeviceName.Text = "";
                    return false;
                }
            }
        }

        private Boolean ClaimDevice()
        {
            // ClaimDevice waits up to 3000 ms for exclusive access. Any nonzero result is reported
            // as false.
            int Timeout = 3000;
            int Result = OPOSScale.ClaimDevice(Timeout);
            if (Result == 0)
            {
                return true;
            }
            else
            {
                return false;
            }    
        }

        /// <summary>
        /// Success is judged by reading DeviceEnabled back after setting it, because the setter
        /// itself returns no result code.
        /// </summary>
        private Boolean DeviceEnabled()
        {
            OPOSScale.DeviceEnabled = true;
            Boolean bResult = OPOSScale.DeviceEnabled;
            if (bResult)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxStatus.Text = "";
        }

        /// <summary>
        /// CRLF is appended so each message lands on its own line in the multiline box. The Clear
        /// button empties the box.
        /// </summary>
        private void WriteStatus(string text)
        {
            textBoxStatus.AppendText(text+"\r\n");
        }

        /// <summary>
        /// DirectIO gets command 2 when the box becomes checked and command 3 when it is unchecked,
        /// with zeroed int and empty string arguments. The return value and any output through the
        /// ref parameters are ignored, and the device state flags are not checked first.
        /// </summary>
        private void checkBoxAccept0Weight_Click(object sender, EventArgs e)
        {
            int pInt = 0;
            string pString = "";

            if (checkBoxAccept0Weight.Checked)
            {
                OPOSScale.DirectIO(2, ref pInt, ref pString);
            }
            else
            {
                OPOSScale.DirectIO(3, ref pInt, ref pString);
            }
        }

        /// <summary>
        /// The about dialog is filled from the executing assembly's title and description
        /// attributes, the application's product and company names, and the entry assembly's
        /// version. It is shown modally and disposed once closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout AboutBox = new frmAbout();
            Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute aTitle = (AssemblyTitleAttribute)
                  Attribute.GetCustomAttribute(thisExe, typeof(AssemblyTitleAttribute));

            AboutBox.AboutProductName = aTitle.Title;
            AssemblyDescriptionAttribute aDescription = (AssemblyDescriptionAttribute)
                  Attribute.GetCustomAttribute(thisExe, typeof(AssemblyDescriptionAttribute));
            AboutBox.AboutDescription = aDescription.Description;
            AboutBox.AboutPartNumber = Application.ProductName;
            Version version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            AboutBox.AboutVersionNumber = String.Format("Version {0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.MinorRevision);
            AboutBox.AboutSerialNumber = "0001";
            AboutBox.AboutCompanyName = Application.CompanyName.Trim();
            AboutBox.ShowDialog();
            AboutBox.Dispose();
        }

    }
}

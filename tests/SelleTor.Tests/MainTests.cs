/*
 * Drives the main form the way a user would, through the MainWindow helper, and checks what ends
 * up in its text boxes and status log. The scale behind it is the OPOSScale class, which reads
 * each device from a profile file in a temporary folder. Tests that need the program as entry
 * assembly go through RunProgram.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelleTor.Tests
{
    /// <summary>
    /// Classes in one xUnit collection never run in parallel, so these tests do not share open
    /// forms or the profile variable with each other at once.
    /// </summary>
    [Collection("Forms")]
    public class MainTests
    {
        [Fact]
        public void StartFillsTheControlObjectBoxes()
        {
            // The program is started through Main, so these boxes are filled by the form's own
            // start-up. 1006000 is the version OPOSScale reports.
            MainWindow.RunProgram(main =>
            {
                Assert.Equal(new OposScale_1_6_Lib.OPOSScale().ControlObjectDescription, main.Text("textBoxCODescription"));
                Assert.Equal("1006000", main.Text("textBoxCOVersion"));
            });
        }

        [Fact]
        public void ConnectOpensClaimsAndEnablesTheProfile()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 1250);
                // Connect types the profile name and clicks Connect. The log then shows open,
                // claim and enable, in that order.
                main.Connect("Scale1");

                Assert.Equal("Test service object", main.Text("textBoxSODescription"));
                Assert.Equal("1006002", main.Text("textBoxSOVersion"));
                Assert.Equal("Test scale", main.Text("textBoxDeviceDescription"));
                Assert.Equal("Scale1", main.Text("textBoxDeviceName"));
                Assert.Equal("Open Service Object: SUCCESS\r\nClaim Device: SUCCESS\r\nDevice Enabled: SUCCESS\r\n", main.Status);
            }
        }

        [Fact]
        public void ConnectWithoutAProfileNameShowsAMessageAndOpensNothing()
        {
            using (MainWindow main = new MainWindow())
            {
                // An empty name brings up a message box. The log gets three FAIL lines but none of
                // the Open return-code lines that an unknown name produces.
                Assert.NotNull(main.Dialog(() => main.Connect("")));
                Assert.Equal("Open Service Object: FAIL\r\nClaim Device: FAIL\r\nDevice Enabled: FAIL\r\n", main.Status);
            }
        }

        [Fact]
        public void ConnectToAnUnknownProfileLogsTheCodesAndEmptiesTheBoxes()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 1250);
                main.Connect("Scale1");
                main.Click("buttonDisconnect");
                main.Connect("NoSuchScale");

                // 109 is what Open returns, and 302 what it leaves in OpenResult, when no profile
                // file has the given name.
                Assert.EndsWith("Open returned: 109\r\nOpenResult code: 302\r\nOpen Service Object: FAIL\r\n" +
                    "Claim Device: FAIL\r\nDevice Enabled: FAIL\r\n", main.Status);
                Assert.Equal("", main.Text("textBoxSODescription"));
                Assert.Equal("", main.Text("textBoxSOVersion"));
                Assert.Equal("", main.Text("textBoxDeviceDescription"));
                Assert.Equal("", main.Text("textBoxDeviceName"));
            }
        }

        [Fact]
        public void ReadWeightShowsWhatLiesOnTheScaleAndItsUnit()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 1250);
                main.Connect("Scale1");
                main.Click("buttonReadWeight");
                // The profile's Weight of 1250 is shown unchanged, and its WeightUnit of 2 is
                // logged as KILOGRAMS.
                Assert.Equal("1250", main.Text("textBoxScaleData"));
                Assert.EndsWith("ReadWeight command sent to scale: SUCCESS\r\nWeigh Units = KILOGRAMS\r\n", main.Status);

                // Each weighing reads the profile file again, so rewriting it to 800 changes the
                // next reading without reconnecting.
                main.Profile("Scale1", 800);
                main.Click("buttonReadWeight");
                Assert.Equal("800", main.Text("textBoxScaleData"));
            }
        }

        [Fact]
        public void ZeroClearsTheWeightAndLaterLoadsReadAsTheDifference()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 1250);
                main.Connect("Scale1");
                main.Click("buttonReadWeight");
                // Zero takes the 1250 now on the platter as the zero point and empties the weight
                // box.
                main.Click("buttonZero");
                Assert.Equal("", main.Text("textBoxScaleData"));
                Assert.EndsWith("ZeroScale command sent to scale: SUCCESS\r\n", main.Status);

                main.Profile("Scale1", 2000);
                main.Click("buttonReadWeight");
                // Later readings are the platter weight minus that zero point: 2000 - 1250 = 750.
                Assert.Equal("750", main.Text("textBoxScaleData"));
            }
        }

        [Fact]
        public void AZeroWeightIsReadOnlyOnceAccepted()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 0);
                main.Connect("Scale1");
                // With an empty platter and zero not accepted, the read waits out its timeout and
                // fails, leaving the box empty.
                main.Click("buttonReadWeight");
                Assert.Equal("", main.Text("textBoxScaleData"));
                Assert.EndsWith("ReadWeight command sent to scale: FAIL\r\n", main.Status);

                // Once the check box is toggled, a zero load counts as a reading, so the same
                // platter now reads 0.
                main.ClickAccept0Weight();
                main.Click("buttonReadWeight");
                Assert.Equal("0", main.Text("textBoxScaleData"));
            }
        }

        [Fact]
        public void ReadAndZeroBeforeConnectShowAMessage()
        {
            using (MainWindow main = new MainWindow())
            {
                // Without a connection, both buttons answer with a message box and write nothing
                // to the log.
                Assert.NotNull(main.Dialog(() => main.Click("buttonReadWeight")));
                Assert.NotNull(main.Dialog(() => main.Click("buttonZero")));
                Assert.Equal("", main.Status);
            }
        }

        [Fact]
        public void DisconnectLogsItsStepsAndThenReadIsRefused()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Profile("Scale1", 1250);
                main.Connect("Scale1");
                main.Click("buttonDisconnect");
                // Disconnect disables, releases and closes, in that order. A later read gets the
                // same message box as before any connect.
                Assert.EndsWith("Device Disabled\r\nDevice Released\r\nService Object Closed\r\n", main.Status);
                Assert.NotNull(main.Dialog(() => main.Click("buttonReadWeight")));
            }
        }

        [Fact]
        public void ClearEmptiesTheStatusBox()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Connect("NoSuchScale");
                main.Click("buttonClear");
                Assert.Equal("", main.Status);
            }
        }

        [Fact]
        public void AboutShowsTheAssemblyAndClosesOnOk()
        {
            // The program is run through Main so that it is the entry assembly. The expected text
            // matches SelleTor's title, description, version and company attributes.
            MainWindow.RunProgram(main =>
            {
                ToolStripItem about = main.Find<MenuStrip>("menuStrip1").Items["aboutToolStripMenuItem"];
                string shown = null;
                // The labels are read, and OK is clicked, inside the callback while the modal box
                // is still open.
                Form box = main.Dialog(about.PerformClick, dialog =>
                {
                    shown = String.Join("|", new[] { "labelProductName", "labelDescription", "labelVersionNumber", "labelCompanyName" }.Select(name => dialog.Controls[name].Text));
                    ((Button)dialog.Controls["buttonOK"]).PerformClick();
                });

                Assert.IsType<frmAbout>(box);
                Assert.True(box.IsDisposed);
                Assert.Equal("SelleTor|Scale Test|Version 1.0.0.0|ALNEREX", shown);
            });
        }

        [Fact]
        public void FirstStartOfANetworkDeploymentCopiesTheStartMenuShortcutToTheDesktop()
        {
            // A .application file beside the test binaries makes the program count as
            // network-deployed. Its first start writes a .started record next to that file.
            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelleTor.application");
            string startMenuFolder = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\ALNEREX";
            string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string desktopShortcut = desktopFolder + "\\Scale Test.appref-ms";
            // The desktop folder is removed at the end only if this test created it.
            bool madeDesktop = !Directory.Exists(desktopFolder);
            Directory.CreateDirectory(startMenuFolder);
            Directory.CreateDirectory(desktopFolder);
            try
            {
                File.WriteAllText(manifest, "<assembly />");
                File.WriteAllText(startMenuFolder + "\\Scale Test.appref-ms", "shortcut");
                // On the first start there is no record yet, so the Start menu shortcut is copied
                // to the desktop.
                new MainWindow().Dispose();
                Assert.Equal("shortcut", File.ReadAllText(desktopShortcut));

                File.Delete(desktopShortcut);
                // On the second start the record exists, so no copy is made.
                new MainWindow().Dispose();
                Assert.False(File.Exists(desktopShortcut));

                // With the manifest and its record both gone, the program is not network-deployed,
                // so nothing is copied.
                foreach (string deployment in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "SelleTor.application*"))
                    File.Delete(deployment);
                new MainWindow().Dispose();
                Assert.False(File.Exists(desktopShortcut));
            }
            finally
            {
                foreach (string deployment in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "SelleTor.application*"))
                    File.Delete(deployment);
                Directory.Delete(startMenuFolder, true);
                File.Delete(desktopShortcut);
                if (madeDesktop) Directory.Delete(desktopFolder);
            }
        }
    }
}

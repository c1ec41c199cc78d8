using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace SelleTor.Tests
{
    // Opens MAIN as the program does and works its controls as a user would; scale profiles for the
    // control object's stand-in are written to a temporary folder.
    sealed class MainWindow : IDisposable
    {
        public readonly MAIN Form;
        private readonly string profiles = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainWindow() : this(new MAIN())
        {
            Form.Show();
        }

        private MainWindow(MAIN form)
        {
            Directory.CreateDirectory(profiles);
            Environment.SetEnvironmentVariable("OPOS_SCALE_PROFILES", profiles);
            Form = form;
        }

        // Starts the program through its Main, so that it is the entry assembly, and hands its main
        // window to whileOpen; closing the window ends the program.
        public static void RunProgram(Action<MainWindow> whileOpen)
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                timer.Stop();
                using (MainWindow main = new MainWindow((MAIN)Application.OpenForms["MAIN"]))
                {
                    try { whileOpen(main); }
                    catch (Exception e) { failure = e; }
                }
            };
            timer.Start();
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(MAIN).Assembly.Location);
            timer.Dispose();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public void Profile(string name, int weight)
        {
            File.WriteAllText(Path.Combine(profiles, name),
                "ServiceObjectDescription=Test service object\nServiceObjectVersion=1006002\n" +
                "DeviceDescription=Test scale\nDeviceName=" + name + "\nWeightUnit=2\nWeight=" + weight + "\n");
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        public string Status
        {
            get { return Text("textBoxStatus"); }
        }

        public void Connect(string profileName)
        {
            Find<TextBox>("textBoxProfileName").Text = profileName;
            Click("buttonConnect");
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        // A user's click on the check box: it toggles, then its Click handler runs.
        public void ClickAccept0Weight()
        {
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<CheckBox>("checkBoxAccept0Weight"), new object[] { EventArgs.Empty });
        }

        // Runs click; a modal dialog it opens is handed to close (by default it is closed) and
        // returned, or null when none opened.
        public Form Dialog(Action click, Action<Form> close = null)
        {
            Form dialog = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != Form && open.Visible)
                    {
                        timer.Stop();
                        dialog = open;
                        if (close != null) close(open); else open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try { click(); }
            finally { timer.Dispose(); }
            return dialog;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Directory.Delete(profiles, true);
        }
    }
}

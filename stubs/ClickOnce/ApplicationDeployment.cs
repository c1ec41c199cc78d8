// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, which Mono does not
// have. The program counts as network-deployed when its folder holds a ClickOnce deployment
// manifest (a *.application file); the first start of that deployment is recorded in a file beside
// the manifest, so only that start is a first run.
using System;
using System.IO;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private readonly bool isFirstRun;

        private ApplicationDeployment(string manifest)
        {
            string record = manifest + ".started";
            isFirstRun = !File.Exists(record);
            if (isFirstRun) File.WriteAllText(record, DateTime.Now.ToString("o"));
        }

        public static bool IsNetworkDeployed
        {
            get { return Manifest() != null; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { return new ApplicationDeployment(Manifest()); }
        }

        public bool IsFirstRun
        {
            get { return isFirstRun; }
        }

        private static string Manifest()
        {
            string[] manifests = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.application");
            return manifests.Length > 0 ? manifests[0] : null;
        }
    }
}

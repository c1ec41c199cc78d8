// Stand-in for the OPOS Scale 1.6 control object (a COM type library from outside this project),
// the vendor's service object behind it and the scale itself. COM does not run here, so this
// class does their work in managed code: each logical device name is a profile file in the folder
// that OPOS_SCALE_PROFILES names, and the weight on the platter is that file's Weight line.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace OposScale_1_6_Lib
{
    public interface _IOPOSScaleEvents
    {
        void DataEvent(int status);
        void DirectIOEvent(int eventNumber, ref int pData, ref string pString);
        void ErrorEvent(int resultCode, int resultCodeExtended, int errorLocus, ref int pErrorResponse);
        void StatusUpdateEvent(int data);
    }

    public class OPOSScale
    {
        private const int OPOS_SUCCESS = 0;
        private const int OPOS_E_CLOSED = 101;
        private const int OPOS_E_NOTCLAIMED = 103;
        private const int OPOS_E_DISABLED = 105;
        private const int OPOS_E_ILLEGAL = 106;
        private const int OPOS_E_NOEXIST = 109;
        private const int OPOS_E_TIMEOUT = 112;
        private const int OPOS_OR_REGBADNAME = 302;
        private const int SCALE_DI_ACCEPT_ZERO = 2;
        private const int SCALE_DI_REFUSE_ZERO = 3;

        private bool isOpen, isClaimed, isEnabled, acceptZero;
        private string profilePath;
        private int zeroWeight;
        // Kept as a connection point keeps its sink; nothing used here makes a scale raise events.
        private _IOPOSScaleEvents eventSink;

        public string ControlObjectDescription { get { return "OPOS Scale control object stand-in"; } }
        public int ControlObjectVersion { get { return 1006000; } }
        public string ServiceObjectDescription { get; private set; }
        public int ServiceObjectVersion { get; private set; }
        public string DeviceDescription { get; private set; }
        public string DeviceName { get; private set; }
        public int WeightUnit { get; private set; }
        public int OpenResult { get; private set; }

        public bool DeviceEnabled
        {
            get { return isEnabled; }
            set { if (isClaimed) isEnabled = value; }
        }

        public void Advise(_IOPOSScaleEvents sink)
        {
            eventSink = sink;
        }

        public int Open(string deviceName)
        {
            if (isOpen) return OPOS_E_ILLEGAL;
            string folder = Environment.GetEnvironmentVariable("OPOS_SCALE_PROFILES");
            string path = folder == null ? null : Path.Combine(folder, deviceName);
            if (path == null || !File.Exists(path))
            {
                OpenResult = OPOS_OR_REGBADNAME;
                return OPOS_E_NOEXIST;
            }
            Dictionary<string, string> profile = ReadProfile(path);
            ServiceObjectDescription = profile["ServiceObjectDescription"];
            ServiceObjectVersion = int.Parse(profile["ServiceObjectVersion"]);
            DeviceDescription = profile["DeviceDescription"];
            DeviceName = profile["DeviceName"];
            WeightUnit = int.Parse(profile["WeightUnit"]);
            profilePath = path;
            zeroWeight = 0;
            acceptZero = false;
            isOpen = true;
            OpenResult = OPOS_SUCCESS;
            return OPOS_SUCCESS;
        }

        public int ClaimDevice(int timeout)
        {
            if (!isOpen) return OPOS_E_CLOSED;
            isClaimed = true;
            return OPOS_SUCCESS;
        }

        public int ReleaseDevice()
        {
            int result = Ready(false);
            if (result != OPOS_SUCCESS) return result;
            isEnabled = false;
            isClaimed = false;
            return OPOS_SUCCESS;
        }

        public int Close()
        {
            if (!isOpen) return OPOS_E_CLOSED;
            isEnabled = false;
            isClaimed = false;
            isOpen = false;
            return OPOS_SUCCESS;
        }

        public int ReadWeight(out int weightData, int timeout)
        {
            weightData = 0;
            int result = Ready(true);
            if (result != OPOS_SUCCESS) return result;
            // A zero weight is a stable reading only once it is accepted; until then the platter is
            // watched until the timeout passes.
            Stopwatch waited = Stopwatch.StartNew();
            while (true)
            {
                int weight = PlatterWeight() - zeroWeight;
                if (weight != 0 || acceptZero)
                {
                    weightData = weight;
                    return OPOS_SUCCESS;
                }
                if (waited.ElapsedMilliseconds >= timeout) return OPOS_E_TIMEOUT;
                Thread.Sleep(50);
            }
        }

        public int ZeroScale()
        {
            int result = Ready(true);
            if (result != OPOS_SUCCESS) return result;
            zeroWeight = PlatterWeight();
            return OPOS_SUCCESS;
        }

        public int DirectIO(int command, ref int data, ref string text)
        {
            if (!isOpen) return OPOS_E_CLOSED;
            if (command == SCALE_DI_ACCEPT_ZERO) acceptZero = true;
            else if (command == SCALE_DI_REFUSE_ZERO) acceptZero = false;
            else return OPOS_E_ILLEGAL;
            return OPOS_SUCCESS;
        }

        private int Ready(bool enabledNeeded)
        {
            if (!isOpen) return OPOS_E_CLOSED;
            if (!isClaimed) return OPOS_E_NOTCLAIMED;
            if (enabledNeeded && !isEnabled) return OPOS_E_DISABLED;
            return OPOS_SUCCESS;
        }

        // The profile is read again at each call, so an edit of the file is a new item on the platter.
        private int PlatterWeight()
        {
            return int.Parse(ReadProfile(profilePath)["Weight"]);
        }

        private static Dictionary<string, string> ReadProfile(string path)
        {
            Dictionary<string, string> profile = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (equals > 0) profile[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            return profile;
        }
    }
}

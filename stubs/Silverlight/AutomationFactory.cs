// Stand-in for Silverlight's System.Runtime.InteropServices.Automation.AutomationFactory (COM automation for
// elevated out-of-browser applications), over .NET COM interop: available on Windows only.
namespace System.Runtime.InteropServices.Automation
{
    public static class AutomationFactory
    {
        public static bool IsAvailable
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>The running instance registered for the ProgID.</summary>
        public static dynamic GetObject(string progId)
        {
            return Marshal.GetActiveObject(progId);
        }

        public static dynamic CreateObject(string progId)
        {
            return Activator.CreateInstance(Type.GetTypeFromProgID(progId, true));
        }
    }
}

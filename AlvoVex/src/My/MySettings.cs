using System.Configuration;

namespace AlvoVex.My
{
    // The program's settings, kept per user.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return defaultInstance; }
        }

        // Whether background models light their meshes: the lights tab then goes with Background
        // mode instead of Model mode.
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool HOD_ProcessBGLighting
        {
            get { return (bool)this["HOD_ProcessBGLighting"]; }
            set { this["HOD_ProcessBGLighting"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}

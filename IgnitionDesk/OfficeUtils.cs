namespace IgnitionDesk
{
    using Microsoft.Win32;

    /// <summary>
    /// Tells which version of an Office program is installed, from what Office records in the
    /// registry. The mail buttons use it to choose between Outlook and a mailto: link.
    /// </summary>
    public static class OfficeUtils
    {
        public enum eOfficeApp
        {
            eOfficeApp_Word,
            eOfficeApp_Excel,
            eOfficeApp_Outlook
        }

        public enum eOfficeVersion
        {
            eOfficeVersion_NotInstalled,
            eOfficeVersion_Unrecognized,
            eOfficeVersion_97,
            eOfficeVersion_2000,
            eOfficeVersion_XP,
            eOfficeVersion_2003,
            eOfficeVersion_2007,
            eOfficeVersion_2010,
            eOfficeVersion_2013,
            eOfficeVersion_2016
        }

        // Office's internal version numbers, newest first.
        private static readonly int[] s_Majors = { 16, 15, 14, 12, 11, 10, 9, 8 };

        public static eOfficeVersion GetApplicationVersion(eOfficeApp app)
        {
            // "eOfficeApp_Outlook" gives "Outlook", the name Office registers the program under.
            string name = app.ToString().Substring("eOfficeApp_".Length);

            // The program's class registration names its current version, e.g.
            // "Outlook.Application.12".
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(name + @".Application\CurVer"))
            {
                string curVer = key == null ? null : key.GetValue("") as string;
                int major;
                if (curVer != null && int.TryParse(curVer.Substring(curVer.LastIndexOf('.') + 1), out major))
                {
                    return FromMajor(major);
                }
            }

            // Otherwise each Office version that installed the program keeps an InstallRoot key.
            foreach (int major in s_Majors)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\" + major + @".0\" + name + @"\InstallRoot"))
                {
                    if (key != null)
                    {
                        return FromMajor(major);
                    }
                }
            }
            return eOfficeVersion.eOfficeVersion_NotInstalled;
        }

        private static eOfficeVersion FromMajor(int major)
        {
            switch (major)
            {
                case 8: return eOfficeVersion.eOfficeVersion_97;
                case 9: return eOfficeVersion.eOfficeVersion_2000;
                case 10: return eOfficeVersion.eOfficeVersion_XP;
                case 11: return eOfficeVersion.eOfficeVersion_2003;
                case 12: return eOfficeVersion.eOfficeVersion_2007;
                case 14: return eOfficeVersion.eOfficeVersion_2010;
                case 15: return eOfficeVersion.eOfficeVersion_2013;
                case 16: return eOfficeVersion.eOfficeVersion_2016;
                default: return eOfficeVersion.eOfficeVersion_Unrecognized;
            }
        }
    }
}

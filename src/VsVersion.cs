/*
 * Classifies the host from the DTE's Name and Version strings once, at construction. The two query
 * methods then answer from that stored value: whether the shell is WPF-based and whether it is an
 * extension host.
 */
using System;
using EnvDTE;
using EnvDTE80;

namespace AddinsCommon
{
    internal class VsVersion
    {
        private enum Version
        {
            VS2008 = 0,
            VS2010,
            VS11,
            VS14,
            SSMS,
            SSMS2012,
            SSMS2016
        }

        public VsVersion(DTE2 dte_)
        {
            this.dte = dte_;
            this.version = DetectVersion();
        }

        public bool IsWpfShell()
        {
            return version == Version.VS2010 ||
                version == Version.VS11 ||
                version == Version.VS14 ||
                version == Version.SSMS2012 ||
                version == Version.SSMS2016;
        }

        public bool IsExtension()
        {
            return version == Version.VS14 || version == Version.SSMS2016;
        }

        private Version DetectVersion()
        {
            if (dte.Name.Equals("Microsoft SQL Server Management Studio"))
            {
                // Takes the two characters at index 6 of the Management Studio version string.
                // "13" maps to SSMS2016, "11" or "12" to SSMS2012, and anything else to SSMS.
                string sqlVersion = dte.Version.Substring(6, 2);

                if (sqlVersion.Equals("13"))
                {
                    return Version.SSMS2016;
                }
                else if (sqlVersion.Equals("11") || sqlVersion.Equals("12"))
                {
                    return Version.SSMS2012;
                }
                else
                {
                    return Version.SSMS;
                }
                    
            }
            else if (dte.Version.Equals("10.0"))
            {
                return Version.VS2010;
            }
            else if (dte.Version.Equals("11.0") || dte.Version.Equals("12.0"))
            {
                return Version.VS11;
            }
            else if (dte.Version.Equals("14.0"))
            {
                return Version.VS14;
            }
            else if (int.TryParse(dte.Version.Split('.')[0], out int major) && major >= 15)
            {
                return Version.VS14;
            }
            else
            {
                // Anything unmatched becomes VS2008, which neither query method accepts.
                return Version.VS2008;
            }


        }

        private DTE2 dte;

        private VsVersion.Version version;
    }
}

/*
 * Checks VsVersion's host detection: each case feeds a host name and version string through the
 * HostDte stub, then compares IsWpfShell and IsExtension against the expected pair.
 */
using Stubs;
using Xunit;

namespace AddinsCommon
{
    public class VsVersionTests
    {
        private const string Vs = "Microsoft Visual Studio", Ssms = "Microsoft SQL Server Management Studio";

        [Theory]
        [InlineData(Vs, "9.0", false, false)]              // VS2008, the fallback
        [InlineData(Vs, "10.0", true, false)]              // VS2010
        [InlineData(Vs, "12.0", true, false)]              // VS11
        [InlineData(Vs, "14.0", true, true)]               // VS14
        [InlineData(Vs, "17.0", true, true)]               // newer than VS14
        [InlineData(Ssms, "2009.0100.1600.1", false, false)] // SSMS
        [InlineData(Ssms, "2011.0110.2100.60", true, false)] // SSMS2012
        [InlineData(Ssms, "2015.0130.1601.5", true, true)]   // SSMS2016
        public void DetectsHost(string name, string version, bool wpfShell, bool extension)
        {
            // The stub answers only Name and Version, so any other DTE2 member that VsVersion
            // reads throws NotSupportedException and fails the case.
            var vsVersion = new VsVersion(HostDte.Create(name, version));
            Assert.Equal(wpfShell, vsVersion.IsWpfShell());
            Assert.Equal(extension, vsVersion.IsExtension());
        }
    }
}

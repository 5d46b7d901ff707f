/*
 * Builds a VsVersion from a stub host made from the first two command-line arguments, then prints
 * both detection results.
 */
using System;
using Stubs;

namespace AddinsCommon
{
    internal class Program
    {
        // Usage: Example <host name> <host version>
        private static void Main(string[] args)
        {
            var vsVersion = new VsVersion(HostDte.Create(args[0], args[1]));
            Console.WriteLine(vsVersion.IsWpfShell());
            Console.WriteLine(vsVersion.IsExtension());
        }
    }
}

/*
 * Runs InstallEventLogSource with an InstallContext built from the command-line arguments: it
 * uninstalls when any argument is exactly "/u", and otherwise installs with an empty state
 * dictionary.
 */
namespace install_actions.example
{
    using System;
    using System.Collections;
    using System.Configuration.Install;

    public static class Program
    {
        public static void Main(string[] args)
        {
            InstallEventLogSource installer = new InstallEventLogSource { Context = new InstallContext(null, args) };
            if (Array.IndexOf(args, "/u") >= 0)
            {
                installer.Uninstall(null);
            }
            else
            {
                installer.Install(new Hashtable());
            }
        }
    }
}

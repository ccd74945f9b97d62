namespace install_actions
{
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.IO;
    
    #region RunInstaller
    // Lets InstallUtil and setup custom actions find and run this class.
    [RunInstaller(true)]
    #endregion
    public class InstallEventLogSource : Installer
    {
        /// <summary>
        /// Override the 'Install' method to create an event source with category resources.
        /// </summary>
        #region Install
        public override void Install(IDictionary stateSaver)
        {   
            EventLogInstaller myEventLogInstaller = new EventLogInstaller();

            // Create Event Source with Event Message File
            myEventLogInstaller.Source = "SmartCOM2";

            // log always to Application logfile
            myEventLogInstaller.Log = "Application";

            // The message file has to define categories 1 to 3.
            myEventLogInstaller.CategoryCount = 3;

            // TARGET must be passed as a custom action parameter; Path.Combine throws if it is
            // missing and the value is null.
            string target = Context.Parameters["TARGET"];
            string message_dll = Path.Combine(target, "SmartcomMessageProvider.dll");

            myEventLogInstaller.MessageResourceFile     = message_dll;
            myEventLogInstaller.ParameterResourceFile   = message_dll;
            myEventLogInstaller.CategoryResourceFile    = message_dll;

            // Add myEventLogInstaller to the Installers Collection.
            Installers.Add(myEventLogInstaller);
            // Adding the child installer before calling the base is what makes it run, because
            // Installer.Install runs every entry in Installers; if the order is swapped, the
            // source is never created.
            base.Install(stateSaver);
        }
        #endregion


        #region Uninstall
        public override void Uninstall(IDictionary savedState)
    {   
        EventLogInstaller myEventLogInstaller = new EventLogInstaller();
        
        // Create Event Source with Event Message File
        myEventLogInstaller.Source = "SmartCOM2";

        // log always to Application logfile
        myEventLogInstaller.Log = "Application";

        string target = Context.Parameters["TARGET"];
        string message_dll = Path.Combine(target, "SmartcomMessageProvider.dll");

        myEventLogInstaller.MessageResourceFile     = message_dll;
        myEventLogInstaller.ParameterResourceFile   = message_dll;
        myEventLogInstaller.CategoryResourceFile    = message_dll;

        // Add myEventLogInstaller to the Installers Collection.
        Installers.Add(myEventLogInstaller);
        base.Uninstall(savedState);
        }
        #endregion
    }
}

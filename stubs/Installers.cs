// Stand-ins for the installer classes that Mono leaves empty. Mono's EventLog keeps sources as
// folders DIR/<log>/<source> when MONO_EVENTLOG_TYPE=local:DIR is set.
namespace System.Configuration.Install
{
    using System.Collections;
    using System.Collections.Generic;

    public class Installer
    {
        public InstallContext Context { get; set; }

        public List<Installer> Installers { get; } = new List<Installer>();

        public virtual void Install(IDictionary stateSaver)
        {
            foreach (Installer installer in Installers)
            {
                installer.Context = Context;
                installer.Install(stateSaver);
            }
        }

        public virtual void Uninstall(IDictionary savedState)
        {
            foreach (Installer installer in Installers)
            {
                installer.Context = Context;
                installer.Uninstall(savedState);
            }
        }
    }
}

namespace System.Diagnostics
{
    using System.Collections;
    using System.Configuration.Install;

    public class EventLogInstaller : Installer
    {
        public string Source { get; set; }
        public string Log { get; set; }
        public int CategoryCount { get; set; }
        public string MessageResourceFile { get; set; }
        public string ParameterResourceFile { get; set; }
        public string CategoryResourceFile { get; set; }

        public override void Install(IDictionary stateSaver)
        {
            Context.LogMessage("Creating event source " + Source + " in log " + Log + " with message file " + MessageResourceFile);
            // Only Source and Log reach CreateEventSource in this stub, whereas the framework
            // EventLogInstaller also registers CategoryCount and the message, category and
            // parameter resource files with the source.
            EventLog.CreateEventSource(Source, Log);
        }

        public override void Uninstall(IDictionary savedState)
        {
            Context.LogMessage("Removing event source " + Source);
            EventLog.DeleteEventSource(Source);
        }
    }
}

/*
 * Uses xUnit to check that installing with a TARGET argument registers SmartCOM2 under the
 * Application log and that uninstalling removes it. It also checks that installing without TARGET
 * throws ArgumentNullException and leaves no source.
 */
namespace install_actions.tests
{
    using System;
    using System.Collections;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class InstallEventLogSourceTests
    {
        public InstallEventLogSourceTests()
        {
            // xUnit creates a new instance for each test, so each test points Mono's local event
            // log at a new random temp folder and starts with no sources left from other tests.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        static InstallEventLogSource Create(params string[] args)
        {
            return new InstallEventLogSource { Context = new InstallContext(null, args) };
        }

        [Fact]
        public void InstallRegistersSourceAndUninstallRemovesIt()
        {
            Create("TARGET=/opt/smartcom").Install(new Hashtable());
            Assert.Equal("Application", EventLog.LogNameFromSourceName("SmartCOM2", "."));

            // A new instance with a null savedState is used here, as Program does, so uninstall
            // cannot depend on state saved during install.
            Create("TARGET=/opt/smartcom").Uninstall(null);
            Assert.False(EventLog.SourceExists("SmartCOM2"));
        }

        [Fact]
        public void InstallWithoutTargetThrowsAndRegistersNothing()
        {
            Assert.Throws<ArgumentNullException>(() => Create().Install(new Hashtable()));
            // The failed install must leave no SmartCOM2 source behind.
            Assert.False(EventLog.SourceExists("SmartCOM2"));
        }
    }
}

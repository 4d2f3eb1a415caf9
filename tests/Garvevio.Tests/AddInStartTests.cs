using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Tools.Ribbon;
using PowerPointHost;
using Xunit;

namespace Garvevio.Tests
{
    public class AddInStartTests
    {
        private static readonly string AddInPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../Garvevio.UI.WPF.PowerPointPublisher/bin/Debug/net48/Garvevio.UI.WPF.PowerPointPublisher.dll"));

        /// <summary>Runs in the add-in's domain: starts the host window with the add-in and reports what it shows.</summary>
        public class Probe : MarshalByRefObject
        {
            public string[] Start(string addInPath)
            {
                using (var window = new HostWindow(addInPath))
                {
                    window.Show();
                    for (int i = 0; i < 10; i++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    var shown = window.TaskPanes.Where(p => p.Visible).ToList();
                    var seen = new[]
                    {
                        System.Configuration.ConfigurationManager.AppSettings["wcfurl"],
                        string.Join(",", window.Ribbons.OfType<RibbonBase>().SelectMany(r => r.Tabs).Select(t => t.Label)),
                        string.Join(",", shown.Select(p => p.Control.GetType().Name)),
                        (shown.Count == 1 && shown[0].Control.Visible && shown[0].Control.FindForm() == window).ToString()
                    };
                    window.Close();
                    return seen;
                }
            }
        }

        [Fact]
        public void The_add_in_starts_in_the_host_and_shows_the_login_pane()
        {
            // No settings stored by an earlier session (a stored token would log in at once).
            var configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            // As under PowerPoint, the add-in runs in a domain based in its folder with its .dll.config in force.
            var domain = Program.CreateAddInDomain(AddInPath, Path.GetDirectoryName(AddInPath));
            try
            {
                var probe = (Probe)domain.CreateInstanceFromAndUnwrap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Garvevio.Tests.dll"), typeof(Probe).FullName);
                var seen = probe.Start(AddInPath);
                Assert.Equal("http://127.0.0.1:8731/", seen[0]);
                Assert.Equal("GarvevioOMNI", seen[1]);
                Assert.Equal("LoginControl", seen[2]);
                Assert.Equal("True", seen[3]);
            }
            finally
            {
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            }
        }
    }
}

// Stand-in for PowerPoint as the add-in's host program. Like the Office tools runtime, it runs the add-in in an
// application domain whose configuration file is the add-in's own <add-in>.dll.config, then opens HostWindow.
// Usage: PowerPointHost.exe <add-in .dll> [presentation file]
using System;
using System.IO;
using System.Windows.Forms;

namespace PowerPointHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: PowerPointHost.exe <add-in .dll> [presentation file]");
                return 2;
            }
            if (AppDomain.CurrentDomain.GetData(AddInKey) == null)
                return CreateAddInDomain(args[0], Path.GetDirectoryName(Path.GetFullPath(args[0]))).ExecuteAssembly(typeof(Program).Assembly.Location, args);

            Application.EnableVisualStyles();
            Application.Run(new HostWindow(args[0], args.Length > 1 ? args[1] : null));
            return 0;
        }

        private const string AddInKey = "PowerPointHost.AddIn";

        /// <summary>An application domain with the add-in's .dll.config in force, as the add-in has under PowerPoint.</summary>
        public static AppDomain CreateAddInDomain(string addInPath, string applicationBase)
        {
            addInPath = Path.GetFullPath(addInPath);
            var setup = new AppDomainSetup { ApplicationBase = applicationBase, ConfigurationFile = addInPath + ".config" };
            var domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(addInPath), null, setup);
            domain.SetData(AddInKey, addInPath);
            return domain;
        }
    }
}

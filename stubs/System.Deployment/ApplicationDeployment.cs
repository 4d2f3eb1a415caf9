// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, a .NET Framework host
// feature that Mono lacks. This program is never ClickOnce-deployed here: it reports "not network-deployed".
using System;

namespace System.Deployment.Application {
    public class ApplicationDeployment {
        public static bool IsNetworkDeployed {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment {
            get { throw new InvalidDeploymentException("Application is not network-deployed."); }
        }

        public Version CurrentVersion { get; private set; }
    }

    public class InvalidDeploymentException : InvalidOperationException {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}

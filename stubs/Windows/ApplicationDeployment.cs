// Stand-in for ClickOnce (System.Deployment.Application), which Mono does not have. Nothing here
// is installed by ClickOnce, so the program is never network-deployed.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>Refuses, as ClickOnce does for a program it did not deploy.</summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}

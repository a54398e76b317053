// Stand-in for ClickOnce (System.Deployment.Application), which Mono does not have. It answers as a
// program started outside ClickOnce sees it: not network deployed, and CurrentDeployment throws
// InvalidDeploymentException, so no instance of ApplicationDeployment is ever handed out.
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

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public bool IsFirstRun { get; private set; }

        public string DataDirectory { get; private set; }

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidOperationException("The application is not network deployed.");
        }

        public bool Update()
        {
            throw new InvalidOperationException("The application is not network deployed.");
        }
    }

    public class UpdateCheckInfo
    {
        private UpdateCheckInfo()
        {
        }

        public bool UpdateAvailable { get; private set; }

        public bool IsUpdateRequired { get; private set; }

        public Version MinimumRequiredVersion { get; private set; }
    }

    public class DeploymentDownloadException : SystemException
    {
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}

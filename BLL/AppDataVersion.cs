namespace DalsaBex.BLL
{
    /// <summary>
    /// The versions the application data was written by: the application ("Wapp") version and
    /// the user data version, saved in versionrevision.xml.
    /// </summary>
    public class AppDataVersion
    {
        public AppDataVersion()
        {
        }

        public AppDataVersion(string wappVersion, string userVersion)
        {
            WappVersion = wappVersion;
            UserVersion = userVersion;
        }

        public AppDataVersion(AppDataVersion copy)
        {
            WappVersion = copy.WappVersion;
            UserVersion = copy.UserVersion;
        }

        public string WappVersion { get; set; }

        public string UserVersion { get; set; }

        public bool ValidateWappVersion(string version)
        {
            return WappVersion == version;
        }

        public bool ValidateUserVersion(string version)
        {
            return UserVersion == version;
        }
    }
}

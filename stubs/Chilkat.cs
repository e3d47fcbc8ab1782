// Stand-in for the licensed Chilkat FTP component (Chilkat.Ftp2); its 30-day-trial check stays in force, so the unlock always refuses.
// Only the members PostForm calls are declared, and nothing is sent anywhere.
namespace Chilkat
{
    public class Ftp2
    {
        public string Hostname { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string LastErrorText { get; private set; }

        public Ftp2()
        {
            LastErrorText = string.Empty;
        }

        public bool UnlockComponent(string unlockCode)
        {
            LastErrorText = "UnlockComponent: the unlock code \"" + unlockCode + "\" is refused; Chilkat FTP2 needs a purchased licence.";
            return false;
        }

        public bool Connect()
        {
            LastErrorText = "Connect: the component is not unlocked.";
            return false;
        }

        public bool ChangeRemoteDir(string remoteDir)
        {
            LastErrorText = "ChangeRemoteDir: not connected.";
            return false;
        }

        public int GetSizeByName(string remoteFilename)
        {
            LastErrorText = "GetSizeByName: not connected.";
            return -1;
        }

        public bool DeleteRemoteFile(string remoteFilename)
        {
            LastErrorText = "DeleteRemoteFile: not connected.";
            return false;
        }

        public bool PutFile(string localFilename, string remoteFilename)
        {
            LastErrorText = "PutFile: not connected.";
            return false;
        }

        public bool Disconnect()
        {
            return true;
        }
    }
}

// Stands in for System.DirectoryServices (Windows only); binds through System.DirectoryServices.Protocols.
using System.DirectoryServices.Protocols;
using System.Net;

namespace System.DirectoryServices
{
    public enum AuthenticationTypes
    {
        None = 0
    }

    public class DirectoryEntry : LdapConnection
    {
        // A simple bind, what ADSI does for None.
        public DirectoryEntry(string path, string username, string password, AuthenticationTypes authenticationType)
            : base(new Uri(path).Authority)
        {
            this.Credential = new NetworkCredential(username, password);
            this.AuthType = AuthType.Basic;
            this.SessionOptions.ProtocolVersion = 3;
        }

        // Reading it binds; a bad logon throws LdapException.
        public object NativeObject
        {
            get
            {
                this.Bind();
                return this;
            }
        }
    }
}

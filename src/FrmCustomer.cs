using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Management;

using System.Net.NetworkInformation;


using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ObnoRia
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Each FrmCustomer instance gets its own copy, starting false; the flag is not shared
        /// between open forms.
        /// </summary>
        bool isOpen = false;
    }
}

using System.Windows.Forms;

namespace ObnoRia
{
    // The chat message kinds of SUBPRJ's socket codec.
    public enum Command { Null, Login, Logout, Message, List }

    // Callbacks the order screen marshals onto its UI thread.
    public delegate void SetTextDelegate(string text);
    public delegate void UpdateText(Control ctrl, string text);
    public delegate void button13DisplayHandler();
    public delegate void button13DisplayHandler1();
}

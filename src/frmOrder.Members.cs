using System.ComponentModel;

namespace ObnoRia
{
    // The load counter, the caller-ID port's data bits, the workers' progress handlers and the order bell.
    public partial class frmOrder : System.Windows.Forms.Form
    {
        // Above 0 once Load has filled the combos: opens the branch-change refresh and the call list.
        int count;

        // Data bits of the caller-ID port (OpenComm).
        int v_bit;

        private void worker_ProgressChanged4(object sender, ProgressChangedEventArgs e)
        {
        }

        private void worker_ProgressChanged5(object sender, ProgressChangedEventArgs e)
        {
        }

        private void orderbell()
        {
            player.Play();
        }
    }
}

/*
 * Shows InvokeDialog on a new STA thread while the calling thread keeps pumping messages with
 * Application.DoEvents until that thread ends. It then returns the dialog's result, or Abort if
 * ShowDialog never returned one. InvokeDialog must be assigned before Invoke is called.
 */
namespace DALMELIN.QR
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ThisInvoker
    {
        public SaveFileDialog InvokeDialog = null;
        private System.Threading.Thread InvokeThread = null;
        private DialogResult InvokeResult = DialogResult.Abort;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DialogResult Invoke()
        {
            this.InvokeThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.InvokeMethod));
            this.InvokeThread.SetApartmentState(System.Threading.ApartmentState.STA);
            this.InvokeThread.Start();
            while (this.InvokeThread.IsAlive)
            {
                Application.DoEvents();
            }
            return this.InvokeResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InvokeMethod()
        {
            this.InvokeResult = this.InvokeDialog.ShowDialog();
        }
    }
}

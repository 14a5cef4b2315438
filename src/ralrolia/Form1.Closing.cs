/*
 * Asks for confirmation when the current session has a live connection and lets the user cancel
 * the close with No; the configuration is saved either way.
 */
namespace ralrolia {
    using System.Windows.Forms;

    
    using System.Net.Sockets;
    
    
    public partial class Form1 : System.Windows.Forms.Form {
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (!force_close_exit)
            {
                if ((mytcp != null) && this.mytcp.has_connection() && connect_ary[my_session].inuse) {
                    if (connect_ary[my_session].confirm_exit)
                        if (MessageBox.Show( "There is an active session with the AS/400.\nDo you really want to close the program ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No) {
                        e.Cancel = true;
                    }
                }
            }
            // Runs even when the close was cancelled, so every close attempt saves the
            // configuration.
            this.save_config();
        }
    }
}

/*
 * A window that sets only its title and has no controls.
 */
using System.Windows.Forms;

namespace msgSystem
{
    public class FrmSend : Form
    {
        public FrmSend()
        {
            this.Text = "发送短信";
        }
    }
}

/*
 * Edits a six-byte hardware address whose first three bytes and the high nibble of the fourth are
 * fixed, and sends its bytes out through ChangeNotification. setMacAddress fills the text box and
 * the 20-bit spinner on the UI thread, and the spinner's change handler rebuilds the text from the
 * fixed prefix. The Change button parses the text back into six bytes, raises one notification per
 * byte, optionally adds default IP, gateway and port, then closes with OK.
 */
using DevExpress.XtraEditors;
using ParaMon.Interface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ParaMon.Modules
{
    public partial class FormMacAddr : DevExpress.XtraEditors.XtraForm
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        public event EventDataNotification ChangeNotification;

        private const String DEFAULT_MAC = "08-ED-02-8";
        private const int    DEFAULT_PORT = 5000;
        private int[] DEFAULT_IP     = new int[]{ 192, 168, 1, 100 };
        private int[] DEFAULT_GATEWAY= new int[]{ 192, 168, 1, 1 };

        public FormMacAddr()
        {
            InitializeComponent();
        }

        private void btChange_Click(object sender, EventArgs e)
        {
            String[] strMac = tbMacAddr.Text.Split('-');

            int[] mac = new int[strMac.Length];
            // Text that doesn't split into exactly six dash-separated parts is ignored and the
            // form stays open.
            if (mac.Length != 6) 
                return;

            for (int x=0; x!=strMac.Length; x++)
                mac[x] = Convert.ToInt32(strMac[x], 16);

            // With no subscriber nothing is sent and the form stays open.
            if (ChangeNotification != null)
            {
                FormEventArgs ea    = null;
                for (int x=0; x!=mac.Length; x++)
                {
                    // Byte x goes out with code 600+x, so the bytes use 600 to 605 in order.
                    ea = new FormEventArgs(
                        6,
                        600+x, 0, mac[x] );
                    ChangeNotification( this, ea );
                }

                if (ceDefaultIp.Checked)
                {
                    // IP bytes use codes 310-313 and gateway bytes 314-317, interleaved by index;
                    // the port follows with 318.
                    for (int x=0; x!=4; x++)
                    {
                        ChangeNotification?.Invoke( this, new FormEventArgs(                            
                            6,
                            310+x, 0, DEFAULT_IP[x] ) );
                        ChangeNotification?.Invoke( this, new FormEventArgs(
                            6,
                            314+x, 0, DEFAULT_GATEWAY[x] ) );
                    }
                    ChangeNotification?.Invoke( this, new FormEventArgs(
                        6,
                        318, 0, DEFAULT_PORT ) );
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        
        public void setMacAddress (int[] values)
        {
            if (values.Length != 6) return;
            String mac = String.Empty;

            // Packs the low nibble of byte 3 with bytes 4 and 5; e.g. 0x81, 0x23, 0x45 gives
            // 0x12345, within the spinner maximum 1048575 (0xFFFFF).
            int intMac = ((values[3] & 0x0f) << 16) + (values[4] << 8) + values[5];
            for (int x=0; x!=values.Length; x++)
                mac += String.Format( "{0:X2}-", values[x] );

            // Drops the trailing dash left by the loop.
            mac = mac.Remove( mac.Length-1, 1 );
            mac = mac.ToUpper();

            // Invoke lets other threads call this; if the spinner value changes,
            // seMacAddr_EditValueChanged then rewrites the text from the fixed prefix.
            this.Invoke( (EventHandler)delegate(object s, EventArgs e )
            {
                tbMacAddr.Text = mac;
                seMacAddr.Value = intMac;
            });
        }

        private void seMacAddr_EditValueChanged ( object sender, EventArgs e )
        {
            int    value    = Convert.ToInt32 ( seMacAddr.Value );
            // The top nibble completes the fourth byte after the prefix, so 0x12345 yields
            // "08-ED-02-81-23-45".
            String strValue = String.Format ( "{0}{1:X}-{2:X2}-{3:X2}", DEFAULT_MAC, (value >> 16) & 0x0f, (value >> 8) & 0xff, value & 0xff );
            this.Invoke ( (EventHandler)delegate(object s, EventArgs ea)
            {
                tbMacAddr.Text = strValue;
            } );
        }
    }
}

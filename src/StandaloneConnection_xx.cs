/*
 * Implements IConnect by showing a plain message box for each connect, disconnect or reconnect
 * request and returning the button the user pressed through dialogResult.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// A dummy class that can be used to create a Standalone Connection Driver
    /// without having to add the Vxi/Fts library dependancy in the driver. 
    /// </summary>
    public class StandaloneConnection_xx : MarshalByRefObject, IConnect
    {
        #region IConnect Members

        public bool TryConnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            // MessageBox.Show blocks until the user closes the box, so the caller waits here. No
            // icon is shown, and the result is one of the buttons allowed by buttonOpts.
            dialogResult = MessageBox.Show(defaultmessage, caption, buttonOpts, MessageBoxIcon.None, defaultButton);
            // This returns true whatever the user picks, so callers must check dialogResult, for
            // example for Cancel, to learn the answer.
            return true;
        }

        public bool TryDisconnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            dialogResult = MessageBox.Show(defaultmessage, caption, buttonOpts, MessageBoxIcon.None, defaultButton);
            return true;
        }

        public bool TryReconnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            dialogResult = MessageBox.Show(defaultmessage, caption, buttonOpts, MessageBoxIcon.None, defaultButton);
            return true;
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// A dummy class that can be used to create a Gondor Connection Driver
    /// without having to add the Gondor library dependancy in the driver. 
    /// </summary>
    public class GondorConnection_xx : MarshalByRefObject, IConnect
    {
        #region IConnect Members

        /// <summary>
        /// Shows no prompt and always reports OK, so any code waiting for operator confirmation
        /// goes straight on. All arguments are ignored.
        /// </summary>
        public bool TryConnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            dialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// No prompt; always OK and true.
        /// </summary>
        public bool TryDisconnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            dialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// No prompt; always OK and true.
        /// </summary>
        public bool TryReconnect(string connectName, string defaultmessage, string caption, MessageBoxButtons buttonOpts, MessageBoxDefaultButton defaultButton, out DialogResult dialogResult)
        {
            dialogResult = DialogResult.OK;
            return true;
        }

        #endregion
    }
}

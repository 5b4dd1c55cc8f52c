using System.Windows.Forms;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Abstract interface that can be overridden to allow for polymorphic interchange
    /// of the actual instrumention control FW during run time.
    /// </summary>
    public interface IConnect
    {
        /// <summary>
        /// Asks whether the station is ready to connect. A true return only means the call
        /// completed, and the operator's answer is returned in dialogResult.
        /// </summary>
        bool TryConnect(
                string connectName, 
                string defaultmessage, 
                string caption, 
                MessageBoxButtons buttonOpts, 
                MessageBoxDefaultButton defaultButton,
                out DialogResult dialogResult);


        /// <summary>
        /// Same contract as TryConnect, used before disconnecting.
        /// </summary>
        bool TryDisconnect(
                string connectName, 
                string defaultmessage, 
                string caption, 
                MessageBoxButtons buttonOpts, 
                MessageBoxDefaultButton defaultButton,
                out DialogResult dialogResult);


        /// <summary>
        /// Same contract as TryConnect, used before reconnecting.
        /// </summary>
        bool TryReconnect(
                string connectName,
                string defaultmessage, 
                string caption, 
                MessageBoxButtons buttonOpts, 
                MessageBoxDefaultButton defaultButton,
                out DialogResult dialogResult);
    }
}

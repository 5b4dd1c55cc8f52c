/*
 * Checks that GondorConnection_xx answers OK to connect, disconnect and reconnect without showing
 * anything. It also checks that StandaloneConnection_xx returns whatever the operator picks, with
 * a timer standing in for the operator's press.
 */
using System.Windows.Forms;
using Agilent.Etms.Drivers.Interfaces;
using Xunit;

namespace Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void GondorConnection_AnswersOkUnasked()
        {
            IConnect connection = new GondorConnection_xx();
            DialogResult answer;

            // YesNo with Button2 as default could not produce OK from a dialog, so OK here shows
            // that no dialog was asked.
            Assert.True(connection.TryConnect("Meter", "Connect?", "Connect", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, out answer));
            Assert.Equal(DialogResult.OK, answer);
            Assert.True(connection.TryDisconnect("Meter", "Disconnect?", "Disconnect", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, out answer));
            Assert.Equal(DialogResult.OK, answer);
            Assert.True(connection.TryReconnect("Meter", "Reconnect?", "Reconnect", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, out answer));
            Assert.Equal(DialogResult.OK, answer);
        }

        [Fact]
        public void StandaloneConnection_HandsBackTheOperatorsAnswer()
        {
            IConnect connection = new StandaloneConnection_xx();
            DialogResult answer;
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // while the modal box is open.
            Timer operatorPress = new Timer { Interval = 300 };
            operatorPress.Tick += (sender, e) =>
            {
                // Ticks that fire before the dialog opens do nothing and wait for the next tick.
                if (Application.OpenForms.Count == 0)
                    return;
                operatorPress.Stop();
                // Stopping first keeps this to one press; setting DialogResult on a modally shown
                // form closes it with that result.
                Application.OpenForms[0].DialogResult = DialogResult.No;
            };
            operatorPress.Start();

            // TryConnect still returns true when the operator answers No; the answer carries the
            // choice.
            Assert.True(connection.TryConnect("Meter", "Is the meter connected?", "Connect", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, out answer));
            Assert.Equal(DialogResult.No, answer);
        }
    }
}

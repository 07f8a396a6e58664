using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Last view of a product's support tab: shows what the product's heartbeat reported, that is
    /// the firmware version, the source address and whether the product is connected. It reads
    /// no parameter and writes nothing.
    /// </summary>
    public class ViewAbout : View, IDisposable
    {
        private GroupBox _group;
        private Label _information;
        private bool m_bDisposed = false;

        ~ViewAbout()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public ViewAbout(ParameterGroupId groupid, ProductId productid)
            : base(groupid, productid)
        {
        }

        public override Control Create()
        {
            _group = new GroupBox();
            // The product's display name, as the editor's product tree shows it.
            _group.Text = FactoryResources.ResourceString(this.ProductId.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _information = new Label();
            _information.Location = new Point(8, 20);
            _information.AutoSize = true;
            _information.Font = new Font("Arial", 8, FontStyle.Regular);
            _information.Margin = new Padding(8, 8, 8, 8);
            _information.Padding = new Padding(0);
            _group.Controls.Add(_information);

            Refresh();
            return _group;
        }

        public override void Destroy()
        {
        }

        /// <summary>
        /// Reads the product's heartbeat values again. Version and address keep the last values
        /// heard, so after a disconnect they still show what the product last reported.
        /// </summary>
        public override void Refresh()
        {
            if (_information == null)
            {
                return;
            }

            Product product = FactoryProducts.GetProductById(this.ProductId);

            // The minor number is padded to two digits, as WidgetAbout shows versions: 2 and 5
            // give "v2.05".
            _information.Text = string.Format("Firmware version: v{0}.{1:D2}", product.VersionMajor, product.VersionMinor) + Environment.NewLine
                + string.Format("Address: {0}", product.Address) + Environment.NewLine
                + (product.IsConnected ? "Connected" : "Not connected");
        }

        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources && _group != null)
                {
                    _group.Dispose();
                }
                m_bDisposed = true;
            }
        }
    }
}

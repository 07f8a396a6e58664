/*
 * Builds a white, auto-scrolling tab page titled with a resource string. On creation it records
 * that title in Verification.currentTab and clears currentLabel. Drop-down views created after it
 * then file their entries under this tab, with no heading suffix until a ViewLabel sets one.
 */
using System;
using System.Windows.Forms;
//Tab View Class

namespace SolsaTia
{
    public class ViewTab : View, IDisposable
    {
        private TabPage _page;
        private String _resourceid;

        public ViewTab(ParameterGroupId groupid, ProductId productid, string resourceid)
            : base(groupid, productid)
        {
            _resourceid = resourceid;
        }
       
        ~ViewTab() { Dispose(false); }  //Added Dispose()

        public override string ToString()
        {
            // Returns the resolved tab title rather than the resource id.
            return FactoryResources.ResourceString(_resourceid);
        }
        // Causes the garbage collector to free memory.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //Framework Functions
        public override Control Create()
        {
            _page = new TabPage();
            _page.Text = FactoryResources.ResourceString(_resourceid);
            _page.BackColor = System.Drawing.Color.White;
            _page.AutoScroll = true;

            Verification.currentTab = _page.Text;
            // Clearing here keeps a heading suffix from the previous tab from carrying into this
            // one.
            Verification.currentLabel = "";

            return _page;
        }

        public override void Destroy()
        {
            
        }

        public override void Refresh()
        {
        }

        private bool m_bDisposed; //Added dispose()

        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    // Disposes the page only on the explicit Dispose path, and only once.
                    _page.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }
}

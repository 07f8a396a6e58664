/*
 * Abstract base for each element built from a product's parameter groups: it stores the group and
 * product ids that Verification.RefreshAllViews matches on, plus an enabled flag that starts true.
 * Subclasses build their Windows Forms control in Create, reload it in Refresh and detach handlers
 * in Destroy.
 */
using System.Windows.Forms;
//General Window Class

namespace SolsaTia
{
    public abstract class View
    {
        private ParameterGroupId _groupid;
        private ProductId _productid;
        private bool _enabled;

        public View(ParameterGroupId groupid, ProductId productid)
        {
            _groupid = groupid;
            _productid = productid;
            _enabled = true;
        }

        public View(ParameterGroupId groupid, ProductId productid, ParameterId[] parameterids)
            : this(groupid, productid)
        {
        }

        //Framework Functions
        public abstract Control Create();
        public abstract void Destroy();
        public abstract void Refresh();

        //Accessors
        public ParameterGroupId GroupId
        {
            get { return _groupid; }
        }
        public ProductId ProductId
        {
            get { return _productid; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
    }
}

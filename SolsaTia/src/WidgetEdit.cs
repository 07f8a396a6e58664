/*
 * Builds an editing page with a product tree on the left and a scrolling flow panel on the right.
 * Refresh rebuilds the tree with one top-level node per configured product and one child node per
 * parameter group of that product. Clicking a group node destroys the views currently shown,
 * fetches that product's views for the group, runs verification and adds each view's created
 * control to the panel. Clicking a product node only clears the panel and destroys the shown
 * views. Create returns null, so the page is reached through the inherited Control property, which
 * holds the tree and panel added in the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Creates a widget that allows the user to edit all parameters
    /// </summary>
    public class WidgetEdit : Widget
    {
        TreeView _tree;
        FlowLayoutPanel _panel;
        /// <summary>
        /// Views whose controls are currently in the panel, kept so that they can be destroyed
        /// before they are replaced; null when no group has been shown.
        /// </summary>
        View[] _views;


        /// <summary>
        /// Constructor for WidgetEdit
        /// </summary>
        public WidgetEdit()
        {
            _views = null; //View object to contain the user interface

            //Create a TreeView to hold all widgets, and configure it
            _tree = new TreeView();
            _tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _tree.Name = "ProductTree";
            _tree.Size = new Size(195, 362);
            _tree.Location = new Point(3, 3);
            _tree.BackColor = Color.White;
            _tree.FullRowSelect = true;
            _tree.ShowLines = false;
            _tree.ShowPlusMinus = false;

            // Create a flow layout panel to hold widgets, configure it with a border
            _panel = new FlowLayoutPanel();
            _panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _panel.Name = "ProductPanel";
            _panel.Size = new Size(441, 362);
            _panel.Location = new Point(204, 3);
            _panel.Margin = new Padding(0);
            _panel.Padding = new Padding(0);
            _panel.WrapContents = true;
            _panel.AutoScroll = true;
            _panel.AutoSize = false;
            _panel.FlowDirection = FlowDirection.LeftToRight;
            _panel.BackColor = Color.White;
            _panel.BorderStyle = BorderStyle.FixedSingle;

            // create WidgetEdit widget page
            _container.Name = "WidgetEdit";
            _container.Size = new Size(766, 368);
            _container.Margin = new Padding(0);
            _container.BackColor = Color.White;
            _container.Controls.Add(_tree);
            _container.Controls.Add(_panel);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~WidgetEdit()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates the UI of the WidgetEdit widget
        /// </summary>
        public override Control Create()
        {
            return null;
        }

        /// <summary>
        ///Destroys the UI of the WidgetEdit widget
        ///</summary>
        public override void Destroy()
        {
        }

        /// <summary>
        ///Refreshes the UI of the WidgetEdit widget
        ///</summary>
        public override void Refresh()
        {
            // Detaching before the rebuild and reattaching at the end keeps exactly one click
            // handler attached, however often Refresh is called.
            _tree.NodeMouseClick -= new TreeNodeMouseClickEventHandler(NodeClick);
            _tree.Nodes.Clear();
            _panel.Controls.Clear();

            if (_views != null)
            {
                foreach (View v in _views)
                {
                    v.Destroy();
                }
            }
            _views = null;

            TreeNode _node;
            foreach (Product p in FactoryProducts.Products)
            {
                // Products that are not configured get no node, so none of their groups can be
                // opened here.
                if (p.IsConfigured == true)
                {
                    _node = _tree.Nodes.Add(FactoryResources.ResourceString(p.Id.ToString()));
                    _node.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                    _node.BackColor = Color.SteelBlue;
                    _node.ForeColor = Color.White;
                    // Product nodes carry their ProductId in Tag and group nodes carry their
                    // ParameterGroupId; NodeClick casts these tags back, so both casts depend on
                    // this tagging.
                    _node.Tag = p.Id;

                    foreach (ParameterGroupId g in FactoryViews.GetGroupsByProduct(p.Id))
                    {
                        _node.Nodes.Add(FactoryResources.ResourceString(g.ToString())).Tag = g;
                    }
                }
            }
            _tree.BackColor = Color.White;
            _tree.ExpandAll();
            _tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
        }

        private void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ProductId id = ProductId.NONE;
            ParameterGroupId gid = ParameterGroupId.GROUP_SUPPORT;

            // The tree has only two levels: level 0 is a product and level 1 is a group.
            if (e.Node.Level == 0)
            {

                id = (ProductId)e.Node.Tag;
                // A product click empties the panel and loads no new views, so the panel stays
                // blank until a group is clicked.
                _panel.Controls.Clear();

                if (_views != null)
                {
                    foreach (View v in _views)
                    {
                        v.Destroy();
                    }
                }
            }
            else if (e.Node.Level == 1)
            {
                // A group node's parent is always its product node, so the parent's Tag supplies
                // the ProductId.
                id = (ProductId)e.Node.Parent.Tag;
                gid = (ParameterGroupId)e.Node.Tag;

                _panel.Controls.Clear();
                if (_views != null)
                {
                    foreach (View v in _views)
                    {
                        v.Destroy();
                    }
                }

                _views = FactoryViews.GetViewsByProductGroup(id, gid);
                // Verification runs after the new views are fetched and before any of their
                // controls are created.
                Verification.VerifyAllParameters();

                // A null result leaves the panel empty instead of throwing.
                if (_views != null)
                {
                    foreach (View v in _views)
                    {
                        // Controls are added in array order, and the panel wraps them left to
                        // right within its 441-pixel width.
                        _panel.Controls.Add(v.Create());
                    }
                }
            }
        }
    }
}

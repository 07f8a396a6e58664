using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Creates a widget that allows the user to edit all parameters
    /// </summary>
    public class WidgetEditTest : Widget
    {
        TreeView _tree; //contains all widgets, can be clicked to change the TabControl
        TabControl _tab; //contains the widgets relevant to the group
        List<Control> _controls; //holds all the Parameters found in the current Tab

        /// <summary>
        /// Constructor for WidgetEditTest
        /// </summary>
        public WidgetEditTest()
        {
            _controls = new List<Control>();

            //initialize the main container
            _container.Name = "WidgetEditTest";
            _container.Size = new Size(766, 370);
            _container.Location = new Point(0, 0);
            _container.Margin = new Padding(0);
            _container.BackColor = Color.White;
            _container.Padding = new Padding(0);

            //initialize the TreeView and attach it to the container
            _tree = new TreeView();
            _tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _tree.Name = "ProductTree";
            // This height comes from the container's client size at construction time, which is
            // 370 minus the 16-pixel margin.
            _tree.Size = new Size(200, _container.ClientSize.Height - 16);
            _tree.Location = new Point(8, 8);
            _tree.BackColor = Color.White;
            _tree.FullRowSelect = true;
            _tree.ShowLines = false;
            _tree.ShowPlusMinus = false;
            _tree.Margin = new Padding(0);
            _container.Controls.Add(_tree);

            //initialize the tabpanel and attach it to the container
            _tab = new TabControl();
            _tab.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _tab.Name = "TabPanel";
            // The width leaves room for the 200-pixel tree plus 8 pixels of gap and 8 pixels of
            // margin on each side, which places the tab at x = 216.
            _tab.Size = new Size(_container.ClientSize.Width - 200 - 8 - 16, _container.ClientSize.Height - 16);
            _tab.Location = new Point(216, 8);
            _tab.Margin = new Padding(0);
            _container.Controls.Add(_tab);

        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~WidgetEditTest()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates the UI of the WidgetEditTest widget
        /// </summary>
        public override Control Create()
        {
            return null;
        }

        /// <summary>
        ///Destroys the UI of the WidgetEditTest widget
        ///</summary>
        public override void Destroy()
        {
        }

        /// <summary>
        ///Refreshes the UI of the WidgetEditTest widget
        ///</summary>
        public override void Refresh()
        {
            _tree.NodeMouseClick -= new TreeNodeMouseClickEventHandler(NodeClick);
            _tree.Nodes.Clear(); //clear the TreeView of any nodes

            TreeNode _node; //node to be added to the tree

            //check if the Product is configured and if it has a view, if so, add it to the tree
            foreach (Product p in FactoryProducts.Products)
            {
                // Products flagged to ignore views are left out of this tree, unlike in
                // WidgetEdit.
                if (p.IsConfigured == true && p.IgnoreViews == false)
                {
                    _node = _tree.Nodes.Add(FactoryResources.ResourceString(p.Id.ToString()));
                    _node.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                    _node.BackColor = Color.SteelBlue;
                    _node.ForeColor = Color.White;
                    _node.Tag = p.Id;

                    foreach (ParameterGroupId g in FactoryViews.GetGroupsByProduct(p.Id))
                    {
                        _node.Nodes.Add(FactoryResources.ResourceString(g.ToString())).Tag = g;
                    }
                }
            }

            _tree.BackColor = Color.White;
            _tree.ExpandAll();
            // The first product is selected only when at least one configured product with
            // views exists.
            if (_tree.Nodes.Count > 0)
            {
                _tree.SelectedNode = _tree.Nodes[0];

                ShowProduct((ProductId)_tree.Nodes[0].Tag); //shows the editable features of the first product in the tree
            }
            Verification.VerifyAllParameters(); //make sure all parameters that need to be changed have been changed
            _tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
        }
        //The following methods remove all controls from the UI, then add the selected product (or the selected category) by going though the views of it


        /// <summary>
        /// Removes all controls from the UI
        /// </summary>
        private void RemoveExistingControls()
        {
            //dispose of any controls before removing them
            foreach (Control c in _controls)
                c.Dispose();
            _controls.Clear();
        }

        /// <summary>
        /// Shows all controls of a specific group
        /// </summary>
        private void ShowCategory(ProductId productid, ParameterGroupId groupid)
        {
            TabPage _page = null;
            Control _control = null;
            int _location = 0;

            //For debugging
            Tools.Log(String.Format("Category {0} -> {1}", productid.ToString(), groupid.ToString()));

            //removes all controls from the UI
            RemoveExistingControls();
            // The existing tabs are cleared after their pages have been disposed, because the
            // pages are held in _controls.
            _tab.TabPages.Clear();


            foreach (View v in FactoryViews.GetViewsByProductGroup(productid, groupid))
            {

                // create tab page
                if (v.GetType().Name == "ViewTab")
                {
                    _control = null; //Reset _control to hold new controls in the new tab
                    _location = 0;
                    _page = (TabPage)v.Create();
                    _controls.Add(_page);
                    _tab.TabPages.Add(_page); //add the new TabPage to the container
                }
                //for each tab, add the controls to the tabpage
                else if (_page != null)
                {
                    _control = v.Create();

                    //if the control is a ViewLabel, change it's width to match that of the tabpage's, according to whether the screen gets scrolled in the tabpage
                    if(v.GetType().Name == "ViewLabel")
                    {
                        // The label width is set from the scroll bar state at the moment it is
                        // added; a scroll bar that appears later because of controls added
                        // afterwards does not resize labels already placed.
                        if(_page.VerticalScroll.Visible)
                        {
                            _control.Width = _page.ClientRectangle.Width - SystemInformation.VerticalScrollBarWidth;
                        }
                        else
                        {
                            _control.Width = _page.ClientRectangle.Width;
                        }
                    }

                    _controls.Add(_control);
                    _control.Location = new Point(0, _location); //location set to where the last control ended
                    _page.Controls.Add(_control); //control is added to the tab page
                    // Controls are stacked vertically with an 8-pixel gap. For example, heights of
                    // 40 and 60 place the controls at y = 0 and y = 48, and the next one at y =
                    // 116.
                    _location += _control.Height + 8;
                }
            }
        }

        /// <summary>
        /// Shows all controls of a specific product
        /// </summary>
        private void ShowProduct(ProductId productid)
        {
            TabPage _page = null;
            Control _control = null;

            //For debugging
            Tools.Log(String.Format("Product {0}", productid.ToString()));

            RemoveExistingControls();//removes all controls from the UI
            _tab.TabPages.Clear();

            //Add the product tab, and add the summary to _page, which is the specific tab
            _page = (TabPage)new ViewTab(ParameterGroupId.GROUP_SUPPORT, productid, FactoryResources.ResourceString(productid.ToString())).Create();
            _controls.Add(_page);
            _tab.TabPages.Add(_page);

            _control = new ViewProductSummary(ParameterGroupId.GROUP_SUPPORT, productid).Create();
            // The summary is placed at y = 29 on the product tab page.
            _control.Location = new Point(0, 29);
            _controls.Add(_control);
            _page.Controls.Add(_control);
        }


        /// <summary>
        /// Changes the content, depending on what part of the tree is selected
        /// </summary>
        private void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 0) //if the node is a product
            {
                ShowProduct((ProductId)e.Node.Tag);
            }
            else if (e.Node.Level == 1) //if the node is a group
            {
                ShowCategory((ProductId)e.Node.Parent.Tag, (ParameterGroupId)e.Node.Tag);
            }
        }

    }
}

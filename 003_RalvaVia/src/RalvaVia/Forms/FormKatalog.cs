/*
 * Shows a catalogue of categories as a tree and lets the user pick one and hand it to subscribers
 * as a new ClassObmiar with quantity 1 through the AddObmiar event. In the normal view the top
 * level holds chapters whose subcategories are loaded only when a chapter is first selected, and
 * selecting a subcategory loads its positions into the grid. Picking a named group in the combo
 * box replaces the tree with a flat list of that group's categories, each of which can be added
 * directly. The context menu assigns the selected category to an existing or new group or clears
 * its group, all through the shared ClassKatalog instance, which the search box replaces with a
 * filtered one. Closing, or adding and closing, only hides the form, so the same instance and its
 * state are reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using RalvaVia.BusinessObjects;
using RalvaVia.DB;


namespace RalvaVia.Forms
{
    internal class FormKatalog : KryptonForm
    {
        /// <summary>
        /// Carries the built ClassObmiar to AddObmiar subscribers; the event is declared with the
        /// plain EventHandler type, so handlers must cast the EventArgs to this class to reach it.
        /// </summary>
        internal class ObmiarEventArgs : EventArgs
        {
            public readonly ClassObmiar obmiar;
            public ObmiarEventArgs(ClassObmiar Obmiar)
            {
                obmiar = Obmiar;
            }
        }
        /// <summary>
        /// Data source for every tree, group and position query; it is replaced with a new instance
        /// whenever the search box fires, so later group changes act on the latest one.
        /// </summary>
        ClassKatalog katalog;
        /// <summary>
        /// Positions last loaded into the grid by FillDgvPositions; AddSelectedObmiar attaches this
        /// list to the selected category, and while it is still null no obmiar is raised.
        /// </summary>
        BindingList<ClassPosition> positions;
        /// <summary>
        /// Raised with this as the sender and an ObmiarEventArgs as the argument.
        /// </summary>
        internal event EventHandler AddObmiar;

        private System.ComponentModel.IContainer components;
        private KryptonPanel kryptonPanel1;
        private TextBoxWithTip textBoxFilter;
        private KryptonDataGridView DgvPositions;
        private TreeView treeViewCatalog;
        private KryptonButton ButtonAdd;
        private KryptonSplitContainer splitContainer1;
        private Label LabelNumberOfElements;
        private KryptonComboBox ComboBoxGroups;
        private ContextMenuStrip contextMenuTreeView;
        private ToolStripMenuItem grupaToolStripMenuItem;
        private ToolStripMenuItem dodajNowaToolStripMenuItem;
        private ToolStripMenuItem usunZGrupyToolStripMenuItem;
        private KryptonButton ButtonAddAndClose;
        private Label LabelWyniki;
        private BindingSource classPositionBindingSource;
        private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDKatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rMSDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn jednostkaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn normaDataGridViewTextBoxColumn;

        private string groupFilter;
        /// <summary>
        /// Setting the filter immediately rebuilds the tree through ShowFilteredResults, which
        /// trims the value, so it expects a non-null string; an empty or blank value restores the
        /// full chapter tree.
        /// </summary>
        public string GroupFilter
        {
            get { return groupFilter; }
            set
            {
                groupFilter = value;
                ShowFilteredResults();
            }
        }

        public FormKatalog()
        {
            InitializeComponent();

            // Localised texts are read after InitializeComponent, since they need the controls to
            // exist.
            Program.Lang.AutoReadForControls(this.Controls, this.Name);
            Program.Lang.AutoReadContextMenuStrip(this.contextMenuTreeView, this.Name);

            // The catalogue must exist before PopulateTreeview; the tree is filled while the group
            // combo is still empty, so the chapters get the short labels of the ungrouped view.
            katalog = new ClassKatalog(true);
            PopulateTreeview();
            ComboBoxGroups.Items.AddRange(GetGroups());
        }

        /// <summary>
        /// Builds the combo box items: blank or whitespace group names are dropped and an empty
        /// string is put first so the user can return to the ungrouped view. For example, groups
        /// "A", " ", "B" give "", "A", "B".
        /// </summary>
        private object[] GetGroups()
        {
            List<string> AllGroups = katalog.GetGroups();
            List<string> Groups = new List<string>();
            foreach (string group in AllGroups)
            {
                if (!string.IsNullOrEmpty(group.Trim()))
                {
                    Groups.Add(group);
                }
            }
            object[] retVal;
            retVal = new object[Groups.Count + 1]; // Add one empty group
            retVal[0] = string.Empty;
            for (int i = 1; i < retVal.Length; i++)
            {
                retVal[i] = Groups[i - 1];
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds the top level from katalog.Categories, dropping any lazily loaded subnodes and
        /// the current selection, and shows the node count in the label.
        /// </summary>
        private void PopulateTreeview()
        {
            this.Cursor = Cursors.WaitCursor;
            treeViewCatalog.Nodes.Clear();
            foreach (ClassCategory category in katalog.Categories)
            {
                AddCategoryToTreeView(category);
            }
            LabelNumberOfElements.Text = treeViewCatalog.Nodes.Count.ToString();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// In the ungrouped view a chapter is labelled with its shortened ID and its Rozdzial; IDs
        /// longer than six characters lose their last five, so "12345678" becomes "123". In the
        /// group view the full ID and, when present, the Nazwa are shown instead. The label depends
        /// on ComboBoxGroups.Text at the moment of the call.
        /// </summary>
        private void AddCategoryToTreeView(ClassCategory category)
        {
            string numer = category.IDKat.ToString();
            string nazwa = category.Rozdzial.ToString();
            if (numer.Length > 6)
            {
                numer = numer.Substring(0, numer.Length - 5);
            }
            if (!string.IsNullOrEmpty(ComboBoxGroups.Text))
            {
                numer = category.IDKat.ToString();
                if (!(category.Nazwa == null))
                {
                    nazwa = category.Nazwa.ToString();
                }
            }
            TreeNode tn = new TreeNode(numer + "    " + nazwa);
            tn.Tag = category;
            treeViewCatalog.Nodes.Add(tn);
        }

        /// <summary>
        /// Binds the grid to a fresh position list for the given category ID, replacing the
        /// designer's binding source, and makes the grid visible.
        /// </summary>
        private void FillDgvPositions(string categoryID)
        {
            positions = katalog.GetPositionsByCategoryID(categoryID);
            DgvPositions.DataSource = positions;
            DgvPositions.Visible = true;
        }

        /// <summary>
        /// In the ungrouped view a top-level node is a chapter: the grid is hidden, its
        /// subcategories are fetched only while the node has no children yet, and adding is
        /// disabled. A deeper node is a subcategory whose positions fill the grid. In the group
        /// view every node is a category, so selecting it always loads positions.
        /// </summary>
        private void onTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = treeViewCatalog.SelectedNode;
            int selectedNodeIndex = treeViewCatalog.SelectedNode.Index;

            if (string.IsNullOrEmpty(GroupFilter))
            {
                if (selectedNode.Level == 0) // If root node (branch) selected
                {
                    DgvPositions.Visible = false;
                    if (selectedNode.Nodes.Count == 0) // If not populated yet, populate tree subnodes
                    {
                        foreach (ClassCategory subCategory in katalog.GetSubCategories(((ClassCategory)treeViewCatalog.SelectedNode.Tag).Rozdzial))
                        {
                            TreeNode tn = new TreeNode(subCategory.IDKat + "    " + subCategory.Nazwa);
                            tn.Tag = subCategory;
                            treeViewCatalog.Nodes[selectedNodeIndex].Nodes.Add(tn);
                        }
                        treeViewCatalog.SelectedNode.Expand();
                    }
                    ButtonAdd.Enabled = ButtonAddAndClose.Enabled = false; // Disable adding obmiar when non-leaf category is selected
                }
                else // If child node selected
                {
                    FillDgvPositions(((ClassCategory)treeViewCatalog.SelectedNode.Tag).IDKat.ToString());
                    ButtonAdd.Enabled = ButtonAddAndClose.Enabled = true; // Enable adding obmiar when leaf category is selected
                }
            }
            else
            {
                FillDgvPositions(((ClassCategory)treeViewCatalog.SelectedNode.Tag).IDKat.ToString());
                ButtonAdd.Enabled = ButtonAddAndClose.Enabled = true; // Enable adding obmiar when category from a group is selected
            }
        }

        private void onButtonAdd_Click(object sender, EventArgs e)
        {
            if (CanAddSelectedNode() == true)
            {
                AddSelectedObmiar();
            }
        }

        /// <summary>
        /// Attaches the currently loaded positions to the selected category and wraps it in a new
        /// ClassObmiar with Ilosc 1; callers check CanAddSelectedNode first, so a node is selected.
        /// </summary>
        private void AddSelectedObmiar()
        {
            ClassCategory category = (ClassCategory)treeViewCatalog.SelectedNode.Tag;
            category.Positions = positions;
            if (!(positions == null))
            {
                ClassObmiar obmiar = new ClassObmiar(category);
                obmiar.Ilosc = 1;
                ObmiarEventArgs e = new ObmiarEventArgs(obmiar);
                if (AddObmiar != null)
                {
                    AddObmiar(this, e); // Notify subscribers
                }
            }
        }

        /// <summary>
        /// When the box holds real text rather than its hint text, a catalogue filtered by that
        /// text replaces the current one; otherwise the full catalogue is reloaded. Either way the
        /// chapter tree is rebuilt.
        /// </summary>
        private void onTextBoxFilter_Search()
        {
            if (textBoxFilter.Text != textBoxFilter.DefaultText)
            {
                katalog = new ClassKatalog(textBoxFilter.Text);
            }
            else
            {
                katalog = new ClassKatalog(true);
            }
            PopulateTreeview();
        }

        private void onFormKatalog_Shown(object sender, EventArgs e)
        {
            treeViewCatalog.Focus();
            // The hint text and the enabled state are set only once the form is shown; until then
            // the box stays disabled, as the designer leaves it.
            textBoxFilter.DefaultText = Program.Lang.ReadString("FormKatalog", "textBoxFilter", "!!!");
            textBoxFilter.Enabled = true;
        }

        private void onComboBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            GroupFilter = ComboBoxGroups.Text;
            // Rebuilding the tree clears the selection, so adding stays off until a new node is
            // chosen.
            ButtonAdd.Enabled = ButtonAddAndClose.Enabled = false;
        }

        /// <summary>
        /// A non-blank filter lists the group's categories flat at the top level, so no chapter
        /// nodes or lazy loading occur in that view.
        /// </summary>
        private void ShowFilteredResults()
        {
            this.Cursor = Cursors.WaitCursor;
            treeViewCatalog.Nodes.Clear();
            if (!string.IsNullOrEmpty(GroupFilter.Trim()))
            {
                foreach (ClassCategory category in katalog.GetCategoriesFromGroup(GroupFilter))
                {
                    AddCategoryToTreeView(category);
                }
                LabelNumberOfElements.Text = treeViewCatalog.Nodes.Count.ToString();

            }
            else
            {
                PopulateTreeview();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the top-level index of the selected node, using the parent's index for a child,
        /// or 0 when nothing is selected; it must run before the tree is rebuilt, which clears the
        /// selection.
        /// </summary>
        private int SaveSelectedNodeIndex()
        {
            int selectedIndex = 0;
            if (treeViewCatalog.SelectedNode != null)
            {
                selectedIndex = treeViewCatalog.SelectedNode.Index;
                if (treeViewCatalog.SelectedNode.Level > 0)
                {
                    selectedIndex = treeViewCatalog.SelectedNode.Parent.Index;
                }
            }
            return selectedIndex;
        }

        /// <summary>
        /// Reselects a top-level node after a rebuild. If the old index still exists, the node that
        /// moved into its place is chosen; if the list shrank to exactly that index, the new last
        /// node is chosen, e.g. removing index 4 of 5 leaves 4 nodes and selects index 3; otherwise
        /// the last node is chosen. Callers pass a nodesCount greater than zero.
        /// </summary>
        private void RestoreSelectedIndex(int selectedIndex, int nodesCount)
        {
            if (nodesCount > selectedIndex) // If deleted node isn't the last node in the list
            {
                treeViewCatalog.SelectedNode = treeViewCatalog.Nodes[selectedIndex];
            }
            else
            {
                if (nodesCount == selectedIndex) // If deleted node was the last in the list, select the last node in the list
                {
                    treeViewCatalog.SelectedNode = treeViewCatalog.Nodes[selectedIndex - 1];
                }
                else
                {
                    treeViewCatalog.SelectedNode = treeViewCatalog.Nodes[nodesCount - 1];
                }
            }
        }

        /// <summary>
        /// Cancels the menu when the tree is empty or nothing is selected. Otherwise it rebuilds
        /// the group submenu: every entry after the first, "Dodaj Nowa", is removed, e.g. four
        /// entries mean three RemoveAt(1) calls, and one entry per non-blank combo group is added,
        /// so the list matches the combo each time the menu opens.
        /// </summary>
        private void onContextMenuTreeView_Opening(object sender, CancelEventArgs e)
        {
            if (treeViewCatalog.Nodes.Count > 0)
            {
                if (treeViewCatalog.SelectedNode != null)
                {
                    // Relies on the designer placing grupaToolStripMenuItem first in the menu.
                    ToolStripMenuItem addToGroupToolStripMenuItem = contextMenuTreeView.Items[0] as ToolStripMenuItem;

                    if (addToGroupToolStripMenuItem.DropDownItems.Count > 1)
                    {
                        for (int i = addToGroupToolStripMenuItem.DropDownItems.Count - 1, j = 0; j < i; j++)
                        {
                            addToGroupToolStripMenuItem.DropDownItems.RemoveAt(1);
                        }
                    }
                    if (ComboBoxGroups.Items.Count > 1)
                    {
                        foreach (string groupItem in ComboBoxGroups.Items)
                        {
                            if (!string.IsNullOrEmpty(groupItem.Trim()))
                            {
                                ToolStripItem item = addToGroupToolStripMenuItem.DropDownItems.Add(groupItem);
                                item.Click += new EventHandler(onAddToGroup_Click);
                            }
                        }
                    }

                    if (treeViewCatalog.SelectedNode != null)
                    {
                        if (string.IsNullOrEmpty(ComboBoxGroups.Text))
                        {
                            grupaToolStripMenuItem.Enabled = treeViewCatalog.SelectedNode.Level > 0; // Disable adding to group when non-leaf category is selected
                        }
                        else
                        {
                            grupaToolStripMenuItem.Enabled = true; // Always enable adding to group when group selected
                        }
                    }
                    else
                    {
                        dodajNowaToolStripMenuItem.Enabled = false; // Disable add to new group when tree is empty or node is not selected
                    }
                    usunZGrupyToolStripMenuItem.Enabled = !string.IsNullOrEmpty(ComboBoxGroups.Text); // Enable removal from group when some group is selected     
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The clicked submenu entry's text is the group name; blank names and categories without
        /// an ID are ignored. The tree is not rebuilt here.
        /// </summary>
        private void onAddToGroup_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null && treeViewCatalog.SelectedNode.Tag is ClassCategory)
            {
                ClassCategory category = treeViewCatalog.SelectedNode.Tag as ClassCategory;
                string group = ((ToolStripDropDownItem)sender).Text;
                if (!string.IsNullOrEmpty(group.Trim()) && !string.IsNullOrEmpty(category.IDKat))
                {
                    katalog.UpdateCategoryGroup(group, category.IDKat);
                }
            }
        }

        /// <summary>
        /// Asks for a group name, assigns the selected category to it and adds the name to the
        /// combo box so later menus offer it; a blank answer changes nothing.
        /// </summary>
        private void onAddToNewGroupContextMenu_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null && treeViewCatalog.SelectedNode.Tag is ClassCategory)
            {
                ClassCategory category = treeViewCatalog.SelectedNode.Tag as ClassCategory;
                string newGroupName = KryptonInputBox.Show(this, Program.Lang.ReadString("FormKatalog", "newName", "!!!"), Program.Lang.ReadString("FormKatalog", "newNameCap", "!!!"));
                if (!string.IsNullOrEmpty(newGroupName.Trim()) && !string.IsNullOrEmpty(category.IDKat))
                {
                    katalog.UpdateCategoryGroup(newGroupName, category.IDKat);
                    ComboBoxGroups.Items.Add(newGroupName);
                }
            }
        }

        /// <summary>
        /// Clears the group by storing a single space, which GetGroups treats as blank. The
        /// selected index is saved before ShowFilteredResults rebuilds the tree, so that in the
        /// group view a neighbour of the removed category can be reselected.
        /// </summary>
        private void onRemoveFromGroupContextMenu_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null && treeViewCatalog.SelectedNode.Tag is ClassCategory)
            {
                ClassCategory category = treeViewCatalog.SelectedNode.Tag as ClassCategory;
                if (!string.IsNullOrEmpty(category.IDKat))
                {
                    katalog.UpdateCategoryGroup(" ", category.IDKat);
                    int selectedIndex = SaveSelectedNodeIndex();
                    ShowFilteredResults();
                    int nodesCount = treeViewCatalog.Nodes.Count;
                    if (nodesCount > 0) // Restore previously selected index
                    {
                        RestoreSelectedIndex(selectedIndex, nodesCount);
                    }
                }
            }
        }
        /// <summary>
        /// Hides rather than closes, matching OnFormClosing, so the form keeps its state for the
        /// next showing.
        /// </summary>
        private void onButtonAddAndClose_Click(object sender, EventArgs e)
        {
            if (CanAddSelectedNode() == true)
            {
                AddSelectedObmiar();
                this.Hide();
            }
        }
        /// <summary>
        /// Double-clicking a node that can be added works like Add and Close.
        /// </summary>
        private void treeViewCatalog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CanAddSelectedNode() == true)
            {
                AddSelectedObmiar();
                this.Hide();
            }
        }

        /// <summary>
        /// A node can be added when one is selected and it is either a subcategory or part of the
        /// group view; chapters in the ungrouped view are refused.
        /// </summary>
        private bool CanAddSelectedNode()
        {
            return (treeViewCatalog.SelectedNode != null && (treeViewCatalog.SelectedNode.Level > 0 || ComboBoxGroups.Text.Length > 0));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A close by the user is cancelled and the form is hidden instead. The same instance
            // and its loaded catalogue are reused when it is shown again. Any other close
            // (application exit, the owner closing, shutdown) goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu and the binding source,
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree sits above the grid in a horizontal split, and both add
        /// buttons and the search box start disabled, with the grid hidden until used.
        /// AutoGenerateColumns is off, so only the six declared columns appear, with No and IDKat
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKatalog));
            this.kryptonPanel1 = new KryptonPanel();
            this.LabelWyniki = new Label();
            this.ButtonAddAndClose = new KryptonButton();
            this.ComboBoxGroups = new KryptonComboBox();
            this.LabelNumberOfElements = new Label();
            this.splitContainer1 = new KryptonSplitContainer();
            this.treeViewCatalog = new TreeView();
            this.contextMenuTreeView = new ContextMenuStrip(this.components);
            this.grupaToolStripMenuItem = new ToolStripMenuItem();
            this.dodajNowaToolStripMenuItem = new ToolStripMenuItem();
            this.usunZGrupyToolStripMenuItem = new ToolStripMenuItem();
            this.DgvPositions = new KryptonDataGridView();
            this.noDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iDKatDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rMSDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.jednostkaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.normaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.classPositionBindingSource = new BindingSource(this.components);
            this.ButtonAdd = new KryptonButton();
            this.textBoxFilter = new TextBoxWithTip();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classPositionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.LabelWyniki);
            this.kryptonPanel1.Controls.Add(this.ButtonAddAndClose);
            this.kryptonPanel1.Controls.Add(this.ComboBoxGroups);
            this.kryptonPanel1.Controls.Add(this.LabelNumberOfElements);
            this.kryptonPanel1.Controls.Add(this.splitContainer1);
            this.kryptonPanel1.Controls.Add(this.ButtonAdd);
            this.kryptonPanel1.Controls.Add(this.textBoxFilter);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(886, 574);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // LabelWyniki
            // 
            this.LabelWyniki.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LabelWyniki.BackColor = System.Drawing.Color.Transparent;
            this.LabelWyniki.Location = new System.Drawing.Point(788, 16);
            this.LabelWyniki.Name = "LabelWyniki";
            this.LabelWyniki.Size = new System.Drawing.Size(55, 19);
            this.LabelWyniki.TabIndex = 12;
            this.LabelWyniki.Text = "LabelWyniki";
            this.LabelWyniki.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ButtonAddAndClose
            // 
            this.ButtonAddAndClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ButtonAddAndClose.Enabled = false;
            this.ButtonAddAndClose.Location = new System.Drawing.Point(763, 541);
            this.ButtonAddAndClose.Name = "ButtonAddAndClose";
            this.ButtonAddAndClose.Size = new System.Drawing.Size(120, 30);
            this.ButtonAddAndClose.TabIndex = 11;
            this.ButtonAddAndClose.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddAndClose.Values.Image")));
            this.ButtonAddAndClose.Values.Text = "Dodaj";
            this.ButtonAddAndClose.Click += new EventHandler(this.onButtonAddAndClose_Click);
            // 
            // ComboBoxGroups
            // 
            this.ComboBoxGroups.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ComboBoxGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxGroups.DropDownWidth = 121;
            this.ComboBoxGroups.Location = new System.Drawing.Point(661, 13);
            this.ComboBoxGroups.Name = "ComboBoxGroups";
            this.ComboBoxGroups.Size = new System.Drawing.Size(121, 22);
            this.ComboBoxGroups.TabIndex = 10;
            this.ComboBoxGroups.SelectedIndexChanged += new EventHandler(this.onComboBoxGroups_SelectedIndexChanged);
            // 
            // LabelNumberOfElements
            // 
            this.LabelNumberOfElements.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LabelNumberOfElements.BackColor = System.Drawing.Color.Transparent;
            this.LabelNumberOfElements.Location = new System.Drawing.Point(849, 16);
            this.LabelNumberOfElements.Name = "LabelNumberOfElements";
            this.LabelNumberOfElements.Size = new System.Drawing.Size(25, 19);
            this.LabelNumberOfElements.TabIndex = 9;
            this.LabelNumberOfElements.Text = "No";
            this.LabelNumberOfElements.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.ContainerBackStyle = PaletteBackStyle.PanelClient;
            this.splitContainer1.Cursor = Cursors.Default;
            this.splitContainer1.Location = new System.Drawing.Point(13, 41);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewCatalog);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DgvPositions);
            this.splitContainer1.SeparatorStyle = SeparatorStyle.HighProfile;
            this.splitContainer1.Size = new System.Drawing.Size(870, 484);
            this.splitContainer1.SplitterDistance = 242;
            this.splitContainer1.TabIndex = 8;
            // 
            // treeViewCatalog
            // 
            this.treeViewCatalog.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.treeViewCatalog.ContextMenuStrip = this.contextMenuTreeView;
            this.treeViewCatalog.HideSelection = false;
            this.treeViewCatalog.Location = new System.Drawing.Point(-1, 0);
            this.treeViewCatalog.Name = "treeViewCatalog";
            this.treeViewCatalog.Size = new System.Drawing.Size(868, 242);
            this.treeViewCatalog.TabIndex = 0;
            this.treeViewCatalog.MouseDoubleClick += new MouseEventHandler(this.treeViewCatalog_MouseDoubleClick);
            this.treeViewCatalog.AfterSelect += new TreeViewEventHandler(this.onTreeView_AfterSelect);
            // 
            // contextMenuTreeView
            // 
            this.contextMenuTreeView.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.contextMenuTreeView.Items.AddRange(new ToolStripItem[] {
            this.grupaToolStripMenuItem,
            this.usunZGrupyToolStripMenuItem});
            this.contextMenuTreeView.Name = "contextMenuTreeView";
            this.contextMenuTreeView.Size = new System.Drawing.Size(150, 48);
            this.contextMenuTreeView.Opening += new CancelEventHandler(this.onContextMenuTreeView_Opening);
            // 
            // grupaToolStripMenuItem
            // 
            this.grupaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.dodajNowaToolStripMenuItem});
            this.grupaToolStripMenuItem.Name = "grupaToolStripMenuItem";
            this.grupaToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.grupaToolStripMenuItem.Text = "Grupa";
            // 
            // dodajNowaToolStripMenuItem
            // 
            this.dodajNowaToolStripMenuItem.Name = "dodajNowaToolStripMenuItem";
            this.dodajNowaToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.dodajNowaToolStripMenuItem.Text = "Dodaj Nowa";
            this.dodajNowaToolStripMenuItem.Click += new EventHandler(this.onAddToNewGroupContextMenu_Click);
            // 
            // usunZGrupyToolStripMenuItem
            // 
            this.usunZGrupyToolStripMenuItem.Name = "usunZGrupyToolStripMenuItem";
            this.usunZGrupyToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.usunZGrupyToolStripMenuItem.Text = "Usun z grupy";
            this.usunZGrupyToolStripMenuItem.Click += new EventHandler(this.onRemoveFromGroupContextMenu_Click);
            // 
            // DgvPositions
            // 
            this.DgvPositions.AllowUserToAddRows = false;
            this.DgvPositions.AllowUserToDeleteRows = false;
            this.DgvPositions.AllowUserToResizeRows = false;
            this.DgvPositions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DgvPositions.AutoGenerateColumns = false;
            this.DgvPositions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvPositions.Columns.AddRange(new DataGridViewColumn[] {
            this.noDataGridViewTextBoxColumn,
            this.iDKatDataGridViewTextBoxColumn,
            this.rMSDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.jednostkaDataGridViewTextBoxColumn,
            this.normaDataGridViewTextBoxColumn});
            this.DgvPositions.DataSource = this.classPositionBindingSource;
            this.DgvPositions.Location = new System.Drawing.Point(-1, 3);
            this.DgvPositions.Name = "DgvPositions";
            this.DgvPositions.ReadOnly = true;
            this.DgvPositions.RowHeadersVisible = false;
            this.DgvPositions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvPositions.Size = new System.Drawing.Size(871, 244);
            this.DgvPositions.TabIndex = 3;
            this.DgvPositions.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDKatDataGridViewTextBoxColumn
            // 
            this.iDKatDataGridViewTextBoxColumn.DataPropertyName = "IDKat";
            this.iDKatDataGridViewTextBoxColumn.HeaderText = "IDKat";
            this.iDKatDataGridViewTextBoxColumn.Name = "iDKatDataGridViewTextBoxColumn";
            this.iDKatDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDKatDataGridViewTextBoxColumn.Visible = false;
            // 
            // rMSDataGridViewTextBoxColumn
            // 
            this.rMSDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.rMSDataGridViewTextBoxColumn.DataPropertyName = "RMS";
            this.rMSDataGridViewTextBoxColumn.HeaderText = "RMS";
            this.rMSDataGridViewTextBoxColumn.Name = "rMSDataGridViewTextBoxColumn";
            this.rMSDataGridViewTextBoxColumn.ReadOnly = true;
            this.rMSDataGridViewTextBoxColumn.Width = 59;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // jednostkaDataGridViewTextBoxColumn
            // 
            this.jednostkaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.jednostkaDataGridViewTextBoxColumn.DataPropertyName = "Jednostka";
            this.jednostkaDataGridViewTextBoxColumn.HeaderText = "Jednostka";
            this.jednostkaDataGridViewTextBoxColumn.Name = "jednostkaDataGridViewTextBoxColumn";
            this.jednostkaDataGridViewTextBoxColumn.ReadOnly = true;
            this.jednostkaDataGridViewTextBoxColumn.Width = 88;
            // 
            // normaDataGridViewTextBoxColumn
            // 
            this.normaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.normaDataGridViewTextBoxColumn.DataPropertyName = "Norma";
            this.normaDataGridViewTextBoxColumn.HeaderText = "Norma";
            this.normaDataGridViewTextBoxColumn.Name = "normaDataGridViewTextBoxColumn";
            this.normaDataGridViewTextBoxColumn.ReadOnly = true;
            this.normaDataGridViewTextBoxColumn.Width = 70;
            // 
            // classPositionBindingSource
            // 
            this.classPositionBindingSource.DataSource = typeof(ClassPosition);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ButtonAdd.Enabled = false;
            this.ButtonAdd.Location = new System.Drawing.Point(637, 541);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(120, 30);
            this.ButtonAdd.TabIndex = 6;
            this.ButtonAdd.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAdd.Values.Image")));
            this.ButtonAdd.Values.Text = "Dodaj";
            this.ButtonAdd.Click += new EventHandler(this.onButtonAdd_Click);
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBoxFilter.DefaultText = null;
            this.textBoxFilter.Enabled = false;
            this.textBoxFilter.Location = new System.Drawing.Point(13, 13);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(290, 22);
            this.textBoxFilter.StateCommon.Content.Color1 = System.Drawing.Color.LightGray;
            this.textBoxFilter.TabIndex = 1;
            this.textBoxFilter.Text = "textBoxFilter";
            this.textBoxFilter.Search += new TextBoxWithTip.SearchEventHandler(this.onTextBoxFilter_Search);
            // 
            // FormKatalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 574);
            this.Controls.Add(this.kryptonPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKatalog";
            this.ShowIcon = false;
            this.Text = "FormKatalog";
            this.Shown += new EventHandler(this.onFormKatalog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classPositionBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

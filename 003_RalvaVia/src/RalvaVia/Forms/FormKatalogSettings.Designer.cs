namespace RalvaVia.Forms
{
    partial class FormKatalogSettings
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DataGridViewKatalogCategories DgvKatalogCategories;
        private System.Windows.Forms.BindingSource katalogDataSetBindingSource;
        private RalvaVia.DB.Katalog.katalogDataSet katalogDataSet;
        private System.Windows.Forms.BindingSource katalogBindingSource;
        private RalvaVia.DB.Katalog.katalogDataSetTableAdapters.KatalogTableAdapter katalogTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonSave;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private DataGridViewPositions DgvPositions;
        private System.Windows.Forms.BindingSource katalogPozycjaBindingSource;
        private RalvaVia.DB.Katalog.katalogDataSetTableAdapters.KatalogPozycjaTableAdapter katalogPozycjaTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDKatDataGridViewTextBoxColumn1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn rMSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn jednostkaDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn normaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDKatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rozdzialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn opisDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn jednostkaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupaDataGridViewTextBoxColumn;
        private TextBoxWithTip textBoxFilter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKatalogSettings));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.textBoxFilter = new TextBoxWithTip();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.DgvKatalogCategories = new DataGridViewKatalogCategories();
            this.iDKatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rozdzialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jednostkaDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
            this.grupaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.katalogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.katalogDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.katalogDataSet = new RalvaVia.DB.Katalog.katalogDataSet();
            this.DgvPositions = new DataGridViewPositions();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDKatDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rMSDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
            this.nazwaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jednostkaDataGridViewTextBoxColumn1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
            this.normaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.katalogPozycjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ButtonSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.katalogTableAdapter = new RalvaVia.DB.Katalog.katalogDataSetTableAdapters.KatalogTableAdapter();
            this.katalogPozycjaTableAdapter = new RalvaVia.DB.Katalog.katalogDataSetTableAdapters.KatalogPozycjaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvKatalogCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogPozycjaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.textBoxFilter);
            this.kryptonPanel1.Controls.Add(this.kryptonSplitContainer1);
            this.kryptonPanel1.Controls.Add(this.ButtonSave);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(964, 577);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilter.DefaultText = null;
            this.textBoxFilter.Enabled = false;
            this.textBoxFilter.Location = new System.Drawing.Point(143, 7);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(818, 20);
            this.textBoxFilter.StateCommon.Content.Color1 = System.Drawing.Color.LightGray;
            this.textBoxFilter.TabIndex = 4;
            this.textBoxFilter.Search += new TextBoxWithTip.SearchEventHandler(this.onTextBoxFilter_Search);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSplitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(3, 35);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.DgvKatalogCategories);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.DgvPositions);
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.AlternateLines;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(958, 539);
            this.kryptonSplitContainer1.SplitterDistance = 176;
            this.kryptonSplitContainer1.TabIndex = 3;
            // 
            // DgvKatalogCategories
            // 
            this.DgvKatalogCategories.AllowUserToResizeRows = false;
            this.DgvKatalogCategories.AutoGenerateColumns = false;
            this.DgvKatalogCategories.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.DgvKatalogCategories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvKatalogCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDKatDataGridViewTextBoxColumn,
            this.rozdzialDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn,
            this.opisDataGridViewTextBoxColumn,
            this.jednostkaDataGridViewTextBoxColumn,
            this.grupaDataGridViewTextBoxColumn});
            this.DgvKatalogCategories.DataSource = this.katalogBindingSource;
            this.DgvKatalogCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvKatalogCategories.Location = new System.Drawing.Point(0, 0);
            this.DgvKatalogCategories.MultiSelect = false;
            this.DgvKatalogCategories.Name = "DgvKatalogCategories";
            this.DgvKatalogCategories.RowHeadersVisible = false;
            this.DgvKatalogCategories.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvKatalogCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvKatalogCategories.ShowEditingIcon = false;
            this.DgvKatalogCategories.Size = new System.Drawing.Size(958, 176);
            this.DgvKatalogCategories.TabIndex = 1;
            this.DgvKatalogCategories.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.onDgvKatalogCategories_DataError);
            this.DgvKatalogCategories.SelectionChanged += new System.EventHandler(this.onDgvKatalogCategories_SelectionChanged);
            // 
            // iDKatDataGridViewTextBoxColumn
            // 
            this.iDKatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.iDKatDataGridViewTextBoxColumn.DataPropertyName = "IDKat";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.iDKatDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.iDKatDataGridViewTextBoxColumn.HeaderText = "IDKat";
            this.iDKatDataGridViewTextBoxColumn.Name = "iDKatDataGridViewTextBoxColumn";
            this.iDKatDataGridViewTextBoxColumn.Width = 64;
            // 
            // rozdzialDataGridViewTextBoxColumn
            // 
            this.rozdzialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.rozdzialDataGridViewTextBoxColumn.DataPropertyName = "Rozdzial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rozdzialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.rozdzialDataGridViewTextBoxColumn.HeaderText = "Rozdzial";
            this.rozdzialDataGridViewTextBoxColumn.Name = "rozdzialDataGridViewTextBoxColumn";
            // 
            // nazwaDataGridViewTextBoxColumn
            // 
            this.nazwaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "Nazwa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nazwaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.nazwaDataGridViewTextBoxColumn.FillWeight = 150F;
            this.nazwaDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
            // 
            // opisDataGridViewTextBoxColumn
            // 
            this.opisDataGridViewTextBoxColumn.DataPropertyName = "Opis";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.opisDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.opisDataGridViewTextBoxColumn.HeaderText = "Opis";
            this.opisDataGridViewTextBoxColumn.Name = "opisDataGridViewTextBoxColumn";
            this.opisDataGridViewTextBoxColumn.Width = 60;
            // 
            // jednostkaDataGridViewTextBoxColumn
            // 
            this.jednostkaDataGridViewTextBoxColumn.DataPropertyName = "Jednostka";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.jednostkaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.jednostkaDataGridViewTextBoxColumn.DropDownWidth = 121;
            this.jednostkaDataGridViewTextBoxColumn.HeaderText = "Jednostka";
            this.jednostkaDataGridViewTextBoxColumn.Items.AddRange(new string[] {
            "r-g",
            "m-g",
            "m",
            "m2",
            "m3",
            "kg",
            "op.",
            "szt."});
            this.jednostkaDataGridViewTextBoxColumn.Name = "jednostkaDataGridViewTextBoxColumn";
            this.jednostkaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.jednostkaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.jednostkaDataGridViewTextBoxColumn.Width = 88;
            // 
            // grupaDataGridViewTextBoxColumn
            // 
            this.grupaDataGridViewTextBoxColumn.DataPropertyName = "Grupa";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grupaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.grupaDataGridViewTextBoxColumn.HeaderText = "Grupa";
            this.grupaDataGridViewTextBoxColumn.Name = "grupaDataGridViewTextBoxColumn";
            this.grupaDataGridViewTextBoxColumn.Width = 68;
            // 
            // katalogBindingSource
            // 
            this.katalogBindingSource.DataMember = "Katalog";
            this.katalogBindingSource.DataSource = this.katalogDataSetBindingSource;
            // 
            // katalogDataSetBindingSource
            // 
            this.katalogDataSetBindingSource.DataSource = this.katalogDataSet;
            this.katalogDataSetBindingSource.Position = 0;
            // 
            // katalogDataSet
            // 
            this.katalogDataSet.DataSetName = "katalogDataSet";
            this.katalogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DgvPositions
            // 
            this.DgvPositions.AllowUserToResizeRows = false;
            this.DgvPositions.AutoGenerateColumns = false;
            this.DgvPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvPositions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.iDKatDataGridViewTextBoxColumn1,
            this.rMSDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn1,
            this.jednostkaDataGridViewTextBoxColumn1,
            this.normaDataGridViewTextBoxColumn});
            this.DgvPositions.DataSource = this.katalogPozycjaBindingSource;
            this.DgvPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPositions.Location = new System.Drawing.Point(0, 0);
            this.DgvPositions.MultiSelect = false;
            this.DgvPositions.Name = "DgvPositions";
            this.DgvPositions.RowHeadersVisible = false;
            this.DgvPositions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPositions.Size = new System.Drawing.Size(958, 358);
            this.DgvPositions.TabIndex = 0;
            this.DgvPositions.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.onDgvPositions_CellEndEdit);
            this.DgvPositions.EditingControlShowing -= new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(DgvPositions_EditingControlShowing);
            this.DgvPositions.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.onDgvPositions_DataError);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDKatDataGridViewTextBoxColumn1
            // 
            this.iDKatDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.iDKatDataGridViewTextBoxColumn1.DataPropertyName = "IDKat";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.iDKatDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle21;
            this.iDKatDataGridViewTextBoxColumn1.HeaderText = "IDKat";
            this.iDKatDataGridViewTextBoxColumn1.Name = "iDKatDataGridViewTextBoxColumn1";
            this.iDKatDataGridViewTextBoxColumn1.Visible = false;
            // 
            // rMSDataGridViewTextBoxColumn
            // 
            this.rMSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.rMSDataGridViewTextBoxColumn.DataPropertyName = "RMS";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rMSDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.rMSDataGridViewTextBoxColumn.DropDownWidth = 121;
            this.rMSDataGridViewTextBoxColumn.HeaderText = "RMS";
            this.rMSDataGridViewTextBoxColumn.Items.AddRange(new string[] {
            "R",
            "M",
            "S"});
            this.rMSDataGridViewTextBoxColumn.Name = "rMSDataGridViewTextBoxColumn";
            this.rMSDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rMSDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rMSDataGridViewTextBoxColumn.Width = 60;
            // 
            // nazwaDataGridViewTextBoxColumn1
            // 
            this.nazwaDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazwaDataGridViewTextBoxColumn1.DataPropertyName = "Nazwa";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nazwaDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle24;
            this.nazwaDataGridViewTextBoxColumn1.HeaderText = "Nazwa";
            this.nazwaDataGridViewTextBoxColumn1.Name = "nazwaDataGridViewTextBoxColumn1";
            // 
            // jednostkaDataGridViewTextBoxColumn1
            // 
            this.jednostkaDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.jednostkaDataGridViewTextBoxColumn1.DataPropertyName = "Jednostka";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.jednostkaDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle25;
            this.jednostkaDataGridViewTextBoxColumn1.DropDownWidth = 121;
            this.jednostkaDataGridViewTextBoxColumn1.HeaderText = "Jednostka";
            this.jednostkaDataGridViewTextBoxColumn1.Items.AddRange(new string[] {
            "r-g",
            "m-g",
            "m",
            "m2",
            "m3",
            "kg",
            "op.",
            "szt."});
            this.jednostkaDataGridViewTextBoxColumn1.Name = "jednostkaDataGridViewTextBoxColumn1";
            this.jednostkaDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.jednostkaDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.jednostkaDataGridViewTextBoxColumn1.Width = 88;
            // 
            // normaDataGridViewTextBoxColumn
            // 
            this.normaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.normaDataGridViewTextBoxColumn.DataPropertyName = "Norma";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.normaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.normaDataGridViewTextBoxColumn.HeaderText = "Norma";
            this.normaDataGridViewTextBoxColumn.Name = "normaDataGridViewTextBoxColumn";
            this.normaDataGridViewTextBoxColumn.Width = 73;
            // 
            // katalogPozycjaBindingSource
            // 
            this.katalogPozycjaBindingSource.DataMember = "KatalogPozycja";
            this.katalogPozycjaBindingSource.DataSource = this.katalogDataSetBindingSource;
            // 
            // ButtonSave
            // 
            this.ButtonSave.AutoSize = true;
            this.ButtonSave.Location = new System.Drawing.Point(0, 4);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(111, 25);
            this.ButtonSave.TabIndex = 2;
            this.ButtonSave.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSave.Values.Image")));
            this.ButtonSave.Values.Text = "ButtonSave";
            this.ButtonSave.Click += new System.EventHandler(this.onButtonSave_Click);
            // 
            // katalogTableAdapter
            // 
            this.katalogTableAdapter.ClearBeforeFill = true;
            // 
            // katalogPozycjaTableAdapter
            // 
            this.katalogPozycjaTableAdapter.ClearBeforeFill = true;
            // 
            // FormKatalogSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 577);
            this.Controls.Add(this.kryptonPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKatalogSettings";
            this.Text = "w";
            this.Load += new System.EventHandler(this.onFormKatalogSettings_Load);
            this.Shown += new System.EventHandler(this.onFormKatalogSettings_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvKatalogCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogPozycjaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

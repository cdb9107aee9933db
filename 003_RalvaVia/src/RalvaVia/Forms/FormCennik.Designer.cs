namespace RalvaVia.Forms
{
	partial class FormCennik
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCennik));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ButtonAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ButtonAddAndClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ButtonSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.DgvCennik = new DataGridViewCennik();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rMSDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
			this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jednostkaDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
			this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idImportDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pricelistBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cennikDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cennikDataSet = new RalvaVia.DB.Cennik.CennikDataSet();
			this.pricelistTableAdapter = new RalvaVia.DB.Cennik.CennikDataSetTableAdapters.PricelistTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvCennik)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pricelistBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cennikDataSetBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cennikDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.ButtonAdd);
			this.kryptonPanel1.Controls.Add(this.ButtonAddAndClose);
			this.kryptonPanel1.Controls.Add(this.ButtonSave);
			this.kryptonPanel1.Controls.Add(this.DgvCennik);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(934, 559);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonAdd.AutoSize = true;
			this.ButtonAdd.Location = new System.Drawing.Point(695, 526);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(116, 30);
			this.ButtonAdd.TabIndex = 3;
			this.ButtonAdd.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAdd.Values.Image")));
			this.ButtonAdd.Values.Text = "Save";
			this.ButtonAdd.Click += new System.EventHandler(this.onButtonAdd_Click);
			// 
			// ButtonAddAndClose
			// 
			this.ButtonAddAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonAddAndClose.AutoSize = true;
			this.ButtonAddAndClose.Location = new System.Drawing.Point(815, 526);
			this.ButtonAddAndClose.Name = "ButtonAddAndClose";
			this.ButtonAddAndClose.Size = new System.Drawing.Size(116, 30);
			this.ButtonAddAndClose.TabIndex = 2;
			this.ButtonAddAndClose.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddAndClose.Values.Image")));
			this.ButtonAddAndClose.Values.Text = "Save";
			this.ButtonAddAndClose.Click += new System.EventHandler(this.onButtonAddAndClose_Click);
			// 
			// ButtonSave
			// 
			this.ButtonSave.AutoSize = true;
			this.ButtonSave.Location = new System.Drawing.Point(3, 526);
			this.ButtonSave.Name = "ButtonSave";
			this.ButtonSave.Size = new System.Drawing.Size(90, 30);
			this.ButtonSave.TabIndex = 1;
			this.ButtonSave.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSave.Values.Image")));
			this.ButtonSave.Values.Text = "Save";
			this.ButtonSave.Click += new System.EventHandler(this.onButtonSave_Click);
			// 
			// DgvCennik
			// 
			this.DgvCennik.AutoGenerateColumns = false;
			this.DgvCennik.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.idDataGridViewTextBoxColumn,
			this.rMSDataGridViewTextBoxColumn,
			this.nazwaDataGridViewTextBoxColumn,
			this.jednostkaDataGridViewTextBoxColumn,
			this.cenaDataGridViewTextBoxColumn,
			this.idImportDataGridViewTextBoxColumn});
			this.DgvCennik.DataSource = this.pricelistBindingSource;
			this.DgvCennik.Location = new System.Drawing.Point(3, 3);
			this.DgvCennik.Name = "DgvCennik";
			this.DgvCennik.RowHeadersVisible = false;
			this.DgvCennik.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvCennik.Size = new System.Drawing.Size(928, 517);
			this.DgvCennik.TabIndex = 0;
			// 
			// idDataGridViewTextBoxColumn
			// 
			this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.idDataGridViewTextBoxColumn.HeaderText = "id";
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.Visible = false;
			// 
			// rMSDataGridViewTextBoxColumn
			// 
			this.rMSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.rMSDataGridViewTextBoxColumn.DataPropertyName = "RMS";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.rMSDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.rMSDataGridViewTextBoxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rMSDataGridViewTextBoxColumn.DropDownWidth = 121;
			this.rMSDataGridViewTextBoxColumn.HeaderText = "RMS";
			this.rMSDataGridViewTextBoxColumn.Items.AddRange(new string[] {
			"R",
			"M",
			"S"});
			this.rMSDataGridViewTextBoxColumn.Name = "rMSDataGridViewTextBoxColumn";
			this.rMSDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.rMSDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.rMSDataGridViewTextBoxColumn.Width = 59;
			// 
			// nazwaDataGridViewTextBoxColumn
			// 
			this.nazwaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "Nazwa";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.nazwaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.nazwaDataGridViewTextBoxColumn.HeaderText = "Nazwa";
			this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
			// 
			// jednostkaDataGridViewTextBoxColumn
			// 
			this.jednostkaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.jednostkaDataGridViewTextBoxColumn.DataPropertyName = "Jednostka";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.jednostkaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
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
			// cenaDataGridViewTextBoxColumn
			// 
			this.cenaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.cenaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
			this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
			this.cenaDataGridViewTextBoxColumn.Width = 62;
			// 
			// idImportDataGridViewTextBoxColumn
			// 
			this.idImportDataGridViewTextBoxColumn.DataPropertyName = "IdImport";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.idImportDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.idImportDataGridViewTextBoxColumn.HeaderText = "IdImport";
			this.idImportDataGridViewTextBoxColumn.Name = "idImportDataGridViewTextBoxColumn";
			this.idImportDataGridViewTextBoxColumn.Visible = false;
			// 
			// pricelistBindingSource
			// 
			this.pricelistBindingSource.DataMember = "Pricelist";
			this.pricelistBindingSource.DataSource = this.cennikDataSetBindingSource;
			// 
			// cennikDataSetBindingSource
			// 
			this.cennikDataSetBindingSource.DataSource = this.cennikDataSet;
			this.cennikDataSetBindingSource.Position = 0;
			// 
			// cennikDataSet
			// 
			this.cennikDataSet.DataSetName = "CennikDataSet";
			this.cennikDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// pricelistTableAdapter
			// 
			this.pricelistTableAdapter.ClearBeforeFill = true;
			// 
			// FormCennik
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(934, 559);
			this.Controls.Add(this.kryptonPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormCennik";
			this.ShowInTaskbar = false;
			this.Text = "FrmCennik";
			this.Load += new System.EventHandler(this.FormCennik_Load);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvCennik)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pricelistBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cennikDataSetBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cennikDataSet)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonSave;
		private DataGridViewCennik DgvCennik;
		private System.Windows.Forms.BindingSource cennikDataSetBindingSource;
		private RalvaVia.DB.Cennik.CennikDataSet cennikDataSet;
		private System.Windows.Forms.BindingSource pricelistBindingSource;
		private RalvaVia.DB.Cennik.CennikDataSetTableAdapters.PricelistTableAdapter pricelistTableAdapter;
		private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn rMSDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn jednostkaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idImportDataGridViewTextBoxColumn;
		private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonAdd;
		private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonAddAndClose;
	}
}

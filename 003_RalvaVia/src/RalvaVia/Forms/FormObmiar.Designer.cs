namespace RalvaVia.Forms
{
  internal partial class FormObmiar
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormObmiar));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
      this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.ButtonDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonMoveDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonMoveUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.splitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
      this.obmiaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.ButtonDelete2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonAdd2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonMoveDown2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.ButtonMoveUp2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.dgvObmiar = new DataGridViewObmiar();
      this.dgvZestawienie = new DataGridViewZestawienie();
      this.idObDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idKatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.rMSDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
      this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.jednostkaDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn();
      this.normaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iloscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.wartoscDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
      this.classPozycjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.classObmiaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.idKatDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.rozdzialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nazwaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iloscDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.jednostkaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.wartoscDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
      this.kryptonPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).BeginInit();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obmiaryBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvObmiar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvZestawienie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.classPozycjaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.classObmiaryBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // kryptonPanel1
      // 
      this.kryptonPanel1.Controls.Add(this.ButtonDelete);
      this.kryptonPanel1.Controls.Add(this.ButtonAdd);
      this.kryptonPanel1.Controls.Add(this.ButtonMoveDown);
      this.kryptonPanel1.Controls.Add(this.ButtonMoveUp);
      this.kryptonPanel1.Controls.Add(this.splitContainer1);
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.Size = new System.Drawing.Size(815, 508);
      this.kryptonPanel1.TabIndex = 0;
      // 
      // ButtonDelete
      // 
      this.ButtonDelete.AutoSize = true;
      this.ButtonDelete.Location = new System.Drawing.Point(50, 4);
      this.ButtonDelete.Name = "ButtonDelete";
      this.ButtonDelete.Size = new System.Drawing.Size(40, 25);
      this.ButtonDelete.TabIndex = 9;
      this.ButtonDelete.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDelete.Values.Image")));
      this.ButtonDelete.Values.Text = "";
      this.ButtonDelete.Click += new System.EventHandler(this.onButtonDel_Click);
      // 
      // ButtonAdd
      // 
      this.ButtonAdd.AutoSize = true;
      this.ButtonAdd.Location = new System.Drawing.Point(4, 4);
      this.ButtonAdd.Name = "ButtonAdd";
      this.ButtonAdd.Size = new System.Drawing.Size(40, 25);
      this.ButtonAdd.TabIndex = 8;
      this.ButtonAdd.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAdd.Values.Image")));
      this.ButtonAdd.Values.Text = "";
      this.ButtonAdd.Click += new System.EventHandler(this.onButtonAdd_Click);
      // 
      // ButtonMoveDown
      // 
      this.ButtonMoveDown.Location = new System.Drawing.Point(163, 3);
      this.ButtonMoveDown.Name = "ButtonMoveDown";
      this.ButtonMoveDown.Size = new System.Drawing.Size(40, 25);
      this.ButtonMoveDown.TabIndex = 7;
      this.ButtonMoveDown.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMoveDown.Values.Image")));
      this.ButtonMoveDown.Values.Text = "";
      this.ButtonMoveDown.Click += new System.EventHandler(this.onButtonMoveDown_Click);
      // 
      // ButtonMoveUp
      // 
      this.ButtonMoveUp.Location = new System.Drawing.Point(118, 3);
      this.ButtonMoveUp.Name = "ButtonMoveUp";
      this.ButtonMoveUp.Size = new System.Drawing.Size(40, 25);
      this.ButtonMoveUp.TabIndex = 6;
      this.ButtonMoveUp.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMoveUp.Values.Image")));
      this.ButtonMoveUp.Values.Text = "";
      this.ButtonMoveUp.Click += new System.EventHandler(this.onButtonMoveUp_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.splitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
      this.splitContainer1.Location = new System.Drawing.Point(4, 32);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.dgvObmiar);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.ButtonDelete2);
      this.splitContainer1.Panel2.Controls.Add(this.dgvZestawienie);
      this.splitContainer1.Panel2.Controls.Add(this.ButtonAdd2);
      this.splitContainer1.Panel2.Controls.Add(this.ButtonMoveDown2);
      this.splitContainer1.Panel2.Controls.Add(this.ButtonMoveUp2);
      this.splitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighInternalProfile;
      this.splitContainer1.Size = new System.Drawing.Size(808, 473);
      this.splitContainer1.SplitterDistance = 235;
      this.splitContainer1.TabIndex = 3;
      // 
      // obmiaryBindingSource
      // 
      this.obmiaryBindingSource.DataMember = "Obmiary";
      this.obmiaryBindingSource.DataSource = this.classObmiaryBindingSource;
      // 
      // ButtonDelete2
      // 
      this.ButtonDelete2.AutoSize = true;
      this.ButtonDelete2.Location = new System.Drawing.Point(49, 3);
      this.ButtonDelete2.Name = "ButtonDelete2";
      this.ButtonDelete2.Size = new System.Drawing.Size(40, 25);
      this.ButtonDelete2.TabIndex = 13;
      this.ButtonDelete2.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDelete2.Values.Image")));
      this.ButtonDelete2.Values.Text = "";
      this.ButtonDelete2.Click += new System.EventHandler(this.onButtonDelete2_Click);
      // 
      // ButtonAdd2
      // 
      this.ButtonAdd2.AutoSize = true;
      this.ButtonAdd2.Location = new System.Drawing.Point(3, 3);
      this.ButtonAdd2.Name = "ButtonAdd2";
      this.ButtonAdd2.Size = new System.Drawing.Size(40, 25);
      this.ButtonAdd2.TabIndex = 12;
      this.ButtonAdd2.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAdd2.Values.Image")));
      this.ButtonAdd2.Values.Text = "";
      this.ButtonAdd2.Click += new System.EventHandler(this.onButtonAdd2_Click);
      // 
      // ButtonMoveDown2
      // 
      this.ButtonMoveDown2.Location = new System.Drawing.Point(162, 2);
      this.ButtonMoveDown2.Name = "ButtonMoveDown2";
      this.ButtonMoveDown2.Size = new System.Drawing.Size(40, 25);
      this.ButtonMoveDown2.TabIndex = 11;
      this.ButtonMoveDown2.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMoveDown2.Values.Image")));
      this.ButtonMoveDown2.Values.Text = "";
      this.ButtonMoveDown2.Click += new System.EventHandler(this.onButtonMoveDown2_Click);
      // 
      // ButtonMoveUp2
      // 
      this.ButtonMoveUp2.Location = new System.Drawing.Point(117, 2);
      this.ButtonMoveUp2.Name = "ButtonMoveUp2";
      this.ButtonMoveUp2.Size = new System.Drawing.Size(40, 25);
      this.ButtonMoveUp2.TabIndex = 10;
      this.ButtonMoveUp2.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMoveUp2.Values.Image")));
      this.ButtonMoveUp2.Values.Text = "";
      this.ButtonMoveUp2.Click += new System.EventHandler(this.onButtonMoveUp2_Click);
      // 
      // dgvObmiar
      // 
      this.dgvObmiar.AllowUserToAddRows = false;
      this.dgvObmiar.AllowUserToResizeRows = false;
      this.dgvObmiar.AutoGenerateColumns = false;
      this.dgvObmiar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgvObmiar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idKatDataGridViewTextBoxColumn1,
            this.noDataGridViewTextBoxColumn1,
            this.rozdzialDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn1,
            this.iloscDataGridViewTextBoxColumn1,
            this.jednostkaDataGridViewTextBoxColumn1,
            this.wartoscDataGridViewTextBoxColumn1});
      this.dgvObmiar.DataSource = this.obmiaryBindingSource;
      this.dgvObmiar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvObmiar.Location = new System.Drawing.Point(0, 0);
      this.dgvObmiar.MultiSelect = false;
      this.dgvObmiar.Name = "dgvObmiar";
      this.dgvObmiar.RowHeadersVisible = false;
      this.dgvObmiar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvObmiar.Size = new System.Drawing.Size(808, 235);
      this.dgvObmiar.TabIndex = 0;
      this.dgvObmiar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.onDgvObmiar_CellEndEdit);
      this.dgvObmiar.SelectionChanged += new System.EventHandler(this.onDgvObmiar_Click);
      this.dgvObmiar.Click += new System.EventHandler(this.onDgvObmiar_Click);
      // 
      // dgvZestawienie
      // 
      this.dgvZestawienie.AllowUserToAddRows = false;
      this.dgvZestawienie.AllowUserToResizeRows = false;
      this.dgvZestawienie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvZestawienie.AutoGenerateColumns = false;
      this.dgvZestawienie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgvZestawienie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idObDataGridViewTextBoxColumn,
            this.idKatDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.rMSDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn,
            this.jednostkaDataGridViewTextBoxColumn,
            this.normaDataGridViewTextBoxColumn,
            this.iloscDataGridViewTextBoxColumn,
            this.cenaDataGridViewTextBoxColumn,
            this.wartoscDataGridViewTextBoxColumn});
      this.dgvZestawienie.DataSource = this.classPozycjaBindingSource;
      this.dgvZestawienie.Location = new System.Drawing.Point(0, 33);
      this.dgvZestawienie.MultiSelect = false;
      this.dgvZestawienie.Name = "dgvZestawienie";
      this.dgvZestawienie.RowHeadersVisible = false;
      this.dgvZestawienie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvZestawienie.Size = new System.Drawing.Size(808, 200);
      this.dgvZestawienie.TabIndex = 1;
      this.dgvZestawienie.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.onDgvZestawienie_CellEndEdit);
      this.dgvZestawienie.Click += new System.EventHandler(this.onDgvZestawienie_Click);
      // 
      // idObDataGridViewTextBoxColumn
      // 
      this.idObDataGridViewTextBoxColumn.DataPropertyName = "IdOb";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.idObDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
      this.idObDataGridViewTextBoxColumn.HeaderText = "IdOb";
      this.idObDataGridViewTextBoxColumn.Name = "idObDataGridViewTextBoxColumn";
      this.idObDataGridViewTextBoxColumn.Visible = false;
      // 
      // idKatDataGridViewTextBoxColumn
      // 
      this.idKatDataGridViewTextBoxColumn.DataPropertyName = "IdKat";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.idKatDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.idKatDataGridViewTextBoxColumn.HeaderText = "IdKat";
      this.idKatDataGridViewTextBoxColumn.Name = "idKatDataGridViewTextBoxColumn";
      this.idKatDataGridViewTextBoxColumn.Visible = false;
      // 
      // noDataGridViewTextBoxColumn
      // 
      this.noDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
      this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.noDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
      this.noDataGridViewTextBoxColumn.FillWeight = 25F;
      this.noDataGridViewTextBoxColumn.HeaderText = "No";
      this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
      this.noDataGridViewTextBoxColumn.Visible = false;
      // 
      // rMSDataGridViewTextBoxColumn
      // 
      this.rMSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.rMSDataGridViewTextBoxColumn.DataPropertyName = "RMS";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.rMSDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
      this.rMSDataGridViewTextBoxColumn.DropDownWidth = 121;
      this.rMSDataGridViewTextBoxColumn.FillWeight = 20F;
      this.rMSDataGridViewTextBoxColumn.HeaderText = "RMS";
      this.rMSDataGridViewTextBoxColumn.Items.AddRange(new string[] {
            "R",
            "M",
            "S"});
      this.rMSDataGridViewTextBoxColumn.Name = "rMSDataGridViewTextBoxColumn";
      this.rMSDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.rMSDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.rMSDataGridViewTextBoxColumn.Width = 34;
      // 
      // nazwaDataGridViewTextBoxColumn
      // 
      this.nazwaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "Nazwa";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.nazwaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
      this.nazwaDataGridViewTextBoxColumn.FillWeight = 200F;
      this.nazwaDataGridViewTextBoxColumn.HeaderText = "Nazwa";
      this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
      // 
      // jednostkaDataGridViewTextBoxColumn
      // 
      this.jednostkaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.jednostkaDataGridViewTextBoxColumn.DataPropertyName = "Jednostka";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.jednostkaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
      this.jednostkaDataGridViewTextBoxColumn.DropDownWidth = 121;
      this.jednostkaDataGridViewTextBoxColumn.FillWeight = 50F;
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
      this.jednostkaDataGridViewTextBoxColumn.Width = 86;
      // 
      // normaDataGridViewTextBoxColumn
      // 
      this.normaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.normaDataGridViewTextBoxColumn.DataPropertyName = "Norma";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.normaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
      this.normaDataGridViewTextBoxColumn.FillWeight = 50F;
      this.normaDataGridViewTextBoxColumn.HeaderText = "Norma";
      this.normaDataGridViewTextBoxColumn.Name = "normaDataGridViewTextBoxColumn";
      // 
      // iloscDataGridViewTextBoxColumn
      // 
      this.iloscDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.iloscDataGridViewTextBoxColumn.DataPropertyName = "Ilosc";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.iloscDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
      this.iloscDataGridViewTextBoxColumn.FillWeight = 50F;
      this.iloscDataGridViewTextBoxColumn.HeaderText = "Ilosc";
      this.iloscDataGridViewTextBoxColumn.Name = "iloscDataGridViewTextBoxColumn";
      // 
      // cenaDataGridViewTextBoxColumn
      // 
      this.cenaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.cenaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
      this.cenaDataGridViewTextBoxColumn.FillWeight = 50F;
      this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
      this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
      // 
      // wartoscDataGridViewTextBoxColumn
      // 
      this.wartoscDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.wartoscDataGridViewTextBoxColumn.DataPropertyName = "Wartosc";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle10.Format = "N2";
      dataGridViewCellStyle10.NullValue = null;
      this.wartoscDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
      this.wartoscDataGridViewTextBoxColumn.FillWeight = 50F;
      this.wartoscDataGridViewTextBoxColumn.HeaderText = "Wartosc";
      this.wartoscDataGridViewTextBoxColumn.Name = "wartoscDataGridViewTextBoxColumn";
      this.wartoscDataGridViewTextBoxColumn.ReadOnly = true;
      this.wartoscDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.wartoscDataGridViewTextBoxColumn.Width = 86;
      // 
      // classPozycjaBindingSource
      // 
      this.classPozycjaBindingSource.DataSource = typeof(RalvaVia.BusinessObjects.ClassPozycja);
      // 
      // classObmiaryBindingSource
      // 
      this.classObmiaryBindingSource.DataSource = typeof(RalvaVia.BusinessObjects.ClassObmiary);
      // 
      // idKatDataGridViewTextBoxColumn1
      // 
      this.idKatDataGridViewTextBoxColumn1.DataPropertyName = "IdKat";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.idKatDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
      this.idKatDataGridViewTextBoxColumn1.HeaderText = "IdKat";
      this.idKatDataGridViewTextBoxColumn1.Name = "idKatDataGridViewTextBoxColumn1";
      this.idKatDataGridViewTextBoxColumn1.Width = 115;
      // 
      // noDataGridViewTextBoxColumn1
      // 
      this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.noDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
      this.noDataGridViewTextBoxColumn1.HeaderText = "No";
      this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
      this.noDataGridViewTextBoxColumn1.Width = 116;
      // 
      // rozdzialDataGridViewTextBoxColumn
      // 
      this.rozdzialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.rozdzialDataGridViewTextBoxColumn.DataPropertyName = "Rozdzial";
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.rozdzialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
      this.rozdzialDataGridViewTextBoxColumn.HeaderText = "Rozdzial";
      this.rozdzialDataGridViewTextBoxColumn.Name = "rozdzialDataGridViewTextBoxColumn";
      // 
      // nazwaDataGridViewTextBoxColumn1
      // 
      this.nazwaDataGridViewTextBoxColumn1.DataPropertyName = "Nazwa";
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.nazwaDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
      this.nazwaDataGridViewTextBoxColumn1.HeaderText = "Nazwa";
      this.nazwaDataGridViewTextBoxColumn1.Name = "nazwaDataGridViewTextBoxColumn1";
      this.nazwaDataGridViewTextBoxColumn1.Width = 115;
      // 
      // iloscDataGridViewTextBoxColumn1
      // 
      this.iloscDataGridViewTextBoxColumn1.DataPropertyName = "Ilosc";
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.iloscDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
      this.iloscDataGridViewTextBoxColumn1.HeaderText = "Ilosc";
      this.iloscDataGridViewTextBoxColumn1.Name = "iloscDataGridViewTextBoxColumn1";
      this.iloscDataGridViewTextBoxColumn1.Width = 115;
      // 
      // jednostkaDataGridViewTextBoxColumn1
      // 
      this.jednostkaDataGridViewTextBoxColumn1.DataPropertyName = "Jednostka";
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.jednostkaDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
      this.jednostkaDataGridViewTextBoxColumn1.HeaderText = "Jednostka";
      this.jednostkaDataGridViewTextBoxColumn1.Name = "jednostkaDataGridViewTextBoxColumn1";
      this.jednostkaDataGridViewTextBoxColumn1.Width = 116;
      // 
      // wartoscDataGridViewTextBoxColumn1
      // 
      this.wartoscDataGridViewTextBoxColumn1.DataPropertyName = "Wartosc";
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.wartoscDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle17;
      this.wartoscDataGridViewTextBoxColumn1.HeaderText = "Wartosc";
      this.wartoscDataGridViewTextBoxColumn1.Name = "wartoscDataGridViewTextBoxColumn1";
      this.wartoscDataGridViewTextBoxColumn1.Width = 115;
      // 
      // FormObmiar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.kryptonPanel1);
      this.Name = "FormObmiar";
      this.Size = new System.Drawing.Size(815, 508);
      this.Enter += new System.EventHandler(this.onFormObmiar_Enter);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
      this.kryptonPanel1.ResumeLayout(false);
      this.kryptonPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel1)).EndInit();
      this.splitContainer1.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1.Panel2)).EndInit();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.obmiaryBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvObmiar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvZestawienie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.classPozycjaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.classObmiaryBindingSource)).EndInit();
      this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    private DataGridViewZestawienie dgvZestawienie;
    private DataGridViewObmiar dgvObmiar;
    private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer splitContainer1;
    private System.Windows.Forms.BindingSource classPozycjaBindingSource;
    private System.Windows.Forms.BindingSource classObmiaryBindingSource;
    private System.Windows.Forms.BindingSource obmiaryBindingSource;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonMoveDown;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonMoveUp;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonAdd;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonDelete;
    private System.Windows.Forms.DataGridViewTextBoxColumn idObDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn idKatDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
    private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn rMSDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
    private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn jednostkaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn normaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn iloscDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
    private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn wartoscDataGridViewTextBoxColumn;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonDelete2;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonAdd2;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonMoveDown2;
    private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonMoveUp2;
    private System.Windows.Forms.DataGridViewTextBoxColumn idKatDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn rozdzialDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn iloscDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn jednostkaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn wartoscDataGridViewTextBoxColumn1;
  }
}

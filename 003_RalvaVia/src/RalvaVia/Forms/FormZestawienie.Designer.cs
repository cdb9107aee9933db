namespace RalvaVia.Forms
{
	partial class FormZestawienie
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.DgvZestawienie = new DataGridViewZestawienie();
			this.classPozycjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rMSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jednostkaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.normaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iloscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wartoscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvZestawienie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.classPozycjaBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.DgvZestawienie);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(690, 433);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// DgvZestawienie
			// 
			this.DgvZestawienie.AllowUserToAddRows = false;
			this.DgvZestawienie.AllowUserToDeleteRows = false;
			this.DgvZestawienie.AllowUserToResizeRows = false;
			this.DgvZestawienie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DgvZestawienie.AutoGenerateColumns = false;
			this.DgvZestawienie.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DgvZestawienie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DgvZestawienie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rMSDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn,
            this.jednostkaDataGridViewTextBoxColumn,
            this.normaDataGridViewTextBoxColumn,
            this.iloscDataGridViewTextBoxColumn,
            this.cenaDataGridViewTextBoxColumn,
            this.wartoscDataGridViewTextBoxColumn});
			this.DgvZestawienie.DataSource = this.classPozycjaBindingSource;
			this.DgvZestawienie.Location = new System.Drawing.Point(0, 0);
			this.DgvZestawienie.MultiSelect = false;
			this.DgvZestawienie.Name = "DgvZestawienie";
			this.DgvZestawienie.ReadOnly = true;
			this.DgvZestawienie.RowHeadersVisible = false;
			this.DgvZestawienie.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DgvZestawienie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvZestawienie.ShowEditingIcon = false;
			this.DgvZestawienie.Size = new System.Drawing.Size(690, 433);
			this.DgvZestawienie.TabIndex = 0;
			// 
			// classPozycjaBindingSource
			// 
			this.classPozycjaBindingSource.DataSource = typeof(RalvaVia.BusinessObjects.ClassPozycja);
			// 
			// rMSDataGridViewTextBoxColumn
			// 
			this.rMSDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.rMSDataGridViewTextBoxColumn.DataPropertyName = "RMS";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.rMSDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.rMSDataGridViewTextBoxColumn.HeaderText = "RMS";
			this.rMSDataGridViewTextBoxColumn.Name = "rMSDataGridViewTextBoxColumn";
			this.rMSDataGridViewTextBoxColumn.ReadOnly = true;
			this.rMSDataGridViewTextBoxColumn.Width = 59;
			// 
			// nazwaDataGridViewTextBoxColumn
			// 
			this.nazwaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "Nazwa";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.nazwaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.nazwaDataGridViewTextBoxColumn.FillWeight = 200F;
			this.nazwaDataGridViewTextBoxColumn.HeaderText = "Nazwa";
			this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
			this.nazwaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// jednostkaDataGridViewTextBoxColumn
			// 
			this.jednostkaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.jednostkaDataGridViewTextBoxColumn.DataPropertyName = "Jednostka";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.jednostkaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.jednostkaDataGridViewTextBoxColumn.HeaderText = "Jednostka";
			this.jednostkaDataGridViewTextBoxColumn.Name = "jednostkaDataGridViewTextBoxColumn";
			this.jednostkaDataGridViewTextBoxColumn.ReadOnly = true;
			this.jednostkaDataGridViewTextBoxColumn.Width = 88;
			// 
			// normaDataGridViewTextBoxColumn
			// 
			this.normaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.normaDataGridViewTextBoxColumn.DataPropertyName = "Norma";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.normaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.normaDataGridViewTextBoxColumn.HeaderText = "Norma";
			this.normaDataGridViewTextBoxColumn.Name = "normaDataGridViewTextBoxColumn";
			this.normaDataGridViewTextBoxColumn.ReadOnly = true;
			this.normaDataGridViewTextBoxColumn.Width = 70;
			// 
			// iloscDataGridViewTextBoxColumn
			// 
			this.iloscDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iloscDataGridViewTextBoxColumn.DataPropertyName = "Ilosc";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.iloscDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.iloscDataGridViewTextBoxColumn.HeaderText = "Ilosc";
			this.iloscDataGridViewTextBoxColumn.Name = "iloscDataGridViewTextBoxColumn";
			this.iloscDataGridViewTextBoxColumn.ReadOnly = true;
			this.iloscDataGridViewTextBoxColumn.Width = 59;
			// 
			// cenaDataGridViewTextBoxColumn
			// 
			this.cenaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.cenaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
			this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
			this.cenaDataGridViewTextBoxColumn.ReadOnly = true;
			this.cenaDataGridViewTextBoxColumn.Width = 62;
			// 
			// wartoscDataGridViewTextBoxColumn
			// 
			this.wartoscDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.wartoscDataGridViewTextBoxColumn.DataPropertyName = "Wartosc";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.wartoscDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.wartoscDataGridViewTextBoxColumn.HeaderText = "Wartosc";
			this.wartoscDataGridViewTextBoxColumn.Name = "wartoscDataGridViewTextBoxColumn";
			this.wartoscDataGridViewTextBoxColumn.ReadOnly = true;
			this.wartoscDataGridViewTextBoxColumn.Width = 78;
			// 
			// FormZestawienie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "FormZestawienie";
			this.Size = new System.Drawing.Size(690, 433);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvZestawienie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classPozycjaBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private DataGridViewZestawienie DgvZestawienie;
		private System.Windows.Forms.BindingSource classPozycjaBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn rMSDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn jednostkaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn normaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn iloscDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn wartoscDataGridViewTextBoxColumn;
	}
}

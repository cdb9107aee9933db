namespace RalvaVia.Forms
{
    partial class FormWyniki
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.DgvWyniki = new RalvaVia.Forms.DataGridViewWyniki();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kosztyPosrednieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kosztyZakupuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyskDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cenaKoncowaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classWynikiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvWyniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classWynikiBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.DgvWyniki);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(665, 456);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // DgvWyniki
            // 
            this.DgvWyniki.AllowUserToAddRows = false;
            this.DgvWyniki.AllowUserToDeleteRows = false;
            this.DgvWyniki.AllowUserToResizeColumns = false;
            this.DgvWyniki.AllowUserToResizeRows = false;
            this.DgvWyniki.AutoGenerateColumns = false;
            this.DgvWyniki.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvWyniki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cenaDataGridViewTextBoxColumn,
            this.kosztyPosrednieDataGridViewTextBoxColumn,
            this.kosztyZakupuDataGridViewTextBoxColumn,
            this.zyskDataGridViewTextBoxColumn,
            this.cenaKoncowaDataGridViewTextBoxColumn});
            this.DgvWyniki.DataSource = this.classWynikiBindingSource;
            this.DgvWyniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvWyniki.Location = new System.Drawing.Point(0, 0);
            this.DgvWyniki.Name = "DgvWyniki";
            this.DgvWyniki.ReadOnly = true;
            this.DgvWyniki.RowHeadersVisible = false;
            this.DgvWyniki.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DgvWyniki.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvWyniki.Size = new System.Drawing.Size(665, 456);
            this.DgvWyniki.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column1.DataPropertyName = "Nazwa";
            this.Column1.HeaderText = " ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 39;
            // 
            // cenaDataGridViewTextBoxColumn
            // 
            this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
            this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
            this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
            this.cenaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kosztyPosrednieDataGridViewTextBoxColumn
            // 
            this.kosztyPosrednieDataGridViewTextBoxColumn.DataPropertyName = "KosztyPosrednie";
            this.kosztyPosrednieDataGridViewTextBoxColumn.HeaderText = "KosztyPosrednie";
            this.kosztyPosrednieDataGridViewTextBoxColumn.Name = "kosztyPosrednieDataGridViewTextBoxColumn";
            this.kosztyPosrednieDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kosztyZakupuDataGridViewTextBoxColumn
            // 
            this.kosztyZakupuDataGridViewTextBoxColumn.DataPropertyName = "KosztyZakupu";
            this.kosztyZakupuDataGridViewTextBoxColumn.HeaderText = "KosztyZakupu";
            this.kosztyZakupuDataGridViewTextBoxColumn.Name = "kosztyZakupuDataGridViewTextBoxColumn";
            this.kosztyZakupuDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // zyskDataGridViewTextBoxColumn
            // 
            this.zyskDataGridViewTextBoxColumn.DataPropertyName = "Zysk";
            this.zyskDataGridViewTextBoxColumn.HeaderText = "Zysk";
            this.zyskDataGridViewTextBoxColumn.Name = "zyskDataGridViewTextBoxColumn";
            this.zyskDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cenaKoncowaDataGridViewTextBoxColumn
            // 
            this.cenaKoncowaDataGridViewTextBoxColumn.DataPropertyName = "CenaKoncowa";
            this.cenaKoncowaDataGridViewTextBoxColumn.HeaderText = "CenaKoncowa";
            this.cenaKoncowaDataGridViewTextBoxColumn.Name = "cenaKoncowaDataGridViewTextBoxColumn";
            this.cenaKoncowaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // classWynikiBindingSource
            // 
            this.classWynikiBindingSource.DataSource = typeof(global::RalvaVia.BusinessObjects.ClassWynik);
            // 
            // FormWyniki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormWyniki";
            this.Size = new System.Drawing.Size(665, 456);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvWyniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classWynikiBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DataGridViewWyniki DgvWyniki;
        private System.Windows.Forms.BindingSource classWynikiBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kosztyPosrednieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kosztyZakupuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyskDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cenaKoncowaDataGridViewTextBoxColumn;
    }
}

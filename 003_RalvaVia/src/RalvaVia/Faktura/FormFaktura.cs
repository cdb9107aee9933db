/*
 * Edits one invoice's data and items through data binding: each field is bound to a property of
 * ClassDaneFaktury through a single BindingSource, and the items grid shows that data's Positions.
 * LoadFaktura switches the BindingSource and the grid to the new data together, and enables the
 * control only when there is data. Each binding updates its property on every change, so edits
 * reach the invoice as they are typed. After each grid binding, the DataBindingComplete handler
 * sets the column headers from the language texts and locks two computed columns.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace RalvaVia.Faktura
{
    /// <summary>
    /// Edytor wybranej faktury w oknie faktur: dane sprzedawcy i nabywcy, numer, daty, płatność,
    /// numer protokołu i pozycje.
    /// </summary>
    internal class FormFaktura : UserControl
    {
        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KryptonLabel LabelSprzedawca;
        private KryptonLabel LabelNabywca;
        private KryptonLabel LabelNIP;
        private KryptonLabel LabelNrKonta;
        private KryptonLabel LabelNumerFaktury;
        private KryptonLabel LabelDataWystawienia;
        private KryptonLabel LabelDataSprzedazy;
        private KryptonLabel LabelFormaPlatnosci;
        private KryptonLabel LabelTerminPlatnosci;
        private KryptonLabel LabelNumerProtokolu;
        private System.Windows.Forms.TextBox textBoxSprzedawca;
        private System.Windows.Forms.TextBox textBoxNabywca;
        private KryptonTextBox textBoxNIP;
        private KryptonTextBox textBoxNrKonta;
        private KryptonTextBox textBoxNumerFaktury;
        private KryptonDateTimePicker DateTimePickerDataWystawienia;
        private KryptonDateTimePicker DateTimePickerDataSprzedazy;
        private KryptonComboBox ComboBoxFormaPlatnosci;
        private KryptonDateTimePicker DateTimePickerTerminPlatnosci;
        private KryptonTextBox textBoxNumerProtokolu;
        private KryptonDataGridView DgvPozycje;
        /// <summary>
        /// Shared source of every field binding here; giving it another DataSource rebinds all
        /// fields at once.
        /// </summary>
        private System.Windows.Forms.BindingSource classDaneFakturyBindingSource;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelSprzedawca = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelNabywca = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelNIP = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelNrKonta = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelNumerFaktury = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelDataWystawienia = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelDataSprzedazy = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelFormaPlatnosci = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelTerminPlatnosci = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LabelNumerProtokolu = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxSprzedawca = new System.Windows.Forms.TextBox();
            this.textBoxNabywca = new System.Windows.Forms.TextBox();
            this.textBoxNIP = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxNrKonta = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxNumerFaktury = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.DateTimePickerDataWystawienia = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.DateTimePickerDataSprzedazy = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.ComboBoxFormaPlatnosci = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.DateTimePickerTerminPlatnosci = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.textBoxNumerProtokolu = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.DgvPozycje = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.classDaneFakturyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPozycje)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.LabelSprzedawca, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSprzedawca, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelNabywca, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNabywca, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelNIP, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNIP, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LabelNrKonta, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNrKonta, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LabelNumerFaktury, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNumerFaktury, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LabelNumerProtokolu, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNumerProtokolu, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LabelDataWystawienia, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DateTimePickerDataWystawienia, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LabelDataSprzedazy, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.DateTimePickerDataSprzedazy, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LabelFormaPlatnosci, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ComboBoxFormaPlatnosci, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LabelTerminPlatnosci, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.DateTimePickerTerminPlatnosci, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.DgvPozycje, 0, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.DgvPozycje, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labels
            // 
            this.LabelSprzedawca.Name = "LabelSprzedawca";
            this.LabelNabywca.Name = "LabelNabywca";
            this.LabelNIP.Name = "LabelNIP";
            this.LabelNrKonta.Name = "LabelNrKonta";
            this.LabelNumerFaktury.Name = "LabelNumerFaktury";
            this.LabelDataWystawienia.Name = "LabelDataWystawienia";
            this.LabelDataSprzedazy.Name = "LabelDataSprzedazy";
            this.LabelFormaPlatnosci.Name = "LabelFormaPlatnosci";
            this.LabelTerminPlatnosci.Name = "LabelTerminPlatnosci";
            this.LabelNumerProtokolu.Name = "LabelNumerProtokolu";
            // 
            // classDaneFakturyBindingSource
            // 
            this.classDaneFakturyBindingSource.DataSource = typeof(RalvaVia.Faktura.ClassDaneFaktury);
            // 
            // textBoxSprzedawca
            // 
            this.textBoxSprzedawca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "Sprzedawca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxSprzedawca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSprzedawca.AcceptsReturn = true;
            this.textBoxSprzedawca.Multiline = true;
            this.textBoxSprzedawca.Name = "textBoxSprzedawca";
            // 
            // textBoxNabywca
            // 
            this.textBoxNabywca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "Nabywca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNabywca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNabywca.AcceptsReturn = true;
            this.textBoxNabywca.Multiline = true;
            this.textBoxNabywca.Name = "textBoxNabywca";
            // 
            // boxes
            // 
            this.textBoxNIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "NIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNIP.Name = "textBoxNIP";
            this.textBoxNrKonta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "NrKonta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNrKonta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNrKonta.Name = "textBoxNrKonta";
            this.textBoxNumerFaktury.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "NumerFaktury", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNumerFaktury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNumerFaktury.Name = "textBoxNumerFaktury";
            this.textBoxNumerProtokolu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "NumerProtokolu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxNumerProtokolu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNumerProtokolu.Name = "textBoxNumerProtokolu";
            this.DateTimePickerDataWystawienia.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classDaneFakturyBindingSource, "DataWystawienia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DateTimePickerDataWystawienia.Name = "DateTimePickerDataWystawienia";
            this.DateTimePickerDataSprzedazy.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classDaneFakturyBindingSource, "DataSprzedazy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DateTimePickerDataSprzedazy.Name = "DateTimePickerDataSprzedazy";
            this.DateTimePickerTerminPlatnosci.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classDaneFakturyBindingSource, "TerminPlatnosci", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DateTimePickerTerminPlatnosci.Name = "DateTimePickerTerminPlatnosci";
            // 
            // ComboBoxFormaPlatnosci
            // 
            this.ComboBoxFormaPlatnosci.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneFakturyBindingSource, "FormaPlatnosci", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboBoxFormaPlatnosci.Items.AddRange(new object[] {
            "przelew",
            "gotówka"});
            this.ComboBoxFormaPlatnosci.Name = "ComboBoxFormaPlatnosci";
            // 
            // DgvPozycje
            // 
            this.DgvPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPozycje.Name = "DgvPozycje";
            this.DgvPozycje.RowHeadersVisible = false;
            this.DgvPozycje.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.onDgvPozycje_DataBindingComplete);
            // 
            // FormFaktura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormFaktura";
            this.Size = new System.Drawing.Size(650, 459);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPozycje)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public FormFaktura()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the controls and this control's Name, used
            // to look up the texts, are created there.
            Program.Lang.AutoReadForControls(Controls, Name);
        }

        /// <summary>
        /// Pokazuje do edycji dane faktury; bez faktury edytor jest pusty i wyłączony.
        /// </summary>
        internal void LoadFaktura(ClassFaktura faktura)
        {
            ClassDaneFaktury dane = faktura == null ? null : faktura.DaneFaktury;
            // With no invoice, the source is set back to the type: bindings keep their property
            // list but have no object, so the fields show empty.
            classDaneFakturyBindingSource.DataSource = dane ?? (object)typeof(ClassDaneFaktury);
            // Setting the grid's own source raises DataBindingComplete, so the headers and
            // read-only flags below are applied again for the new items.
            DgvPozycje.DataSource = dane == null ? null : dane.Positions;
            Enabled = dane != null;
        }

        /// <summary>
        /// Nagłówki kolumn pozycji z tekstów okna; numer i wartość netto liczą się same.
        /// </summary>
        private void onDgvPozycje_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn kolumna in DgvPozycje.Columns)
            {
                // Each header is looked up under this control's Name by the column's bound
                // property name.
                kolumna.HeaderText = Program.Lang.ReadString(Name, kolumna.DataPropertyName);
                // ReadOnly is set on every pass, so columns created for a newly bound list get the
                // same rule as before.
                kolumna.ReadOnly = kolumna.DataPropertyName == "LP" || kolumna.DataPropertyName == "WartoscNetto";
            }
        }
    }
}

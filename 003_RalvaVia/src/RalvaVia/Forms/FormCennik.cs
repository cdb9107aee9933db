using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Forms
{
	public partial class FormCennik : KryptonForm
	{
		internal event EventHandler AddPozycja;

		public FormCennik()
		{
			InitializeComponent();

			//TRANSLATE
			Program.Lang.AutoReadForControls(this.Controls, this.Name);
			TranslateDgvCennik();
		}

		private void TranslateDgvCennik()
		{
			this.rMSDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, this.rMSDataGridViewTextBoxColumn.Name, "!!!");
			this.nazwaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, this.nazwaDataGridViewTextBoxColumn.Name, "!!!");
			this.jednostkaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, this.jednostkaDataGridViewTextBoxColumn.Name, "!!!");
			this.cenaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, this.cenaDataGridViewTextBoxColumn.Name, "!!!");
		}

		#region EVENT HANDLERS

		private void FormCennik_Load(object sender, EventArgs e)
		{
			// ClearBeforeFill is set, so each load replaces the rows instead of appending.
			this.pricelistTableAdapter.Fill(this.cennikDataSet.Pricelist);
			// Mono drops a DataMember set before its chained binding source has data, and binds a
			// grid's columns only when the grid's data source is set: both are set again here.
			this.DgvCennik.DataSource = null;
			this.pricelistBindingSource.DataMember = "Pricelist";
			this.DgvCennik.DataSource = this.pricelistBindingSource;
		}

		private void onButtonSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Writes inserts, edits and deletes back through the adapter; AcceptChanges then
				// marks rows unchanged, so it must follow Update.
				this.pricelistTableAdapter.Update(this.cennikDataSet);
				this.cennikDataSet.AcceptChanges();

				KryptonMessageBox.Show(Program.Lang.ReadString("MainWindow", "settingsSaved", "settingsSaved!!!"), //Zapisano ustawienia( ustawienia programu),
					string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				// A failed save is shown to the user, and the edits stay pending.
				Logger.LogAndDisplayError(ex);
			}
		}

        private void onButtonAdd_Click(object sender, EventArgs e)
        {
            if (DgvCennik.SelectedRows.Count > 0)
            {
                AddSelectedPozycja();                
            }
        }

		private void onButtonAddAndClose_Click(object sender, EventArgs e)
		{
			if (DgvCennik.SelectedRows.Count > 0)
			{
				AddSelectedPozycja();
				// Hides rather than closes, so the form and its loaded data remain for the next
				// opening.
				Hide();
			}
		}
        
        private void AddSelectedPozycja()
        {
            ClassPozycja pozycja = this.GetSelectedPozycja();

            // GetSelectedPozycja returns null when the selected row could not be read, and nothing
            // is added then.
            if (pozycja != null)
            {
                PozycjaEventArgs args = new PozycjaEventArgs(pozycja);

                //wywołęnie zdarzenia AddPozycja,w którym dodajemy (jakby nie dzialały Binding-i)
                if (AddPozycja != null)
                    AddPozycja(this, args);
            }
        }
		#endregion

		#region METHODS

		private ClassPozycja GetSelectedPozycja()
		{
			ClassPozycja p = new ClassPozycja();
			try
			{
				decimal dec = 0.0m;
				// Throws if no row is selected or a cell value is null; the catch logs it and
				// returns null.
				if (Decimal.TryParse(this.DgvCennik.SelectedRows[0].Cells[this.cenaDataGridViewTextBoxColumn.Name].Value.ToString(),
					out dec))
					p.Cena = dec;

				p.RMS = this.DgvCennik.SelectedRows[0].Cells[this.rMSDataGridViewTextBoxColumn.Name].Value.ToString();
				p.Nazwa = this.DgvCennik.SelectedRows[0].Cells[this.nazwaDataGridViewTextBoxColumn.Name].Value.ToString();
				p.Jednostka = this.DgvCennik.SelectedRows[0].Cells[this.jednostkaDataGridViewTextBoxColumn.Name].Value.ToString();
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
				p = null;
			}

			return p;
		}
		#endregion

		/// <summary>
		/// A close by the user is cancelled and the form hidden, so the instance and its AddPozycja
		/// subscribers survive reopening; any other close goes ahead.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				Hide();
				e.Cancel = true;
			}
			base.OnFormClosing(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal class PozycjaEventArgs : EventArgs
		{
			public readonly ClassPozycja pozycja;

			public PozycjaEventArgs(ClassPozycja Pozycja)
			{
				this.pozycja = Pozycja;
			}
		}
	}
}

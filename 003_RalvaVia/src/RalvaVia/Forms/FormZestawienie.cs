/*
 * Shows a read-only grid of the ClassPozycja items, gathered from every ClassObmiar in a
 * ClassObmiary, whose RMS equals a given string. The internal constructor runs the parameterless
 * one first, which builds the designer grid and sets translated column headers, and then calls
 * BindDgv to fill it.
 */
using System;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Forms
{
	public partial class FormZestawienie : UserControl
	{
		BindingSource bs;
		public FormZestawienie()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the column objects whose headers it sets
			// are created there.
			TranslateDgvZestawienie();
		}

		internal FormZestawienie(ClassObmiary Obmiary, String RMSConstant)
			: this()
		{
			BindDgv(Obmiary, RMSConstant);
		}

		internal void BindDgv(ClassObmiary Obmiary, String RMSConstant)
		{
			// A fresh BindingSource on each call replaces the previous rows instead of adding to
			// them.
			bs = new BindingSource();

			foreach (ClassObmiar obmiar in Obmiary.Obmiary)
				foreach (ClassPozycja pozycja in obmiar.Pozycje)
					if (pozycja.RMS == RMSConstant)
						bs.Add(pozycja);

			DgvZestawienie.DataSource = bs;
		}

		private void TranslateDgvZestawienie()
		{
			// Each header is looked up by this control's Name and the column's field name.
			rMSDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "rMSDataGridViewTextBoxColumn", "!!!");
			nazwaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "nazwaDataGridViewTextBoxColumn", "!!!");
			jednostkaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "jednostkaDataGridViewTextBoxColumn", "!!!");
			normaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "normaDataGridViewTextBoxColumn", "!!!");
			iloscDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "iloscDataGridViewTextBoxColumn", "!!!");
			cenaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "cenaDataGridViewTextBoxColumn", "!!!");
			wartoscDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "wartoscDataGridViewTextBoxColumn", "!!!");
		}
	}
}

/*
 * Edits a list of ClassObmiar items in the upper grid and, in the lower grid, the ClassPozycja
 * entries of whichever upper row is selected. The upper grid is bound through bs to a BindingList
 * wrapped around obmiary.Obmiary, so adding, removing and moving rows through bs changes that list
 * in place. The lower grid is rebound to the selected item's Pozycje each time the upper selection
 * is bound again. New items come from the FormKatalog and FormCennik dialogs through their
 * AddObmiar and AddPozycja events. Edits set dataChanged, and SaveChanges passes the save to
 * obmiary and clears the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using RalvaVia.BusinessObjects;
using RalvaVia.DB.Cennik;

namespace RalvaVia.Forms
{
  internal partial class FormObmiar : System.Windows.Forms.UserControl, ICanSaveChanges
  {
    /// <summary>
    /// Both dialogs are created on first use and reused, so each event handler is attached only
    /// once.
    /// </summary>
    private FormKatalog frmCatalog = null;
    private FormCennik formCennik = null;

    private ClassObmiary obmiary;
    /// <summary>
    /// Supplies StawkaRG, the fallback price for "R" positions that the price list does not cover.
    /// </summary>
    private ClassNarzuty narzuty = null;

    /// <summary>
    /// Replaces the designer's obmiaryBindingSource as the upper grid's source; its Position is the
    /// current item that RemoveCurrent deletes.
    /// </summary>
    private BindingSource bs;
    private BindingList<ClassObmiar> bList;
    /// <summary>
    /// Set by the click handlers to the grid clicked last; it stays dgvObmiar while the upper grid
    /// has no rows.
    /// </summary>
    private KryptonDataGridView activeDgv = null;

    /// <summary>
    /// The theme's selection colour, read before any change, so the grid clicked last can be given
    /// its highlight back while the other grid turns Gainsboro.
    /// </summary>
    private readonly Color defaultHighlightedRowColor;

    internal ClassObmiary Obmiary
    {
      get { return obmiary; }
      set { obmiary = value; }
    }

    /// <summary>
    /// Starts true and is set by most edit handlers; only SaveChanges sets it to false.
    /// </summary>
    private bool dataChanged = true;

    public FormObmiar(ClassObmiary Obmiary, ClassNarzuty Narzuty)
    {
      InitializeComponent();

      // UI resources
      Program.Lang.AutoReadForControls(Controls, Name);
      // Both format calls run before binding and before obmiary is assigned, since they only touch
      // columns and headers.
      FormatDgvObmiary();
      FormatDgvZestawienie();

      obmiary = Obmiary;
      narzuty = Narzuty;

      bs = new BindingSource();
      // The BindingList wraps obmiary.Obmiary rather than copying it, so changes made through bs
      // reach the saved collection.
      bList = new BindingList<ClassObmiar>(obmiary.Obmiary);
      bs.DataSource = bList;

      dgvObmiar.DataSource = bs;

      activeDgv = dgvObmiar;

      defaultHighlightedRowColor = this.dgvObmiar.StateSelected.DataCell.Back.Color1;
      this.dgvZestawienie.StateSelected.DataCell.Back.Color1 = Color.Gainsboro;
    }

    /// <summary>
    /// The first four lines format dgvObmiar's columns (those ending in 1); the rest give
    /// dgvZestawienie headers from Program.Lang, with "!!!" when a key is not found.
    /// </summary>
    private void FormatDgvZestawienie()
    {
      rozdzialDataGridViewTextBoxColumn.Visible = false;
      noDataGridViewTextBoxColumn1.Visible = false;
      idKatDataGridViewTextBoxColumn1.Visible = true;
      nazwaDataGridViewTextBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

      noDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "noDataGridViewTextBoxColumn", "!!!");
      rMSDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "rMSDataGridViewTextBoxColumn", "!!!");
      nazwaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "nazwaDataGridViewTextBoxColumn", "!!!");
      jednostkaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "jednostkaDataGridViewTextBoxColumn", "!!!");
      normaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "normaDataGridViewTextBoxColumn", "!!!");
      iloscDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "iloscDataGridViewTextBoxColumn", "!!!");
      cenaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "cenaDataGridViewTextBoxColumn", "!!!");
      wartoscDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, "wartoscDataGridViewTextBoxColumn", "!!!");
    }

    private void FormatDgvObmiary()
    {
      dgvObmiar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

      nazwaDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

      idKatDataGridViewTextBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

      noDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "noDataGridViewTextBoxColumnNo", "!!!");
      idKatDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "idKatDataGridViewTextBoxColumn1", "!!!");
      nazwaDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "nazwaDataGridViewTextBoxColumn1", "!!!");
      iloscDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "iloscDataGridViewTextBoxColumn1", "!!!");
      jednostkaDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "jednostkaDataGridViewTextBoxColumn1", "!!!");
      wartoscDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, "wartoscDataGridViewTextBoxColumn1", "!!!");
    }

    /// <summary>
    /// dataChanged is set even when the dialog closes without adding anything.
    /// </summary>
    private void onButtonAdd_Click(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      if( frmCatalog == null )
      {
        frmCatalog = new FormKatalog();
        frmCatalog.AddObmiar += new EventHandler(onAddObmiar);
      }

      frmCatalog.ShowDialog(this);

      this.Cursor = Cursors.Default;
      dataChanged = true;
    }

    /// <summary>
    /// Takes IdKat from the selected upper row, so a position can only be added while an upper row
    /// is selected. The add goes through the lower grid's source as a BindingList, so the grid sees
    /// the new row, which is last and is then selected.
    /// </summary>
    private void onAddPozycja(object sender, EventArgs e)
    {
      if( e is FormCennik.PozycjaEventArgs && dgvObmiar.SelectedRows.Count > 0 )
      {
        FormCennik.PozycjaEventArgs args = e as FormCennik.PozycjaEventArgs;
        args.pozycja.IdKat = dgvObmiar.SelectedRows[0].Cells[idKatDataGridViewTextBoxColumn1.Name].Value.ToString();
        
        BindingList<ClassPozycja> list = dgvZestawienie.DataSource as BindingList<ClassPozycja>;
        list.Add(args.pozycja);
        dgvZestawienie.Update();

        dgvZestawienie.Rows[dgvZestawienie.Rows.Count - 1].Selected = true;
      }
    }

    /// <summary>
    /// Prices are filled in and the number assigned before bs.Add, so the row appears complete;
    /// bs.Add appends, which makes the new row the last one.
    /// </summary>
    private void onAddObmiar(Object sender, EventArgs e)
    {
      FormKatalog.ObmiarEventArgs args = (FormKatalog.ObmiarEventArgs)e;

      // pobierz ceny
      AddPricesFromCatalog(args.obmiar);

      // przypisanie poprawnego id
      args.obmiar.No = GetNextObmiarNo();

      bs.Add(args.obmiar);
      
      // select added row
      SelectDgvObmiarRow(dgvObmiar.Rows.Count - 1);
    }

    /// <summary>
    /// The row becomes the current item of bs, which Delete and the lower grid follow, and the
    /// only selected row (Mono keeps the earlier selection although MultiSelect is false).
    /// </summary>
    private void SelectDgvObmiarRow(int index)
    {
      bs.Position = index;
      dgvObmiar.ClearSelection();
      dgvObmiar.Rows[index].Selected = true;
    }

    /// <summary>
    /// Each position takes its price by Nazwa from a new ClassCennik. A price of 0 on an "R"
    /// position falls back to narzuty.StawkaRG, e.g. Cena 0 with RMS "R" becomes StawkaRG, while
    /// Cena 0 with RMS "M" stays 0.
    /// </summary>
    private void AddPricesFromCatalog( ClassObmiar classObmiar )
    {
      if( classObmiar.Pozycje.Count > 0 )
      {
        ClassCennik cennik = new ClassCennik();

        foreach( ClassPozycja poz in classObmiar.Pozycje )
        {
          poz.Cena = cennik.GetPriceFor(poz.Nazwa );
          if( poz.Cena == 0 && poz.RMS == "R" )
          {
            poz.Cena = narzuty.StawkaRG;
          }
        }
      }
      dataChanged = true;
    }

    private decimal GetNextObmiarNo()
    {
      // Starts at 0, so an empty list gives 1.
      decimal max = 0;
      foreach( ClassObmiar ob in Obmiary.Obmiary )
      {
        if( ob.No > max )
          max = ob.No;
      }
      max++;
      return max;
    }

    public void SaveChanges()
    {
      obmiary.SaveChanges();
      dataChanged = false;
    }

    /// <summary>
    /// After RemoveCurrent, the lower grid is rebound to whatever row is still selected, or cleared
    /// when the selection is not exactly one row, so it never shows the removed item's positions.
    /// </summary>
    private void onButtonDel_Click(object sender, EventArgs e)
    {
      if( bs.Count > 0 && bs.Current != null )
      {
        bs.RemoveCurrent();

        if( dgvObmiar.SelectedRows.Count == 1 )
          BindDgvZestawienie();
        else
        {
          dgvZestawienie.DataSource = null;
          dgvZestawienie.Update();
        }
      }
      dataChanged = true;
    }

    /// <summary>
    /// Handles both Click and SelectionChanged, so the lower grid follows keyboard selection as
    /// well as clicks.
    /// </summary>
    private void onDgvObmiar_Click(object sender, EventArgs e)
    {
      activeDgv = dgvObmiar;
      dgvObmiar.StateSelected.DataCell.Back.Color1 = defaultHighlightedRowColor;
      dgvZestawienie.StateSelected.DataCell.Back.Color1 = Color.Gainsboro;

      if( dgvObmiar.SelectedRows.Count == 1 )
        BindDgvZestawienie();
    }

    /// <summary>
    /// Requires at least one selected upper row; the caller checks SelectedRows.Count first.
    /// </summary>
    private void BindDgvZestawienie()
    {
      ClassObmiar ob = (ClassObmiar)dgvObmiar.SelectedRows[0].DataBoundItem;
      if( ob != null )
      {
        dgvZestawienie.DataSource = ob.Pozycje;
      }
    }

    /// <summary>
    /// With the upper grid empty, the lower grid is not recorded as active; the highlight colours
    /// are swapped either way.
    /// </summary>
    private void onDgvZestawienie_Click(object sender, EventArgs e)
    {
      if( dgvObmiar.Rows.Count > 0 )
      {
        activeDgv = dgvZestawienie;
      }
      else
        activeDgv = dgvObmiar;
      dgvZestawienie.StateSelected.DataCell.Back.Color1 = defaultHighlightedRowColor;
      dgvObmiar.StateSelected.DataCell.Back.Color1 = Color.Gainsboro;
    }

    /// <summary>
    /// Both grids are redrawn, so values shown in either one reflect an edit made in the other.
    /// </summary>
    private void onDgvZestawienie_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      dgvZestawienie.Refresh();
      dgvObmiar.Refresh();
      dataChanged = true;
    }

    private void onDgvObmiar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      dgvZestawienie.Refresh();
      dgvObmiar.Refresh();
      dataChanged = true;
    }

    private void onFormObmiar_Enter(object sender, EventArgs e)
    {
      dgvZestawienie.Refresh();
      dgvObmiar.Refresh();
    }

    private void onButtonMoveUp_Click(object sender, System.EventArgs e)
    {
      MoveDgvObmiarRowUp();
    }

    private void onButtonMoveDown_Click(object sender, System.EventArgs e)
    {
      MoveDgvObmiarRowDown();
    }

    private void MoveDgvObmiarRowUp()
    {
      // A currIndex of 0 is the first row, which cannot move up.
      if( dgvObmiar.SelectedRows.Count > 0 )
      {
        // The index is read before removal, and reinsertion at index minus one swaps the item with
        // the one above, so row 3 goes to 2. Selection and the current item are set again because
        // the removal moves them.
        int currIndex = bs.IndexOf(dgvObmiar.SelectedRows[0].DataBoundItem);
        if( currIndex > 0 )
        {
          object item = dgvObmiar.SelectedRows[0].DataBoundItem;
          bs.Remove(item);
          bs.Insert(currIndex - 1, item);

          SelectDgvObmiarRow(currIndex - 1);
        }
      }
      dataChanged = true;
    }

    /// <summary>
    /// Mirrors MoveDgvObmiarRowUp: for example, with 3 rows the item at index 1 moves to 2. The
    /// last row is left alone because of the bounds check on the grid row index.
    /// </summary>
    private void MoveDgvObmiarRowDown()
    {
      if (dgvObmiar.SelectedRows.Count > 0)
      {
        int currIndex = bs.IndexOf(dgvObmiar.SelectedRows[0].DataBoundItem);
        if (dgvObmiar.SelectedRows[0].Index < dgvObmiar.Rows.Count-1)
        {
          object item = dgvObmiar.SelectedRows[0].DataBoundItem;
          bs.Remove(item);
          bs.Insert(currIndex + 1, item);

          SelectDgvObmiarRow(currIndex + 1);
        }
      }
      dataChanged = true;
    }

    /// <summary>
    /// Works on the selected upper item's Pozycje directly and then selects the moved row by its
    /// new index, e.g. 0 to 1. A row that is already last stays where it is.
    /// </summary>
    private void MoveDgvZestawienieRowDown()
    {
      if( dgvZestawienie.SelectedRows.Count > 0 && dgvObmiar.SelectedRows.Count > 0 )
      {
        ClassObmiar ob = (ClassObmiar)dgvObmiar.SelectedRows[0].DataBoundItem;
        ClassPozycja item = (ClassPozycja)dgvZestawienie.SelectedRows[0].DataBoundItem;

        if( item != null && ob != null )
        {
          int currIndex = ob.Pozycje.IndexOf(item);
          if( currIndex < ob.Pozycje.Count - 1 )
          {
            ob.Pozycje.Remove(item);
            ob.Pozycje.Insert(currIndex + 1, item);

            dgvZestawienie.Rows[currIndex + 1].Selected = true;
          }
        }
      }
    }

    /// <summary>
    /// Same as the downward move but toward index 0; the first position stays where it is.
    /// </summary>
    private void MoveDgvZestawienieRowUp()
    {
      if (dgvZestawienie.SelectedRows.Count > 0 && dgvObmiar.SelectedRows.Count > 0)
      {
        ClassObmiar ob = (ClassObmiar)dgvObmiar.SelectedRows[0].DataBoundItem;
        ClassPozycja item = (ClassPozycja)dgvZestawienie.SelectedRows[0].DataBoundItem;

        if (item != null && ob != null)
        {
          int currIndex = ob.Pozycje.IndexOf(item);
          if (currIndex > 0)
          {
            ob.Pozycje.Remove(item);
            ob.Pozycje.Insert(currIndex - 1, item);

            dgvZestawienie.Rows[currIndex - 1].Selected = true;
          }
        }
      }
      dataChanged = true;
    }

    /// <summary>
    /// ResetBindings(false) makes the grid read every item again without rebuilding columns, for
    /// changes made to obmiary outside this control.
    /// </summary>
    public void RefreshData()
    {
      bs.ResetBindings(false);

      dgvObmiar.EndEdit();
      dgvObmiar.Update();
      dgvObmiar.Refresh();
    }

    private void onButtonAdd2_Click(object sender, EventArgs e)
    {
      // Needs exactly one selected upper row, whose IdKat onAddPozycja gives to the new position.
      if (dgvObmiar.SelectedRows.Count == 1)
      {
        if (formCennik == null)
        {
          formCennik = new FormCennik();
          formCennik.AddPozycja += new EventHandler(onAddPozycja);
        }
        formCennik.ShowDialog();
      }
    }

    private void onButtonDelete2_Click(object sender, EventArgs e)
    {
      if (dgvZestawienie.SelectedRows.Count > 0)
      {
        // The grid row index is used as the list index, which needs the grid to show the list in
        // its own order.
        BindingList<ClassPozycja> list = dgvZestawienie.DataSource as BindingList<ClassPozycja>;
        list.RemoveAt(dgvZestawienie.SelectedRows[0].Index);
        dgvZestawienie.Update();
      }
    }

    private void onButtonMoveUp2_Click(object sender, EventArgs e)
    {
      MoveDgvZestawienieRowUp();
    }

    private void onButtonMoveDown2_Click(object sender, EventArgs e)
    {
      MoveDgvZestawienieRowDown();
    }
  }
}

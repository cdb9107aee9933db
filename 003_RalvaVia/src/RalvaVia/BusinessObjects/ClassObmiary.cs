/*
 * Holds the estimate's work items and moves them between memory and the file. Loading builds one
 * ClassObmiar per obmiar row and attaches each Pozycja row whose idOb equals that row's id. Saving
 * clears both tables, then inserts and flushes each work item so its new id can be read back. Its
 * positions are queued with that id and written together at the end. The adapters exist only when
 * the table-bound constructor was used.
 */
using System;
using System.Collections.Generic;
using RalvaVia.DB;

namespace RalvaVia.BusinessObjects
{
    class ClassObmiary
    {
        public List<ClassObmiar> Obmiary
        {
            get
            {
                return obmiary;
            }
            set
            {
                obmiary = value;
            }
        }
        
        /// <summary>
        /// These four stay null after the parameterless constructor, so SaveChanges needs an
        /// instance loaded from a file.
        /// </summary>
        DataSetKosztorys.obmiarDataTable obmiarDt;
        DataSetKosztorysTableAdapters.obmiarTableAdapter obmiarTa;

        DataSetKosztorys.PozycjaDataTable pozycjaDt;
        DataSetKosztorysTableAdapters.PozycjaTableAdapter pozycjaTa;

        List<ClassObmiar> obmiary;

        public ClassObmiary()
        {
            obmiary = new List<ClassObmiar>();
        }

        public ClassObmiary(DataSetKosztorys.obmiarDataTable ObmiarDt,
                            DataSetKosztorysTableAdapters.obmiarTableAdapter ObmiarTa,
                            DataSetKosztorys.PozycjaDataTable PozycjaDt,
                            DataSetKosztorysTableAdapters.PozycjaTableAdapter PozycjaTa)
        {
            obmiary = new List<ClassObmiar>();

            obmiarDt = ObmiarDt;
            obmiarTa = ObmiarTa;

            pozycjaDt = PozycjaDt;
            pozycjaTa = PozycjaTa;


            //dla kazdego wiersza z obmiar (ObmiarDt) szukaj wierszy z pozycja o takim samym id, i dodaj je
            foreach (DataSetKosztorys.obmiarRow row in obmiarDt.Rows)
            {
                ClassObmiar obmiarOb = new ClassObmiar();
                obmiarOb.No = decimal.Parse(row[obmiarDt.NoColumn].ToString());
                obmiarOb.IdKat = row[obmiarDt.idKatColumn].ToString();
                obmiarOb.Nazwa = row[obmiarDt.nazwaColumn].ToString();
                // Set before any position is added, so the push-down reaches an empty list and the
                // positions keep the quantities read from the file.
                obmiarOb.Ilosc = decimal.Parse(row[obmiarDt.iloscColumn].ToString());
                obmiarOb.Jednostka = row[obmiarDt.jednostkaColumn].ToString();
                // This value is replaced by a sum of the positions the next time Wartosc is read.
                obmiarOb.Wartosc = decimal.Parse(row[obmiarDt.WartoscColumn].ToString());
                string id = row[obmiarDt.idColumn].ToString();

                foreach (DataSetKosztorys.PozycjaRow pozycjaRow in pozycjaDt.Rows)
                {
                    // The two ids are compared as text, so they match only when both cells render
                    // the same digits.
                    if (pozycjaRow[pozycjaDt.idObColumn].ToString() == id)
                    {
                        ClassPozycja positionOb = new ClassPozycja();

                        // Cena and Ilosc each recompute the position value, but Wartosc is
                        // assigned last, so the stored value from the file is kept, rounded to two
                        // places.
                        positionOb.Cena = decimal.Parse(pozycjaRow[pozycjaDt.CenaColumn].ToString());
                        positionOb.IdKat = pozycjaRow[pozycjaDt.IDKatColumn].ToString();
                        positionOb.IdOb = decimal.Parse(pozycjaRow[pozycjaDt.idObColumn].ToString());
                        positionOb.Ilosc = decimal.Parse(pozycjaRow[pozycjaDt.IloscColumn].ToString());
                        positionOb.Jednostka = pozycjaRow[pozycjaDt.JednostkaColumn].ToString();
                        positionOb.Nazwa = pozycjaRow[pozycjaDt.NazwaColumn].ToString();
                        positionOb.No = decimal.Parse(pozycjaRow[pozycjaDt.NoColumn].ToString());
                        positionOb.Norma = decimal.Parse(pozycjaRow[pozycjaDt.NormaColumn].ToString());
                        positionOb.RMS = pozycjaRow[pozycjaDt.RMSColumn].ToString();
                        positionOb.Wartosc = decimal.Parse(pozycjaRow[pozycjaDt.WartoscColumn].ToString());

                        obmiarOb.Pozycje.Add(positionOb);
                    }
                }
                obmiary.Add(obmiarOb);
            }
        }

        /// <summary>
        /// Replaces the saved estimate as a whole: every stored row is deleted first, and all
        /// current work items are then inserted, in one transaction.
        /// </summary>
        public void SaveChanges()
        {
            // Both adapters share the estimate's connection.
            obmiarTa.Connection.Open();
            System.Data.Common.DbTransaction transakcja = obmiarTa.Connection.BeginTransaction();
            try
            {
                // wyczysc obmiary i dodaj aktualne
                obmiarTa.DeleteAllQuery();
                // Both tables are emptied before any insert; a failure partway through rolls the
                // file back to the estimate saved before.
                pozycjaTa.DeleteAllQuery();
                foreach (ClassObmiar classObmiarOb in obmiary)
                {
                    // dodaj obmiar
                    obmiarDt.Rows.Add(null,
                                  classObmiarOb.No, 
                                  classObmiarOb.IdKat.ToString(), 
                                  classObmiarOb.Nazwa.ToString(), 
                                  classObmiarOb.Ilosc,
                                  classObmiarOb.Jednostka.ToString(),
                                  classObmiarOb.Wartosc);
                    // Flushed for each work item so its row exists in the database before its id
                    // is read for the positions.
                    obmiarTa.Update(obmiarDt);

                    #region foreach()
                    foreach (ClassPozycja classPozycjaOb in classObmiarOb.Pozycje)
                    {
                        // This is the id of the work item inserted just above. Each of its
                        // positions stores it as idOb, which is how loading joins them again.
                        int? lastID = obmiarTa.GetLastAddedId(); // pobierz id ostatnio dodanego obmiaru
                        string idOb = lastID.ToString();

                        pozycjaDt.Rows.Add(null,
                                           idOb, 
                                           classPozycjaOb.IdKat,
                                           classPozycjaOb.RMS,
                                           classPozycjaOb.Nazwa,
                                           classPozycjaOb.Jednostka,
                                           classPozycjaOb.Norma,
                                           classPozycjaOb.Ilosc,
                                           classPozycjaOb.Cena,
                                           classPozycjaOb.Wartosc,
                                           classPozycjaOb.No);
                    }
                    #endregion

                }

                // All queued positions are written in one call, after every work item has been
                // inserted.
                pozycjaTa.Update(pozycjaDt);
                transakcja.Commit();
            }
            catch (Exception ex)
            {
                // The error is logged and passed on, so the caller shows that the save failed.
                Logger.LogError(ex);
                transakcja.Rollback();
                // RejectChanges removes rows still marked as added from the in-memory tables.
                obmiarDt.RejectChanges();
                pozycjaDt.RejectChanges();
                throw;
            }
            finally
            {
                // Runs whether the save succeeded or failed.
                obmiarTa.Connection.Close();
            }
        }
    }
}

/*
 * Holds the estimate's percentage rates KosztyPosrednie, KosztyZakupu and Zysk, each split into R,
 * M and S, plus VAT, StawkaRG and two flags. The table-bound constructor reads all of them from
 * the first row of the kosztorys table, and SaveChanges writes them back through the same adapter.
 * Raising StawkaRGChanged lets the owning estimate reprice its "R" positions.
 */
using System;
using RalvaVia.DB;

namespace RalvaVia.BusinessObjects
{
    /// <summary>
    /// Three decimal values named R, M and S, all starting at zero.
    /// </summary>
    class ClassRMSObject
    {
        decimal r;
        decimal m;
        decimal s;

        public ClassRMSObject()
        {
            r = m = s = 0;
        }

        public decimal R
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
            }
        }

        public decimal M
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
            }
        }

        public decimal S
        {
            get
            {
                return s;
            }
            set
            {
                s = value;
            }
        }
    }

    class ClassNarzuty
    {
        /// <summary>
        /// Each rate is a percentage that consumers divide by 100, so a stored 60 means 60%.
        /// </summary>
        internal ClassRMSObject KosztyPosrednie;
        internal ClassRMSObject KosztyZakupu;
        internal ClassRMSObject Zysk;

        /// <summary>
        /// When the estimate handles StawkaRGChanged, this value is copied into the Cena of each
        /// position whose RMS is "R".
        /// </summary>
        internal decimal StawkaRG;
        internal bool JednaStawkaRG;
        internal bool LiczZyskZKosztowPosrednich;

        public event EventHandler StawkaRGChanged;

        /// <summary>
        /// Stays 18 unless the table has a row. ClassWyniki_VAT applies it as a percentage of the
        /// net sums.
        /// </summary>
        internal decimal VAT = 18;

        /// <summary>
        /// Null for an instance made with the parameterless constructor, so SaveChanges needs the
        /// table-bound constructor.
        /// </summary>
        DataSetKosztorys.kosztorysDataTable dataTable;
        DataSetKosztorysTableAdapters.kosztorysTableAdapter tableAdapter;

        public ClassNarzuty()
        {
            KosztyPosrednie = new ClassRMSObject();
            KosztyZakupu = new ClassRMSObject();
            Zysk = new ClassRMSObject();
        }

        public ClassNarzuty(DataSetKosztorys.kosztorysDataTable Dt, DataSetKosztorysTableAdapters.kosztorysTableAdapter Ta)
        {
            dataTable = Dt;
            tableAdapter = Ta;

            #region Kp
            KosztyPosrednie = new ClassRMSObject();
            // Only the first row is read. With no rows, every value keeps its default: zero,
            // false, or 18 for VAT. Each cell goes through ToString and decimal.Parse, so a DBNull
            // cell gives an empty string and throws FormatException. The parse also follows the
            // current culture's decimal separator.
            if (dataTable.Rows.Count > 0)
            {
                KosztyPosrednie.R = decimal.Parse(dataTable.Rows[0][dataTable.Kp_RColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                KosztyPosrednie.M = decimal.Parse(dataTable.Rows[0][dataTable.Kp_MColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                KosztyPosrednie.S = decimal.Parse(dataTable.Rows[0][dataTable.Kp_SColumn].ToString());
            }
            #endregion

            #region Kz
            KosztyZakupu = new ClassRMSObject();
            if (dataTable.Rows.Count > 0)
            {
                KosztyZakupu.R = decimal.Parse(dataTable.Rows[0][dataTable.Kz_RColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                KosztyZakupu.M = decimal.Parse(dataTable.Rows[0][dataTable.Kz_MColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                KosztyZakupu.S = decimal.Parse(dataTable.Rows[0][dataTable.Kz_SColumn].ToString());
            }
            #endregion

            #region Z
            Zysk = new ClassRMSObject();
            if (dataTable.Rows.Count > 0)
            {
                Zysk.R = decimal.Parse(dataTable.Rows[0][dataTable.Z_RColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                Zysk.M = decimal.Parse(dataTable.Rows[0][dataTable.Z_MColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                Zysk.S = decimal.Parse(dataTable.Rows[0][dataTable.Z_SColumn].ToString());
            }
            #endregion

            if (dataTable.Rows.Count > 0)
            {
                VAT = decimal.Parse(dataTable.Rows[0][dataTable.vatColumn].ToString());
            }
            if (dataTable.Rows.Count > 0)
            {
                StawkaRG = decimal.Parse(dataTable.Rows[0][dataTable.StawkaColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                // bool.Parse accepts only "True" or "False", in any letter case, so the cell text
                // must be one of those.
                JednaStawkaRG = bool.Parse(dataTable.Rows[0][dataTable.jedna_stColumn].ToString());
            }

            if (dataTable.Rows.Count > 0)
            {
                LiczZyskZKosztowPosrednich = bool.Parse(dataTable.Rows[0][dataTable.LiczZyskZKpColumn].ToString());
            }
        }

        public void SaveChanges()
        {
            // OleDb binds parameters by position, so the order of these arguments must match the
            // order of the parameters in the UpdateNarzuty query.
            tableAdapter.UpdateNarzuty(KosztyPosrednie.R,
                                       KosztyPosrednie.M,
                                       KosztyPosrednie.S,
                                       KosztyZakupu.R,
                                       KosztyZakupu.M,
                                       KosztyZakupu.S,
                                       LiczZyskZKosztowPosrednich,
                                       Zysk.M,
                                       Zysk.R,
                                       Zysk.S,
                                       StawkaRG,
                                       JednaStawkaRG,
                                       VAT);
        }

        /// <summary>
        /// Raises StawkaRGChanged with this instance as sender; with no subscriber nothing happens.
        /// StawkaRG must already hold the new rate, because the estimate's handler reads it to
        /// reprice positions.
        /// </summary>
        internal virtual void OnStawkaRGChanged(EventArgs e)
        {
            if (StawkaRGChanged != null)
            {
                StawkaRGChanged(this, e);
            }
        }
    }
}

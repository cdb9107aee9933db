/*
 * Opens a protocol file with classProtokol, asks it for a statistics DataTable and turns the rows
 * into a ProtocolInformation, closing the file before the constructor returns. The rows are read
 * as a flat sequence. A row with TAB_RowTyp "2" starts a new table, and a row with "1" supplies a
 * count for the table started last. Each table is stored when the next one starts or when the rows
 * run out. Other row types are ignored.
 */
using System;
using System.Data;
using System.IO;
using SelraFen.Protocol;

namespace PE5ProtocolStatistic
{
    public class ProtocolStatistic
    {
        /// <summary>
        /// Open only inside the constructor. Close sets it to null, so later calls to Close do
        /// nothing.
        /// </summary>
        classProtokol protokol = null;
        public ProtocolInformation ProtocolInfo = null;

        /// <summary>
        /// Throws FileNotFoundException for a missing path, and a plain Exception when Open returns
        /// false. ProtocolInfo stays null when GenerateProtocolStatistic returns no table.
        /// </summary>
        public ProtocolStatistic(string protocolFilePath)
        {
            if (!File.Exists(protocolFilePath))
                throw new FileNotFoundException();
            protokol = new classProtokol(protocolFilePath);
            // The file is closed after a successful open, even when reading it fails. A failed
            // open throws without closing it.
            if (protokol.Open(false, false, true))
            {
                try
                {
                    this.ProtocolInfo = GetProtocolInformation();
                }
                finally
                {
                    Close();
                }
            }
            else
            {
                throw new Exception("Error on open file");
            }
        }

        /// <summary>
        /// The constructor has already read the statistics and closed the protocol, so they are
        /// taken from the new instance.
        /// </summary>
        ProtocolInformation GetStatistic(string protocolFilePath)
        {
            try
            {
                ProtocolStatistic ps = new ProtocolStatistic(protocolFilePath);
                ProtocolInformation pi = ps.ProtocolInfo;
                // The constructor already closed the protocol, so this call finds it null and does
                // nothing.
                ps.Close();
                return pi;
            }
            catch (Exception ex)
            {
                Logger.WriteError(ex);
                // Callers get a plain Exception carrying only the message; the original type and
                // stack trace appear only in the log.
                throw new Exception(ex.Message);
            }
        }

        ProtocolInformation GetProtocolInformation()
        {
            ProtocolInformation pInformation = null;

            DataTable table = protokol.GenerateProtocolStatistic();
            if (table != null)
            {
                pInformation = new ProtocolInformation();
                MeasurementsInformation currentMeasurements = null;

                for (int row = 0; row < table.Rows.Count; row++)
                {
                    if (table.Rows[row]["TAB_RowTyp"] != null)
                    {
                        switch (table.Rows[row]["TAB_RowTyp"].ToString())
                        {
                            // A header row stores the pending table before starting a new one. For
                            // example, TAB_TableTyp "5" and TAB_Name "A" give type 5, text "A" and
                            // both counts -1.
                            case "2":
                                //Add row information
                                if (currentMeasurements != null)
                                    pInformation.AddTable(currentMeasurements);

                                currentMeasurements = null;

                                int type = -1;
                                if (table.Rows[row]["TAB_TableTyp"] != null)
                                {
                                    // A non-numeric type skips this header, leaving
                                    // currentMeasurements null, so a following type "1" row throws.
                                    if (!int.TryParse(table.Rows[row]["TAB_TableTyp"].ToString(), out type))
                                        break;
                                }

                                string text = null;
                                if (table.Rows[row]["TAB_Name"] != null)
                                    text = table.Rows[row]["TAB_Name"].ToString();

                                currentMeasurements = new MeasurementsInformation(type, text, -1, -1);

                                break;
                            case "1":
                                if (currentMeasurements == null)
                                    throw new Exception("Error on analise process!");

                                string tableTyp = null;
                                if (table.Rows[row]["TAB_TableTyp"] != null)
                                    tableTyp = table.Rows[row]["TAB_TableTyp"].ToString();
                                if (string.IsNullOrEmpty(tableTyp))
                                    break;

                                // An empty cell reads as an empty string, so a row without a table
                                // type is skipped. A TAB_1 that does not parse as an integer also
                                // skips the row, which leaves any earlier count in place.
                                int count = -1;
                                if (table.Rows[row]["TAB_1"] != null)
                                    if (!int.TryParse(table.Rows[row]["TAB_1"].ToString(), out count))
                                        break;

                                // For header type 5, TAB_TableTyp "5" or "5.1" sets the Faza1
                                // count and "5.2" sets the Faza3 count. Any other value with that
                                // prefix, such as "5.3" or "55", is ignored. A later matching row
                                // overwrites an earlier count.
                                if (tableTyp == currentMeasurements.Type.ToString())
                                {
                                    currentMeasurements.Set1Faza(count);
                                }
                                else if (tableTyp.StartsWith(currentMeasurements.Type.ToString()))
                                {
                                    if (tableTyp == (currentMeasurements.Type.ToString() + ".1"))
                                        currentMeasurements.Set1Faza(count);
                                    else if (tableTyp == (currentMeasurements.Type.ToString() + ".2"))
                                        currentMeasurements.Set3Fazy(count);
                                }

                                break;
                            default:
                                break;
                        }
                    }
                }

                //Add the last register
                if (currentMeasurements != null)
                    pInformation.AddTable(currentMeasurements);
                currentMeasurements = null;
            }
            return pInformation;
        }

        /// <summary>
        /// Passes false to classProtokol.Close and drops the reference, so the protocol is closed
        /// at most once.
        /// </summary>
        void Close()
        {
            if (protokol != null)
            {
                protokol.Close(false);
                protokol = null;
            }
        }
    }
}

/*
 * Checks that ProtocolStatistic reads a .pe5 protocol built with the Pe5Protocol helpers and
 * counts the named rows of each table. It also checks that a missing file and a file it cannot
 * open are refused. The counts are read through the ProtocolInfo of a freshly constructed
 * ProtocolStatistic.
 */
using System;
using System.IO;
using PE5ProtocolStatistic;
using Xunit;

namespace RalvaVia.Tests
{
    public class ProtocolStatisticTests
    {
        /// <summary>
        /// Extra columns of TableR07: three line-to-line and three PEN text values, after the name
        /// column of each row.
        /// </summary>
        const string R07Columns = ", TAB_RL1L2 TEXT, TAB_RL2L3 TEXT, TAB_RL3L1 TEXT, TAB_RL1PEN TEXT, TAB_RL2PEN TEXT, TAB_RL3PEN TEXT";

        [Fact]
        public void SummaryListsTablesWithNamedRowsAndSplitsR07IntoPhases()
        {
            // Only "obwod 1" and "obwod 2" should count in TableR01, because the rows with an
            // empty or NULL name and the row whose first value is 2 are left out.
            string path = Pe5Protocol.Write(Pe5Protocol.TempPath("summary.pe5"),
                Pe5Protocol.Table("TableR01", "Ciaglosc", "",
                    "1,'obwod 1'", "1,'obwod 2'", "1,''", "1,NULL", "2,'naglowek'"),
                Pe5Protocol.Table("TableR02", "Pusta", "", "1,''"),
                Pe5Protocol.Table("TableR07", "Petla zwarcia", R07Columns,
                    "1,'gn 1',NULL,NULL,NULL,'0.5',NULL,NULL",
                    "1,'gn 2','0.3','0.3','0.3','0.4',NULL,NULL",
                    "1,'gn 3','0.3',NULL,NULL,'0.4',NULL,NULL",
                    "1,'',NULL,NULL,NULL,'0.5',NULL,NULL"));

            ProtocolInformation info = new ProtocolStatistic(path).ProtocolInfo;

            // TableR02 holds only an unnamed row, so only R01 and R07 are expected to appear.
            Assert.Equal(2, info.Measurements.Count);
            MeasurementsInformation r01 = info.Measurements[0];
            Assert.Equal(4, r01.Type);
            Assert.Equal("Ciaglosc", r01.Text);
            Assert.Equal(2, r01.Faza1TestCount);
            // R01 has no line-to-line columns, and its Faza3TestCount is expected to be -1 rather
            // than 0.
            Assert.Equal(-1, r01.Faza3TestCount);
            MeasurementsInformation r07 = info.Measurements[1];
            Assert.Equal(9, r07.Type);
            Assert.Equal("Petla zwarcia", r07.Text);
            // "gn 1" and "gn 3" lack a full line-to-line set but have a PEN value; "gn 2" and "gn 3"
            // have a line-to-line value.
            Assert.Equal(2, r07.Faza1TestCount);
            Assert.Equal(2, r07.Faza3TestCount);
        }

        [Fact]
        public void MissingFileAndFileThatCannotBeOpenedAreRefused()
        {
            Assert.Throws<FileNotFoundException>(() => new ProtocolStatistic(Pe5Protocol.TempPath("missing.pe5")));

            // The connection string cannot hold a path with ';', so the open fails.
            string unopenable = Pe5Protocol.TempPath("bad;name.pe5");
            File.WriteAllText(unopenable, "not a protocol");
            // Assert.Throws matches the exact type, so the error must be a plain Exception and not
            // a subclass.
            Exception e = Assert.Throws<Exception>(() => new ProtocolStatistic(unopenable));
            Assert.Equal("Error on open file", e.Message);
        }
    }
}

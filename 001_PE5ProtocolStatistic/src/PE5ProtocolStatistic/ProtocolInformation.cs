/*
 * Collects the measurement tables of one protocol in the order ProtocolStatistic reads them.
 */
using System.Collections.Generic;

namespace PE5ProtocolStatistic
{
    public class ProtocolInformation
    {
        private List<MeasurementsInformation> measurements = new List<MeasurementsInformation>();
        string owner;
        string obj;

        public string Owner
        {
            get
            {
                return owner;
            }
        }
        public string Object
        {
            get
            {
                return obj;
            }
        }
        /// <summary>
        /// Returns the list itself, not a copy, so a change made by one caller is seen by every
        /// other holder.
        /// </summary>
        public List<MeasurementsInformation> Measurements
        {
            get
            {
                return measurements;
            }
        }

        internal void AddTable(MeasurementsInformation newTable)
        {
            measurements.Add(newTable);
        }
    }
}

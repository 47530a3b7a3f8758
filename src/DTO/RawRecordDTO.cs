/*
 * Holds one price record (date, open, high, low, close and volume) and fills it by parsing one
 * comma-separated text line in GetData.
 */
using System;
using System.Globalization;

namespace DTO
{
    public class RawRecordDTO
    {
        #region Attributes
        private DateTime _date;
        private double _openPrice;
        private double _highPrice;
        private double _lowPrice;
        private double _closePrice;
        private long _volume;
        #endregion

        #region Properties
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public double OpenPrice
        {
            get { return _openPrice; }
            set { _openPrice = value; }
        }

        public double HighPrice
        {
            get { return _highPrice; }
            set { _highPrice = value; }
        }

        public double LowPrice
        {
            get { return _lowPrice; }
            set { _lowPrice = value; }
        }

        public double ClosePrice
        {
            get { return _closePrice; }
            set { _closePrice = value; }
        }

        public long Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Expects at least seven comma-separated fields. Field 0 is ignored, and fields 1 to 6 map
        /// in order to date, open, high, low, close and volume. With fewer fields, indexing throws
        /// IndexOutOfRangeException. A field that can't be parsed throws FormatException, and any
        /// properties assigned before it keep their new values.
        /// </summary>
        public void GetData(string raw)
        {
            string[] field = raw.Split(',');

            // InvariantCulture makes parsing independent of the machine's locale, so "12.5" always
            // reads as twelve and a half, never as 125.
            Date = Convert.ToDateTime(field[1], CultureInfo.InvariantCulture);
            OpenPrice = Convert.ToDouble(field[2], CultureInfo.InvariantCulture);
            HighPrice = Convert.ToDouble(field[3], CultureInfo.InvariantCulture);
            LowPrice = Convert.ToDouble(field[4], CultureInfo.InvariantCulture);
            ClosePrice = Convert.ToDouble(field[5], CultureInfo.InvariantCulture);
            Volume = Convert.ToInt64(field[6], CultureInfo.InvariantCulture);
        }
        #endregion
    }
}

/*
 * Tests three things about the DTO types. GetData must parse a seven-field comma row (ticker,
 * date, open, high, low, close, volume) whatever the current culture. RawDataDTO must keep rows in
 * the order they were added. Clone must copy every array deeply and leave unset arrays null.
 */
using System;
using System.Globalization;
using DTO;
using Xunit;

namespace DTO.Tests
{
    public class DTOTests
    {
        [Fact]
        public void GetDataParsesPriceRowAndRejectsHeader()
        {
            RawRecordDTO record = new RawRecordDTO();
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German formatting uses a comma as the decimal separator, so reading 10.5 correctly
            // shows that parsing ignores the current culture. The finally block restores the
            // culture so later tests are unaffected.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { record.GetData("AAA,2024-01-02,10.5,12.25,9.75,11,1500"); }
            finally { CultureInfo.CurrentCulture = culture; }

            Assert.Equal(new DateTime(2024, 1, 2), record.Date);
            Assert.Equal(10.5, record.OpenPrice);
            Assert.Equal(12.25, record.HighPrice);
            Assert.Equal(9.75, record.LowPrice);
            Assert.Equal(11, record.ClosePrice);
            Assert.Equal(1500L, record.Volume);
            // The header's fields are neither a date nor numbers, so parsing is expected to fail
            // with FormatException.
            Assert.Throws<FormatException>(() => new RawRecordDTO().GetData("Ticker,Date,Open,High,Low,Close,Volume"));
        }

        [Fact]
        public void RawDataKeepsParsedRowsInOrder()
        {
            RawDataDTO rawData = new RawDataDTO { ID = "AAA" };
            foreach (string line in new[] { "AAA,2024-01-02,1,1,1,5,1", "AAA,2024-01-03,1,1,1,6,1" })
            {
                RawRecordDTO record = new RawRecordDTO();
                record.GetData(line);
                rawData.RawRecords.Add(record);
            }

            Assert.Equal("AAA", rawData.ID);
            // ConvertAll keeps list order, so the closes must come out as 5 then 6.
            Assert.Equal(new[] { 5.0, 6.0 }, rawData.RawRecords.ConvertAll(r => r.ClosePrice));
        }

        [Fact]
        public void CloneIsDeepAndKeepsNulls()
        {
            ProcessedDataDTO source = new ProcessedDataDTO
            {
                ID = "AAA",
                Dates = new[] { new DateTime(2024, 1, 2) },
                Inputs = new[] { new[] { 1.0, 2.0 } },
                ActualOutputs = new[] { 3.0 },
                ActualClosePrices = new[] { 4.0 },
                ForecastClosePrices = new[] { 5.0 }
            };

            ProcessedDataDTO copy = source.Clone();
            // Every element of the copy is changed, including the inner Inputs row. The source
            // must stay the same, which shows no level of the arrays is shared.
            copy.Dates[0] = DateTime.MinValue;
            copy.Inputs[0][1] = 0;
            copy.ActualOutputs[0] = 0;
            copy.ActualClosePrices[0] = 0;
            copy.ForecastClosePrices[0] = 0;

            Assert.Equal("AAA", copy.ID);
            Assert.Equal(new DateTime(2024, 1, 2), source.Dates[0]);
            Assert.Equal(new[] { 1.0, 2.0 }, source.Inputs[0]);
            Assert.Equal(3.0, source.ActualOutputs[0]);
            Assert.Equal(4.0, source.ActualClosePrices[0]);
            Assert.Equal(5.0, source.ForecastClosePrices[0]);
            // CurClosePrices was never set, so the clone must leave it null rather than create an
            // empty array.
            Assert.Null(copy.CurClosePrices);

            // Passing null to the constructor is expected to leave the fields null rather than
            // throw.
            ProcessedDataDTO empty = new ProcessedDataDTO(null);
            Assert.Null(empty.ID);
            Assert.Null(empty.Dates);
            Assert.Null(empty.Inputs);
        }
    }
}

/*
 * Builds a price series from the file named by the first argument, then prints a copy of it. Each
 * line is parsed into a record and collected in order. Dates and close prices are then copied into
 * two arrays of a processed object, which is cloned. The clone's ID, row count and each date with
 * its close price go to the console.
 */
using System;
using System.IO;
using DTO;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            RawDataDTO rawData = new RawDataDTO();
            // The file name without its extension becomes the ID, so "AAA.csv" gives "AAA".
            rawData.ID = Path.GetFileNameWithoutExtension(args[0]);
            // Every line goes to GetData, so the file must contain data rows only; the tests
            // expect a header row to throw FormatException.
            foreach (string line in File.ReadAllLines(args[0]))
            {
                RawRecordDTO record = new RawRecordDTO();
                record.GetData(line);
                rawData.RawRecords.Add(record);
            }

            int count = rawData.RawRecords.Count;
            ProcessedDataDTO processedData = new ProcessedDataDTO();
            processedData.ID = rawData.ID;
            // Both arrays are sized to the record count, so index i pairs Dates[i] with
            // ActualClosePrices[i].
            processedData.Dates = new DateTime[count];
            processedData.ActualClosePrices = new double[count];
            for (int i = 0; i < count; i++)
            {
                processedData.Dates[i] = rawData.RawRecords[i].Date;
                processedData.ActualClosePrices[i] = rawData.RawRecords[i].ClosePrice;
            }

            ProcessedDataDTO copy = processedData.Clone();
            Console.WriteLine(copy.ID);
            Console.WriteLine(copy.Dates.Length);
            for (int i = 0; i < copy.Dates.Length; i++)
                Console.WriteLine("{0:yyyy-MM-dd} {1}", copy.Dates[i], copy.ActualClosePrices[i]);
        }
    }
}

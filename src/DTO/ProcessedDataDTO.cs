/*
 * Holds one processed data set: an ID, a date array, a jagged array of input rows, an array of
 * actual outputs, and three close-price arrays (actual, forecast and current). Every array starts
 * null and is assigned from outside. The copy constructor and Clone make a deep copy. The copy can
 * then be edited without changing the source's arrays.
 */
using System;

namespace DTO
{
    public class ProcessedDataDTO
    {
        #region Attributes
        private string _iD;
        private DateTime[] _dates;
        private double[][] _inputs;
        private double[] _actualOutputs;
        private double[] _actualClosePrices;
        private double[] _forecastClosePrices;
        private double[] _curClosePrices;
        #endregion

        #region Properties
        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public DateTime[] Dates
        {
            get { return _dates; }
            set { _dates = value; }
        }

        public double[][] Inputs
        {
            get { return _inputs; }
            set { _inputs = value; }
        }

        public double[] ActualOutputs
        {
            get { return _actualOutputs; }
            set { _actualOutputs = value; }
        }

        public double[] ForecastClosePrices
        {
            get { return _forecastClosePrices; }
            set { _forecastClosePrices = value; }
        }

        public double[] ActualClosePrices
        {
            get { return _actualClosePrices; }
            set { _actualClosePrices = value; }
        }

        public double[] CurClosePrices
        {
            get { return _curClosePrices;}
            set { _curClosePrices = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Every array is left null, and ID keeps its default of null, so callers must assign each
        /// array before reading it.
        /// </summary>
        public ProcessedDataDTO()
        {
            Dates = null;
            Inputs = null;
            ActualOutputs = null;
            ForecastClosePrices = null;
            ActualClosePrices = null;
            CurClosePrices = null;
        }
        #endregion

        #region Clone part
        /// <summary>
        /// A null source gives an object whose fields are all null. Otherwise ID is shared, since
        /// strings are immutable, and each non-null array is copied. Arrays that are null in the
        /// source stay null here.
        /// </summary>
        public ProcessedDataDTO(ProcessedDataDTO source)
        {
            if (source != null)
            {
                _iD = source._iD;
                if (source._dates != null) _dates = (DateTime[])source._dates.Clone();
                if (source._inputs != null)
                {
                    // Array.Clone is shallow, so cloning the outer array alone would share the
                    // inner rows. Instead a new outer array is built and each row is cloned into
                    // it. For example, 3 rows of 5 values give a new 3-slot array holding three
                    // new 5-element arrays.
                    _inputs = new double[source._inputs.Length][];
                    for (int i = 0; i < _inputs.Length; i++)
                        _inputs[i] = (double[])source._inputs[i].Clone();
                }
                if (source._actualOutputs != null) _actualOutputs = (double[])source._actualOutputs.Clone();
                if (source._actualClosePrices != null) _actualClosePrices = (double[])source._actualClosePrices.Clone();
                if (source._forecastClosePrices != null) _forecastClosePrices = (double[])source._forecastClosePrices.Clone();
                if (source._curClosePrices != null) _curClosePrices = (double[])source._curClosePrices.Clone();
            }
        }

        /// <summary>
        /// Delegates to the copy constructor, so the result is a deep copy.
        /// </summary>
        public ProcessedDataDTO Clone()
        {
            return new ProcessedDataDTO(this);
        }
        #endregion
    }
}

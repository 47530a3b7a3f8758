/*
 * Pairs an ID with a list of raw records. The constructor creates an empty list rather than null,
 * so records can be added straight away.
 */
using System.Collections.Generic;

namespace DTO
{
    public class RawDataDTO
    {
        private string _iD;
        private List<RawRecordDTO> _rawRecords;

        public RawDataDTO()
        {
            RawRecords = new List<RawRecordDTO>();
            _iD = null;
        }

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public List<RawRecordDTO> RawRecords
        {
            get { return _rawRecords; }
            set { _rawRecords = value; }
        }
    }
}

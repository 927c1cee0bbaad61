/*
 * Plain holder for one position fix read from NMEA data (time, position, altitudes, fix quality
 * and mode, satellite count, dilution values) plus flags and counts about the file it came from.
 */
using System;

namespace OpenTKLib
{
    public class NmeaCsvData
    {
        public bool firstRecord;
        public bool practicalFirstRecord;
        /// <summary>
        /// -1 means no record index has been stored yet.
        /// </summary>
        public int practicalFirstRecordIndex=-1;
        public int estimatedInterval;
        public int totalNumOfData;
        public bool usedForMatch;
        public DateTime thisFileCreateDateTime;
        public String srcNmeaFilename;

        public DateTime utc;
        public Double lat;
        public Double lon;
        public Double alt;
        public Double altElla;
        public Int32 quality;
        public Int32 mode;
        public Int32 numSat;
        public Double pdop;
        public Double hdop;
        public bool isThisValidTimeData;
    }
}

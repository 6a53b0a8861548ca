/*
 * Stores a date and time display preference as three enum choices and converts between them and a
 * .NET custom date-time format string. The string constructor reads the choices back from an
 * existing pattern, and ToString builds a pattern from them, so a pattern written by ToString
 * parses back to the same choices.
 */
using System;
using System.Linq;

namespace DalsaBex.ALMELIA.Preferences
{
    class DateTimeFormat
    {
        public enum dateformat { YMD, DMY, MDY};
        public enum timeformat { _24HRS, AM_PM};
        public enum yearformat { _long, _short};

        public dateformat m_dateformat;
        public timeformat m_timeformat;
        public yearformat m_yearformat;

        public DateTimeFormat()
        {
            m_dateformat = dateformat.YMD;
            m_timeformat = timeformat._24HRS;
            m_yearformat = yearformat._long;
        }
        public DateTimeFormat(string dtf)
        {
            // Only the first character picks the order, so dtf must be non-empty; an unknown first
            // character falls back to YMD.
            switch (dtf.Substring(0,1))
            {
                case "y":m_dateformat = dateformat.YMD;break;
                case "M":m_dateformat = dateformat.MDY; break;
                case "d":m_dateformat = dateformat.DMY; break; 
                default:m_dateformat = dateformat.YMD; break;
            }
            // Any "yyyy" anywhere means a long year, so "dd-MM-yy HH:mm" gives short.
            m_yearformat = dtf.Contains("yyyy") ? yearformat._long : yearformat._short;
            m_timeformat = dtf.Contains("tt") ? timeformat.AM_PM : timeformat._24HRS;
           
        }
        public void Set(dateformat d)
        {
            m_dateformat = d; 
        }
        public void Set(timeformat t)
        {
            m_timeformat = t;
        }
        public void Set(yearformat y)
        {
            m_yearformat = y;
        }
       
        public override string ToString()
        {
            string y, m, d;
            string DtFormat = "";
           
            y = m_yearformat==yearformat._long?"yyyy":"yy";
            m = "MM";
            d = "dd";

            string TimeFormat = m_timeformat == timeformat._24HRS ? "HH:mm:ss" : "hh:mm:ss tt";

            switch (m_dateformat)
            {
                // For example, DMY with a short year and AM_PM gives "dd-MM-yy hh:mm:ss tt".
                case dateformat.YMD: DtFormat = y + "-" + m + "-" + d; break;
                case dateformat.DMY: DtFormat = d + "-" + m + "-" + y; break;
                case dateformat.MDY: DtFormat = m + "-" + d + "-" + y; break;
            }
            return DtFormat + " " + TimeFormat;
        }
    }
}

/*
 * Entity for a named time range used by chart data, with its bounds held as text and linked to the
 * chart rows that use it.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class TIMEDIMENSION
    {
        public TIMEDIMENSION()
        {
            this.CHART_DATA = new HashSet<CHART_DATA>();
        }
    
        public long TIMEID { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// The day and year bounds are strings, not numbers, so callers must parse them before
        /// doing arithmetic.
        /// </summary>
        public string FROMNUMDAYS { get; set; }
        public string TONUMDAYS { get; set; }
        public string TODAYNOW { get; set; }
        public string FROMNUMYEAR { get; set; }
        public string TONUMYEAR { get; set; }
        public string TOYEARNOW { get; set; }
        /// <summary>
        /// TIMEINTERVALID and ACTIVE are nullable ints, so a row may lack either value.
        /// </summary>
        public Nullable<int> TIMEINTERVALID { get; set; }
        public Nullable<int> ACTIVE { get; set; }
    
        public virtual ICollection<CHART_DATA> CHART_DATA { get; set; }
    }
}

namespace ScoripWS.BackEndClasses
{
    using System;
    
    /// <summary>
    /// One set of values stored for an indicator on a date.
    /// </summary>
    public class KPIDATA
    {
        public long KDID { get; set; }
        public Nullable<long> KPIID { get; set; }
        public System.DateTime DATEDONE { get; set; }
        public Nullable<decimal> ACTUALVAL { get; set; }
        public Nullable<decimal> GOALVAL { get; set; }
        public Nullable<decimal> REDLIMITVAL { get; set; }
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
    }
}

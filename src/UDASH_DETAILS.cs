/*
 * Entity for one placement on a user dashboard, tying a chart-data row to a column and row
 * position within a dashboard, with audit stamps.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    
    public class UDASH_DETAILS
    {
        public long UDDID { get; set; }
        /// <summary>
        /// UDID and CDID are nullable, so the USER_DASHBOARDS or CHART_DATA navigation may be null.
        /// </summary>
        public Nullable<long> UDID { get; set; }
        /// <summary>
        /// COLNUM and ROWNUM are both nullable, so a placement can exist without a grid position.
        /// </summary>
        public Nullable<int> COLNUM { get; set; }
        public Nullable<int> ROWNUM { get; set; }
        public Nullable<long> CDID { get; set; }
        public Nullable<int> ACTIVE { get; set; }
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
        public Nullable<long> UsrUpdated { get; set; }
        public Nullable<System.DateTime> UsrDateUpdated { get; set; }
        public Nullable<long> UsrDeleted { get; set; }
        public Nullable<System.DateTime> UsrDateDeleted { get; set; }
    
        /// <summary>
        /// The class has only single-valued navigations, so it needs no constructor to set up
        /// collections.
        /// </summary>
        public virtual CHART_DATA CHART_DATA { get; set; }
        public virtual USER_DASHBOARDS USER_DASHBOARDS { get; set; }
    }
}

/*
 * Entity for a user's dashboard, holding a description, an optional validity window, an owner and
 * audit stamps. It owns the placement rows that lay out its charts.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class USER_DASHBOARDS
    {
        /// <summary>
        /// UDASH_DETAILS starts as an empty set, so placements can be added to a new dashboard
        /// before it is saved.
        /// </summary>
        public USER_DASHBOARDS()
        {
            this.UDASH_DETAILS = new HashSet<UDASH_DETAILS>();
        }
    
        public long UDID { get; set; }
        /// <summary>
        /// VALIDFROM and VALIDTO are both nullable, so either end of the validity window can be
        /// left open.
        /// </summary>
        public Nullable<System.DateTime> VALIDTO { get; set; }
        public Nullable<int> ACTIVE { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// USERID is nullable, so a dashboard may have no owner and the USERS navigation is then
        /// null.
        /// </summary>
        public Nullable<long> USERID { get; set; }
        public Nullable<System.DateTime> VALIDFROM { get; set; }
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
        public Nullable<long> UsrUpdated { get; set; }
        public Nullable<System.DateTime> UsrDateUpdated { get; set; }
        public Nullable<long> UsrDeleted { get; set; }
        public Nullable<System.DateTime> UsrDateDeleted { get; set; }
    
        /// <summary>
        /// Each placement in this collection points back to this dashboard through its UDID.
        /// </summary>
        public virtual ICollection<UDASH_DETAILS> UDASH_DETAILS { get; set; }
        public virtual USERS USERS { get; set; }
    }
}

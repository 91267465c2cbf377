/*
 * Entity for one subscription purchase, joining a subscriber to the cost entry bought, with start
 * and optional end dates, a licence number and audit stamps.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    
    public class SUBSCR_SUBSCRIBER
    {
        public long SSUBID { get; set; }
        /// <summary>
        /// STCID and SUBID are both nullable, so either navigation below may be null for a purchase
        /// row.
        /// </summary>
        public Nullable<long> STCID { get; set; }
        /// <summary>
        /// DATEDONE is required, but DATEEND may be null, so code comparing end dates must handle
        /// the null case.
        /// </summary>
        public System.DateTime DATEDONE { get; set; }
        public Nullable<System.DateTime> DATEEND { get; set; }
        public Nullable<long> SUBID { get; set; }
        public Nullable<int> LICNUMBER { get; set; }
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
        public Nullable<long> UsrUpdated { get; set; }
        public Nullable<System.DateTime> UsrDateUpdated { get; set; }
        public Nullable<long> UsrDeleted { get; set; }
        /// <summary>
        /// The deletion-date property here is spelled UUsrDateDeleted, unlike UsrDateDeleted
        /// elsewhere, so code copying audit fields by name must use this spelling.
        /// </summary>
        public Nullable<System.DateTime> UUsrDateDeleted { get; set; }
    
        public virtual SUBSCRIPTION_TYPECOST SUBSCRIPTION_TYPECOST { get; set; }
        public virtual SUBSCRIBER SUBSCRIBER { get; set; }
    }
}

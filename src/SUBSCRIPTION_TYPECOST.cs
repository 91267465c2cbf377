/*
 * Entity for one price entry of a subscription type, with a validity date, licence-count bounds
 * and a per-user KPI figure, linked to its type and to the purchases that used it.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class SUBSCRIPTION_TYPECOST
    {
        public SUBSCRIPTION_TYPECOST()
        {
            this.SUBSCR_SUBSCRIBER = new HashSet<SUBSCR_SUBSCRIBER>();
        }
    
        public long STCID { get; set; }
        public string DESCRIPTION { get; set; }
        public decimal PRICE { get; set; }
        /// <summary>
        /// VALIDTO is non-nullable, so a new instance holds DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime VALIDTO { get; set; }
        /// <summary>
        /// STID is nullable, so a cost row may have no type and SUBSCRIPTION_TYPES is then null.
        /// </summary>
        public Nullable<long> STID { get; set; }
        public Nullable<int> FROMLIC { get; set; }
        public Nullable<int> TOLIC { get; set; }
        public Nullable<int> KPISPERUSER { get; set; }
    
        public virtual ICollection<SUBSCR_SUBSCRIBER> SUBSCR_SUBSCRIBER { get; set; }
        public virtual SUBSCRIPTION_TYPES SUBSCRIPTION_TYPES { get; set; }
    }
}

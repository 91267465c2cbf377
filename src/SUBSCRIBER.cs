/*
 * Entity for a subscriber row, holding contact, login, country and tax-number details plus audit
 * stamps. It links to its charts, departments, KPIs and subscription purchases.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class SUBSCRIBER
    {
        /// <summary>
        /// Every collection navigation starts as an empty HashSet, so new related rows can be added
        /// before the subscriber is saved without a null check.
        /// </summary>
        public SUBSCRIBER()
        {
            this.CHART_DATA = new HashSet<CHART_DATA>();
            this.DEPARTMENTS = new HashSet<DEPARTMENTS>();
            this.KPIS = new HashSet<KPIS>();
            this.SUBSCR_SUBSCRIBER = new HashSet<SUBSCR_SUBSCRIBER>();
        }
    
        public long SUBID { get; set; }
        public string NAME { get; set; }
        public string SURNAME { get; set; }
        public string COMPANYNAME { get; set; }
        public string ADDRESS { get; set; }
        public string CITY { get; set; }
        public string ZIPCODE { get; set; }
        public string TELEPHONE { get; set; }
        public string MOBILE { get; set; }
        public string RESPONSIBLE { get; set; }
        public string EMAIL { get; set; }
        public string USERNAME { get; set; }
        public string PASSWD { get; set; }
        /// <summary>
        /// COUNTRYID is nullable, so a subscriber may exist without a country; the COUNTRIES
        /// navigation is then null.
        /// </summary>
        public Nullable<long> COUNTRYID { get; set; }
        public Nullable<int> ADMATERIAL { get; set; }
        /// <summary>
        /// HASVIES is a non-nullable int, so a new instance starts at 0 unless set.
        /// </summary>
        public int HASVIES { get; set; }
        public string VIESNUM { get; set; }
        /// <summary>
        /// ACTIVE is a nullable int rather than a bool, so code must handle null as well as its
        /// numeric values.
        /// </summary>
        public Nullable<int> ACTIVE { get; set; }
        /// <summary>
        /// These six fields record which user id inserted, updated and deleted the row and when,
        /// each nullable until that action happens.
        /// </summary>
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
        public Nullable<long> UsrUpdated { get; set; }
        public Nullable<System.DateTime> UsrDateUpdated { get; set; }
        public Nullable<long> UsrDeleted { get; set; }
        public Nullable<System.DateTime> UsrDateDeleted { get; set; }
    
        /// <summary>
        /// The navigations are virtual so EF can substitute proxies that load related rows on first
        /// access when lazy loading is on.
        /// </summary>
        public virtual ICollection<CHART_DATA> CHART_DATA { get; set; }
        public virtual COUNTRIES COUNTRIES { get; set; }
        public virtual ICollection<DEPARTMENTS> DEPARTMENTS { get; set; }
        public virtual ICollection<KPIS> KPIS { get; set; }
        public virtual ICollection<SUBSCR_SUBSCRIBER> SUBSCR_SUBSCRIBER { get; set; }
    }
}

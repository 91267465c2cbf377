/*
 * Entity for an application user, holding contact and login fields, an optional department and
 * audit stamps. It links to the user's KPI assignments and dashboards.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class USERS
    {
        /// <summary>
        /// Both collection navigations start empty, so KPI links and dashboards can be attached to
        /// a new user before it is saved.
        /// </summary>
        public USERS()
        {
            this.KPI_USER = new HashSet<KPI_USER>();
            this.USER_DASHBOARDS = new HashSet<USER_DASHBOARDS>();
        }
    
        public long USERID { get; set; }
        public string NAME { get; set; }
        public string SURNAME { get; set; }
        public string TELEPHONE { get; set; }
        public string MOBILE { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// DEPID is nullable, so a user may belong to no department and DEPARTMENTS is then null.
        /// </summary>
        public Nullable<long> DEPID { get; set; }
        /// <summary>
        /// USERNAME and PASSWD are plain string properties and are stored as they are assigned.
        /// </summary>
        public string USERNAME { get; set; }
        public string PASSWD { get; set; }
        /// <summary>
        /// ACTIVE is a nullable int, so filters on it must decide how to treat null.
        /// </summary>
        public Nullable<int> ACTIVE { get; set; }
        public Nullable<long> UsrInserted { get; set; }
        public Nullable<System.DateTime> UsrDateInserted { get; set; }
        public Nullable<long> UsrUpdated { get; set; }
        public Nullable<System.DateTime> UsrDateUpdated { get; set; }
        public Nullable<long> UsrDeleted { get; set; }
        public Nullable<System.DateTime> UsrDateDeleted { get; set; }
    
        public virtual DEPARTMENTS DEPARTMENTS { get; set; }
        /// <summary>
        /// Virtual navigations let EF load related KPI links and dashboards on first access when
        /// lazy loading is enabled.
        /// </summary>
        public virtual ICollection<KPI_USER> KPI_USER { get; set; }
        public virtual ICollection<USER_DASHBOARDS> USER_DASHBOARDS { get; set; }
    }
}

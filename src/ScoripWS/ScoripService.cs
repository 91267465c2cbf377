using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ScoripWS.BackEndClasses;
using ScoripWS.FrontEndClasses;

namespace ScoripWS
{
    /// <summary>
    /// Serves IScoripService from the database-first model; each call opens its own context and
    /// checks the credentials again.
    /// </summary>
    public class ScoripService : IScoripService
    {
        /// <summary>
        /// The user whose name and stored password equal the given ones and whose ACTIVE is 1, or
        /// null; a null ACTIVE does not sign in.
        /// </summary>
        private static USERS SignIn(DB_A65D66_dalsalorEntities db, string userN, string passwd)
        {
            return db.USERS.FirstOrDefault(u => u.USERNAME == userN && u.PASSWD == passwd && u.ACTIVE == 1);
        }

        /// <summary>
        /// 1 when the credentials sign in, else 0.
        /// </summary>
        public int CheckUser(string UserN, string Passwd)
        {
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                return SignIn(db, UserN, Passwd) == null ? 0 : 1;
            }
        }

        /// <summary>
        /// The indicators assigned to the user through KPI_USER; empty when the credentials fail.
        /// </summary>
        public List<KPI> getKPIs(string userN, string pass)
        {
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                var user = SignIn(db, userN, pass);
                if (user == null)
                    return new List<KPI>();
                return (from ku in db.KPI_USER
                        join k in db.KPIS on ku.KPIID equals k.KPIID
                        where ku.USERID == user.USERID
                        select new KPI { KPIID = k.KPIID, DESCRIPTION = k.DESCRIPTION }).ToList();
            }
        }

        /// <summary>
        /// 1 when the row is stored; 0 when the credentials fail or the KPI is not the user's; -1
        /// when a value does not parse in the invariant culture.
        /// </summary>
        public int InsertKPIData(string datedone, string KPI, string actualval, string goalval, string redLimitval, string username, string passwd)
        {
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                var user = SignIn(db, username, passwd);
                if (user == null)
                    return 0;
                var inv = CultureInfo.InvariantCulture;
                // Float, not Number: "12,5" must fail rather than read as 125.
                if (!DateTime.TryParse(datedone, inv, DateTimeStyles.None, out var date)
                    || !long.TryParse(KPI, NumberStyles.Integer, inv, out var kpiId)
                    || !decimal.TryParse(actualval, NumberStyles.Float, inv, out var actual)
                    || !decimal.TryParse(goalval, NumberStyles.Float, inv, out var goal)
                    || !decimal.TryParse(redLimitval, NumberStyles.Float, inv, out var redLimit))
                    return -1;
                if (!db.KPI_USER.Any(ku => ku.USERID == user.USERID && ku.KPIID == kpiId))
                    return 0;
                db.KPIDATA.Add(new KPIDATA
                {
                    KPIID = kpiId,
                    DATEDONE = date,
                    ACTUALVAL = actual,
                    GOALVAL = goal,
                    REDLIMITVAL = redLimit,
                    UsrInserted = user.USERID,
                    UsrDateInserted = DateTime.Now
                });
                db.SaveChanges();
                return 1;
            }
        }
    }
}

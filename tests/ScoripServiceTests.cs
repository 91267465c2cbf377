/*
 * Builds a fresh database once per test run, seeds it, and then hosts the service once on a fixed
 * local address. The static constructor runs before any test, so every test sees the same two
 * users and two indicators and the rows that other tests have inserted. Anna is active and owns
 * Sales. Ben has no ACTIVE value and owns Costs. Assertions compare raw JSON reply text, so they
 * depend on how the host wraps each result.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using ScoripWS.BackEndClasses;
using Xunit;

namespace ScoripWS.Tests
{
    /// <summary>
    /// Calls the operations over HTTP through the start's host, on a database made from Schema.sql.
    /// </summary>
    public class ScoripServiceTests
    {
        private const string Address = "http://localhost:8734/ScoripTests/";
        /// <summary>
        /// Keys the database generated for the seeded rows, read back after saving so tests can
        /// name them.
        /// </summary>
        private static readonly long annaId, salesId, costsId;

        static ScoripServiceTests()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Deleting the old file first keeps one run's KPIDATA rows from reaching the next run.
            File.Delete(Path.Combine(dir, "scorip.db"));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(dir, "scorip.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "Schema.sql")), connection))
                    command.ExecuteNonQuery();
            }
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                var anna = db.USERS.Add(new USERS { USERNAME = "anna", PASSWD = "pw", ACTIVE = 1 });
                // ACTIVE is left unset, so it stays null and SignIn refuses ben even with the
                // right password.
                var ben = db.USERS.Add(new USERS { USERNAME = "ben", PASSWD = "pw" });
                var sales = db.KPIS.Add(new KPIS { DESCRIPTION = "Sales" });
                var costs = db.KPIS.Add(new KPIS { DESCRIPTION = "Costs" });
                // This first save sets the generated USERID and KPIID values that the KPI_USER
                // rows below refer to.
                db.SaveChanges();
                db.KPI_USER.Add(new KPI_USER { USERID = anna.USERID, KPIID = sales.KPIID });
                db.KPI_USER.Add(new KPI_USER { USERID = ben.USERID, KPIID = costs.KPIID });
                db.SaveChanges();
                annaId = anna.USERID;
                salesId = sales.KPIID;
                costsId = costs.KPIID;
            }
            // Under Mono, ServiceHost.Open leaves an ambient transaction on its thread, which the
            // test's own connections would then join and hold open.
            var opener = new Thread(() => Program.Host(Address));
            opener.Start();
            // Joining ensures the host is open before any test posts to it.
            opener.Join();
        }

        private static string Post(string operation, string json)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Sends a POST, which the endpoint needs for a body; the JSON member names must
                // match the operation's parameter names.
                return client.UploadString(Address + operation, json);
            }
        }

        private static string Insert(string kpi, string actual, string passwd)
        {
            // Only the indicator, the actual value and the password vary; the date, goal 15, red
            // limit 10 and user anna are fixed.
            return Post("InsertKPIData", "{\"datedone\":\"2026-12-01\",\"KPI\":\"" + kpi + "\",\"actualval\":\"" + actual
                + "\",\"goalval\":\"15\",\"redLimitval\":\"10\",\"username\":\"anna\",\"passwd\":\"" + passwd + "\"}");
        }

        [Fact]
        public void CheckUserAnswersOneForAnActiveUser()
        {
            // The reply wraps the result in a member named after the operation plus "Result".
            Assert.Equal("{\"CheckUserResult\":1}", Post("CheckUser", "{\"UserN\":\"anna\",\"Passwd\":\"pw\"}"));
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndANullActive()
        {
            Assert.Equal("{\"CheckUserResult\":0}", Post("CheckUser", "{\"UserN\":\"anna\",\"Passwd\":\"x\"}"));
            Assert.Equal("{\"CheckUserResult\":0}", Post("CheckUser", "{\"UserN\":\"ben\",\"Passwd\":\"pw\"}"));
        }

        [Fact]
        public void GetKPIsListsOnlyTheUsersOwnIndicators()
        {
            var reply = Post("getKPIs", "{\"userN\":\"anna\",\"pass\":\"pw\"}");
            Assert.Contains("\"DESCRIPTION\":\"Sales\"", reply);
            // Costs is assigned only to ben, so it must not appear for anna.
            Assert.DoesNotContain("Costs", reply);
        }

        [Fact]
        public void InsertKPIDataStoresTheRow()
        {
            Assert.Equal("{\"InsertKPIDataResult\":1}", Insert(salesId.ToString(), "12.5", "pw"));
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                // Single needs exactly one match, and no other test stores the value 12.5.
                var row = db.KPIDATA.Single(d => d.KPIID == salesId && d.ACTUALVAL == 12.5m);
                Assert.Equal(new DateTime(2026, 12, 1), row.DATEDONE);
                Assert.Equal(15m, row.GOALVAL);
                Assert.Equal(10m, row.REDLIMITVAL);
                Assert.Equal(annaId, row.UsrInserted);
            }
        }

        [Fact]
        public void InsertKPIDataRefusesBadValuesAndOthersIndicators()
        {
            Assert.Equal("{\"InsertKPIDataResult\":0}", Insert(salesId.ToString(), "1", "x"));
            // The comma fails Float parsing, so -1 comes back before the ownership check runs.
            Assert.Equal("{\"InsertKPIDataResult\":-1}", Insert(salesId.ToString(), "12,5", "pw"));
            Assert.Equal("{\"InsertKPIDataResult\":0}", Insert(costsId.ToString(), "1", "pw"));
            using (var db = new DB_A65D66_dalsalorEntities())
            {
                // All three refused inserts used the value 1, so finding no such row shows none of
                // them was stored.
                Assert.False(db.KPIDATA.Any(d => d.KPIID == costsId || d.ACTUALVAL == 1m));
            }
        }
    }
}

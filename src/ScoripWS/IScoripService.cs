/*
 * WCF contract for a JSON-over-POST web service with three operations: checking a login, listing
 * KPIs, and inserting one KPI data value. Every request repeats the user name and password in its
 * body instead of relying on a session.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using ScoripWS.BackEndClasses;
using ScoripWS.FrontEndClasses;

namespace ScoripWS
{
    [ServiceContract]
    public interface IScoripService
    {
        /// <summary>
        /// With a Wrapped body style, the request is one JSON object whose members are named after
        /// the parameters, e.g. {"UserN":"a","Passwd":"b"}. The names must match exactly.
        /// </summary>
        [WebInvoke(Method = "POST",
              BodyStyle = WebMessageBodyStyle.Wrapped,
              RequestFormat = WebMessageFormat.Json,
              ResponseFormat = WebMessageFormat.Json,
              UriTemplate = "CheckUser")]
        [OperationContract]
        int CheckUser(string UserN, string Passwd);

        /// <summary>
        /// The parameter names here are userN and pass, not UserN and Passwd, so clients must
        /// change the JSON member names between calls.
        /// </summary>
        [WebInvoke(Method = "POST",
              BodyStyle = WebMessageBodyStyle.Wrapped,
              RequestFormat = WebMessageFormat.Json,
              ResponseFormat = WebMessageFormat.Json,
              UriTemplate = "getKPIs")]
        [OperationContract]
        List<KPI> getKPIs(string userN, string pass);

        /// <summary>
        /// Every argument, including the date and the numeric values, is declared as string, so
        /// callers send them quoted.
        /// </summary>
        [WebInvoke(Method = "POST",
              BodyStyle = WebMessageBodyStyle.Wrapped,
              RequestFormat = WebMessageFormat.Json,
              ResponseFormat = WebMessageFormat.Json,
              UriTemplate = "InsertKPIData")]
        [OperationContract]
        int InsertKPIData(string datedone, string KPI, string actualval, string goalval, string redLimitval, string username, string passwd);
    }
}   

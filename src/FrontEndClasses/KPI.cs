namespace ScoripWS.FrontEndClasses
{
    /// <summary>
    /// One indicator assigned to the calling user, as getKPIs returns it.
    /// </summary>
    public class KPI
    {
        public long KPIID { get; set; }
        public string DESCRIPTION { get; set; }
    }
}

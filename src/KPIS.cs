namespace ScoripWS.BackEndClasses
{
    /// <summary>
    /// An indicator, assigned to users through KPI_USER.
    /// </summary>
    public class KPIS
    {
        public long KPIID { get; set; }
        public string DESCRIPTION { get; set; }
    }
}

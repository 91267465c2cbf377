namespace ScoripWS.BackEndClasses
{
    using System;
    
    /// <summary>
    /// Assigns one indicator to one user.
    /// </summary>
    public class KPI_USER
    {
        public long KUID { get; set; }
        public Nullable<long> KPIID { get; set; }
        public Nullable<long> USERID { get; set; }
    }
}

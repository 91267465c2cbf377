/*
 * Entity Framework 6 context for the backing database, exposing one DbSet per entity type through
 * which queries, inserts and updates flow. The model comes from mapping metadata that the
 * configured connection string must carry, not from conventions applied to these classes.
 */
namespace ScoripWS.BackEndClasses
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class DB_A65D66_dalsalorEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string named DB_A65D66_dalsalorEntities from the application's
        /// configuration file; if that entry is absent, EF raises an error when the context is
        /// first used.
        /// </summary>
        public DB_A65D66_dalsalorEntities()
            : base("name=DB_A65D66_dalsalorEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from inferring a model from the entity classes; reaching this
            // line means the connection string supplied no mapping metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The DbSet properties are virtual, so a subclass or test double can replace any set
        /// without touching callers.
        /// </summary>
        public virtual DbSet<CALC_KPI_DETAILS> CALC_KPI_DETAILS { get; set; }
        public virtual DbSet<CALC_KPIS> CALC_KPIS { get; set; }
        public virtual DbSet<CHART_DATA> CHART_DATA { get; set; }
        public virtual DbSet<CHART_KPIS> CHART_KPIS { get; set; }
        public virtual DbSet<CHARTTYPES> CHARTTYPES { get; set; }
        public virtual DbSet<CITIES> CITIES { get; set; }
        public virtual DbSet<COUNTRIES> COUNTRIES { get; set; }
        public virtual DbSet<DEPARTMENTS> DEPARTMENTS { get; set; }
        public virtual DbSet<DESIGNTYPES> DESIGNTYPES { get; set; }
        public virtual DbSet<KPI_USER> KPI_USER { get; set; }
        public virtual DbSet<KPIDATA> KPIDATA { get; set; }
        public virtual DbSet<KPIS> KPIS { get; set; }
        public virtual DbSet<KPIS_LOCKDATA> KPIS_LOCKDATA { get; set; }
        public virtual DbSet<SUBSCR_SUBSCRIBER> SUBSCR_SUBSCRIBER { get; set; }
        public virtual DbSet<SUBSCRIBER> SUBSCRIBER { get; set; }
        public virtual DbSet<SUBSCRIPTION_TYPECOST> SUBSCRIPTION_TYPECOST { get; set; }
        public virtual DbSet<SUBSCRIPTION_TYPES> SUBSCRIPTION_TYPES { get; set; }
        public virtual DbSet<TIMEDIMENSION> TIMEDIMENSION { get; set; }
        public virtual DbSet<UDASH_DETAILS> UDASH_DETAILS { get; set; }
        public virtual DbSet<USER_DASHBOARDS> USER_DASHBOARDS { get; set; }
        public virtual DbSet<USERS> USERS { get; set; }
        public virtual DbSet<INSERTLOG> INSERTLOG { get; set; }
    }
}

/*
 * Entity for a subscription type, giving its duration, trial and active flags, and the cost rows
 * priced under it.
 */
namespace ScoripWS.BackEndClasses
{
    using System;
    using System.Collections.Generic;
    
    public class SUBSCRIPTION_TYPES
    {
        public SUBSCRIPTION_TYPES()
        {
            this.SUBSCRIPTION_TYPECOST = new HashSet<SUBSCRIPTION_TYPECOST>();
        }
    
        public long STID { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// NODAYS is a required int, while NUMMONTHS is a nullable double and can hold fractional
        /// months such as 1.5.
        /// </summary>
        public int NODAYS { get; set; }
        public Nullable<double> NUMMONTHS { get; set; }
        public Nullable<int> ISTRIAL { get; set; }
        public Nullable<int> ACTIVE { get; set; }
    
        public virtual ICollection<SUBSCRIPTION_TYPECOST> SUBSCRIPTION_TYPECOST { get; set; }
    }
}

namespace ScoripWS.BackEndClasses
{
    /// <summary>
    /// Left empty: no operation reads or writes it, so the model does not map it.
    /// </summary>
    public class CALC_KPIS
    {
    }
}

namespace PV_Size_WPF_01
{
    /// <summary>
    /// Statistics of one sizing study, owned by each ResultsInfoClass. No caller records or reads
    /// any, so it has no members.
    /// </summary>
    public class MYSTATS
    {
    }
}

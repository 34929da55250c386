namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Marks prepares whose input arrives as scroll deltas.
    /// </summary>
    public interface IRequiresScrollInput
    {
    }
}

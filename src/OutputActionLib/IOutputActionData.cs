namespace PRIRORA.NetworkTypes.OutputActionLib
{
    /// <summary>
    /// Data that an output action sends, the counterpart of IInputActionData.
    /// </summary>
    public interface IOutputActionData : System.IComparable
    {
    }
}

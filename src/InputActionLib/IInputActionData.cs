using System.Collections.Generic;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    /// <summary>
    /// This is used to allow InputAction Actions Report to only allow sending events that are of a similar type.
    /// For example, leaving some events as bool (current trigger slider keys), and sending others with extra data, i.e. numbers vs simple true / false actions
    /// </summary>
    public interface IInputActionData : System.IComparable
    {
        /// <summary>
        /// Extra numeric data carried with an action; implementations must also provide a
        /// comparison through IComparable.
        /// </summary>
        IEnumerable<int>Numbers { get; }
    }
}

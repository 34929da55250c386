/*
 * Tags which kind of direct data is meant: the project system or a modal dialog.
 */
namespace PRIRORA.NetworkTypes.DirectData
{
    public enum DirectDataType
    {
        ProjectSystem,
        ModalDialog,
    }
}

/*
 * Path linking modes: disabled, copy, link, or link with fast setup.
 */
namespace PRIRORA.NetworkTypes.Enums
{
    public enum PathLinkMode
    {
        Disabled,

        Copy,

        Link,

        LinkFastSetup,
    }
}

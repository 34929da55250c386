/*
 * Attribute that builds one Classification from a title and a daisy-chain flag when constructed,
 * and exposes it; at most one may be placed on any kind of target.
 */
using System;

namespace PRIRORA.NetworkTypes.IODevice
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class DeviceClassificationAttribute : Attribute
    {
        private readonly Classification m_classification;

        public DeviceClassificationAttribute(string title, bool daisyChainable = false)
        {
            m_classification = new Classification(title, daisyChainable);
        }

        public Classification Classification => m_classification;
    }
}

/*
 * Attribute whose constructor accepts a string and keeps nothing.
 */
using System;
using System.Resources;

namespace NetworkTypes
{
    class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}

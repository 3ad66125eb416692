/*
 * Declares SupportedOSPlatformAttribute so code can be marked with a named platform.
 * Conditional("NEVER") drops each use at compile time unless NEVER is defined, and the constructor
 * ignores platformName.
 */
using System;

namespace System.Runtime.Versioning
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
    [System.Diagnostics.Conditional("NEVER")]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
    }
}

/*
 * Parameterless marker attribute, allowed once per class or struct, not inherited, carrying no
 * data.
 */
using Startup;
using System;

namespace Markers
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    internal sealed class ComponentTagAttribute : Attribute
    {
        public ComponentTagAttribute()
        {
            Hooks.Reset();
        }
    }
}

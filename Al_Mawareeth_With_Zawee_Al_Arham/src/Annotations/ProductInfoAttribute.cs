/*
 * Marker attribute that carries three on/off settings and a text key, each read and written
 * through a paired get and set method; any number of them may be placed on assemblies, types,
 * members, parameters or delegates, and derived types do not inherit them.
 */
using Startup;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Annotations
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
    [ComVisible(true)]
    internal sealed class ProductInfoAttribute : Attribute
    {
        private bool enabled;

        private bool strictMode;

        private bool trialAllowed;

        private string key;

        /// <summary>
        /// Each get/set pair only reads or writes its one backing field, with no checks, so any
        /// value given, null included, is stored as is.
        /// </summary>
        [SpecialName]
        public bool GetEnabled()
        {
            return enabled;
        }

        [SpecialName]
        public void SetEnabled(bool value)
        {
            enabled = value;
        }

        [SpecialName]
        public bool GetStrictMode()
        {
            return strictMode;
        }

        [SpecialName]
        public void SetStrictMode(bool value)
        {
            strictMode = value;
        }

        [SpecialName]
        public string GetKey()
        {
            return key;
        }

        [SpecialName]
        public void SetKey(string value)
        {
            key = value;
        }

        [SpecialName]
        public bool GetTrialAllowed()
        {
            return trialAllowed;
        }

        [SpecialName]
        public void SetTrialAllowed(bool value)
        {
            trialAllowed = value;
        }

        /// <summary>
        /// Every instance starts with all three flags on and an empty key, so an attribute applied
        /// without setting anything reports enabled, strict and trial allowed.
        /// </summary>
        public ProductInfoAttribute()
        {
            Hooks.Reset();
            enabled = true;
            strictMode = true;
            trialAllowed = true;
            key = "";
        }
    }
}

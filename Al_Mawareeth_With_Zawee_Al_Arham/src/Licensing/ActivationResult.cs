/*
 * The states a licence check can end in. The activation screen chooses its panel from them and
 * the provider's server paths report their refusals with them.
 */
namespace ActivationTypes
{
    internal enum ActivationResult
    {
        /// <summary>No licence, or one that failed its checks.</summary>
        LicenseNotFound,
        /// <summary>A licence whose signature, fields and machine all check out.</summary>
        LicenseExistsAndValid,
        /// <summary>A valid licence that was deactivated on this machine; it waits for reactivation.</summary>
        LicenseExistsAndExpiredMin,
        /// <summary>The licence server gave no usable answer.</summary>
        ServerUnreachable
    }
}

// A stand-in for the PDF compressor SDK's licence query. It holds no licence and always says so;
// there is no key and no setting that changes that. Only a test's own call to SetLicenseInfo,
// which is internal to the tests, can give it another licence.
using System;

namespace Evviria.PdfCompressor
{
    public enum LicenseState
    {
        LicenseValid,
        LicenseExpired,
        LicenseEmpty
    }

    public enum LicenseType
    {
        LicenseDemo,
        LicenseLimitedCountdown,
        LicenseRegularCountdown,
        LicenseLimitedUnlimited
    }

    /// <summary>
    /// What License.GetLicenseInfo returns.
    /// </summary>
    public class LicenseInfo
    {
        internal LicenseInfo(LicenseState status, LicenseType type, ulong remainingPages, DateTime expirationDate)
        {
            this.Status = status;
            this.Type = type;
            this.RemainingPages = remainingPages;
            this.ExpirationDate = expirationDate;
        }

        public LicenseState Status { get; }

        public LicenseType Type { get; }

        public ulong RemainingPages { get; }

        /// <summary>
        /// DateTime.MaxValue when the licence has no expiry date.
        /// </summary>
        public DateTime ExpirationDate { get; }

        public bool HasUnlimitedPages()
        {
            return this.Type == LicenseType.LicenseLimitedUnlimited;
        }
    }

    public static class License
    {
        private static LicenseInfo info = new LicenseInfo(LicenseState.LicenseEmpty, LicenseType.LicenseDemo, 0, DateTime.MaxValue);

        public static LicenseInfo GetLicenseInfo()
        {
            return info;
        }

        internal static void SetLicenseInfo(LicenseInfo licenseInfo)
        {
            info = licenseInfo;
        }
    }
}

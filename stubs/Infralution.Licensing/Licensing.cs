// Stand-in for the licensing library: the evaluation monitor counts real days since the first run,
// and the key check refuses every key (the key format cannot be known, and no key is made).
using System;
using System.Globalization;
using Microsoft.Win32;

namespace Infralution.Licensing
{
    /// <summary>Counts the days since the product's first use on this machine.</summary>
    public class EvaluationMonitor
    {
        private const string DateFormat = "yyyy-MM-dd";

        public EvaluationMonitor(string productName)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Evaluations\" + productName))
                {
                    object stored = key.GetValue("FirstUse");
                    if (stored == null)
                    {
                        // First use: record today.
                        key.SetValue("FirstUse", DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture));
                        return;
                    }
                    DateTime first;
                    if (!DateTime.TryParseExact(stored.ToString(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out first) || first > DateTime.Today)
                    {
                        Invalid = true;
                        return;
                    }
                    DaysInUse = (DateTime.Today - first).Days;
                }
            }
            catch (Exception)
            {
                // The record cannot be read or written.
                Invalid = true;
            }
        }

        /// <summary>Whole days since the first use (0 when the record is invalid).</summary>
        public int DaysInUse { get; private set; }

        /// <summary>True when the first-use record is unreadable or lies in the future.</summary>
        public bool Invalid { get; private set; }
    }

    /// <summary>A validated licence. None can be created here.</summary>
    public class EncryptedLicense
    {
        internal EncryptedLicense()
        {
        }
    }

    /// <summary>Checks licence keys against the product's licence parameters.</summary>
    public class EncryptedLicenseProvider
    {
        /// <summary>Refuses every key: returns null, meaning "not licensed".</summary>
        public EncryptedLicense ValidateLicenseKey(string licenseParameters, string licenseKey)
        {
            return null;
        }
    }
}

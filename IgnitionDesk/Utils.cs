/*
 * Provides small helpers for reading and writing string values under the current-user or
 * local-machine registry hive, protecting strings with Windows DPAPI for the current user, and
 * checking whether a host answers a ping. Each registry helper closes its key in a finally block.
 * Unprotect falls back to returning its input when decryption fails.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace IgnitionDesk
{
    static class Utils
    {
        public enum RegLocation
        {
            CurrentUser,
            LocalMachine
        };

        /// <summary>
        /// CreateSubKey opens the key or creates it along with any missing parent keys, so the path
        /// need not exist beforehand.
        /// </summary>
        public static void Key_SetValue(RegLocation Reg, string keyPath, string keyName, string keyValue)
        {
            RegistryKey _regkey = null;
            if (Reg == RegLocation.CurrentUser)
            {
                _regkey = Registry.CurrentUser.CreateSubKey(keyPath);
            }
            else if (Reg == RegLocation.LocalMachine)
            {
                _regkey = Registry.LocalMachine.CreateSubKey(keyPath);
            }
            try
            {
                _regkey.SetValue(keyName, keyValue);
            }
            finally
            {
                _regkey.Close();
            }
        }

        /// <summary>
        /// Unlike Key_SetValue, this opens the key read-only and does not create it. A missing key
        /// gives null, and a missing value under an existing key gives an empty string.
        /// </summary>
        public static object Key_GetValue(RegLocation Reg, string keyPath, string keyName)
        {
            RegistryKey _regkey = null;
            if (Reg == RegLocation.CurrentUser)
            {
                _regkey = Registry.CurrentUser.OpenSubKey(keyPath);
            }
            else if (Reg == RegLocation.LocalMachine)
            {
                _regkey = Registry.LocalMachine.OpenSubKey(keyPath);
            }

            string _value;
            if (_regkey != null)
            {
                try
                {
                    // Stored values of any registry type are returned as their ToString text.
                    _value = _regkey.GetValue(keyName, "").ToString();
                    return _value;
                }
                finally
                {
                    _regkey.Close();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Protects a saved secret (the database password and connection) for the current
        /// Windows user, so other users of the machine cannot read it from the registry.
        /// </summary>
        public static string Protect(string value)
        {
            // The UTF-8 bytes are encrypted with no extra entropy and then Base64-encoded, so the
            // result can be stored as a registry string.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Reads a value saved with Protect; one saved before it was protected comes back as it stands.
        /// </summary>
        public static string Unprotect(string value)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
                // Any failure, whether bad Base64 or a failed decryption, returns the input
                // unchanged.
                return value;
            }
        }

        public static bool CanPing(string address)
        {
            Ping _pingSender = new Ping();
            try
            {
                // This waits up to 2000 ms. A null reply, a non-success status, or an exception
                // such as an unresolvable host all yield false.
                PingReply _reply = _pingSender.Send(address, 2000);
                if (_reply == null) return false;
                if (_reply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                _pingSender.Dispose();
            }
        }
    }
}

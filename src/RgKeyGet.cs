/*
 * Opens or creates the key path Software, then company name, then product name under the current
 * user, with the names taken from Application. All three RegistryKey levels stay in fields so that
 * CloseProductKey or the finalizer can close them together. If any level fails, the parents
 * already opened are closed and null is returned. A message with code 3000 is shown on an open
 * failure only when ErrorDspFlg is set, and code 3001 is shown on any create failure. The returned
 * product key stays owned by this object.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace estimer
{
    public class RgKeyGet
    {
        private RegistryKey rgProductKey;
        private RegistryKey rgCompanyKey;
        private RegistryKey rgSoftwareKey;

        public RgKeyGet()
        {
        }

        ~RgKeyGet()
        {
            // Performs the same release as CloseProductKey; fields already closed there are null
            // and are skipped.
            if (rgProductKey != null)
            {
                rgProductKey.Close();
                rgProductKey = null;
            }

            if (rgCompanyKey != null)
            {
                rgCompanyKey.Close();
                rgCompanyKey = null;
            }

            if (rgSoftwareKey != null)
            {
                rgSoftwareKey.Close();
                rgSoftwareKey = null;
            }
        }

        public RegistryKey OpenProductKey(bool ErrorDspFlg)
        {
            // Each level is opened writable (argument true). Nothing is created here, so a missing
            // level yields null.
            rgSoftwareKey = Registry.CurrentUser.OpenSubKey("Software", true);
            if (rgSoftwareKey != null)
            {
                rgCompanyKey = rgSoftwareKey.OpenSubKey(Application.CompanyName, true);
                if (rgCompanyKey != null)
                {
                    rgProductKey = rgCompanyKey.OpenSubKey(Application.ProductName, true);
                    if (rgProductKey != null)
                    {
                        return (rgProductKey);
                    }
                    else
                    {
                        // The product key is missing, so both parents are released and all three
                        // fields are left null.
                        rgCompanyKey.Close();
                        rgCompanyKey = null;
                        rgSoftwareKey.Close();
                        rgSoftwareKey = null;
                    }
                }
                else
                {
                    rgSoftwareKey.Close();
                    rgSoftwareKey = null;
                }
            }
            if (ErrorDspFlg) Program.ErrorMessageDsp(3000);
            return (null);
        }

        public RegistryKey CreateProductKey()
        {
            // CreateSubKey opens a level that exists or creates it otherwise, and returns it
            // writable.
            rgSoftwareKey = Registry.CurrentUser.CreateSubKey("Software");
            if (rgSoftwareKey != null)
            {
                rgCompanyKey = rgSoftwareKey.CreateSubKey(Application.CompanyName);
                if (rgCompanyKey != null)
                {
                    rgProductKey = rgCompanyKey.CreateSubKey(Application.ProductName);
                    if (rgProductKey != null)
                    {
                        return (rgProductKey);
                    }
                    else
                    {
                        rgCompanyKey.Close();
                        rgCompanyKey = null;
                        rgSoftwareKey.Close();
                        rgSoftwareKey = null;
                    }
                }
                else
                {
                    rgSoftwareKey.Close();
                    rgSoftwareKey = null;
                }
            }
            // Unlike OpenProductKey, this failure message is shown unconditionally.
            Program.ErrorMessageDsp(3001);
            return (null);
        }

        public void CloseProductKey()
        {
            // The child is closed before its parents. Each field is nulled so that a second call,
            // or the finalizer afterwards, skips keys that are already closed.
            if (rgProductKey != null)
            {
                rgProductKey.Close();
                rgProductKey = null;
            }

            if (rgCompanyKey != null)
            {
                rgCompanyKey.Close();
                rgCompanyKey = null;
            }

            if (rgSoftwareKey != null)
            {
                rgSoftwareKey.Close();
                rgSoftwareKey = null;
            }
        }
    }
}

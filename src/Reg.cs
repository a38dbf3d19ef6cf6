/*
 * Wraps one registry key under the current user hive. openKey opens or creates the key and records
 * the write flag. setValue and getValue work only while the key is open, and closeKey releases it
 * so another subkey can be opened. Errors from SetValue and GetValue are swallowed and reported as
 * false or null.
 */
using System;
using Microsoft.Win32;

namespace QRApp
{
    class Reg
    {
        public enum RegKeyType
        {
            CurrentUser,
            LocalMachine
        };


        private string mSubKey;
        private bool mWriteMode;
        /// <summary>
        /// Null while no key is open. isOpenKey tests this field, and every other public method
        /// goes through it.
        /// </summary>
        private RegistryKey mRegKey;

        public Reg()
        {
        }

        //
        // コンストラクタ
        //

        public Reg(string subKey, bool write)
        {
            // If opening fails, the object stays closed, so callers should check isOpenKey.
            openKey(subKey, write);
        }



        public bool openKey(string subKey, bool write)
        {
            bool    ret = false;

            // A second call while a key is open does nothing and returns false, so closeKey must
            // come first.
            if (!isOpenKey())
            {
                // The hive is fixed to CurrentUser here, so no shown call reaches the LocalMachine
                // branch. With write true, the subkey is created if it is missing.
                mRegKey = open(RegKeyType.CurrentUser, subKey, write);
                if (mRegKey != null)
                {
                    mWriteMode = write;
                    mSubKey    = subKey;
                    ret        = true;
                }
            }

            return ret;
        }



        public bool closeKey()
        {
            bool    ret = false;

            if (isOpenKey())
            {
                mRegKey.Close();
                // Clearing the field lets openKey accept a new subkey.
                mRegKey    = null;
                mSubKey    = null;
                mWriteMode = false;
                ret        = true;
            }

            return ret;
        }



        public bool isOpenKey()
        {
            if (mRegKey != null)
            {
                return true;
            }
            return false;
        }



        public bool isWriteOpen()
        {
            if (isOpenKey() && mWriteMode)
            {
                return true;
            }
            return false;
        }



        public bool setValue(
            string name,
            object value)
        {
            bool ret = false;

            // Returns false without trying when the key was opened read-only.
            if (isWriteOpen() )
            {
                try
                {
                    mRegKey.SetValue(name, value);
                    ret = true;
                }
                catch(Exception)
                {
                }
            }
            return ret;
        }


        public object getValue(string name, object def)
        {
            object ret = null;

            if (isOpenKey())
            {
                try
                {
                    // def is returned when name is absent. The result is null when the key is
                    // closed or the read throws.
                    ret = mRegKey.GetValue(name, def);
                }
                catch (Exception)
                {
                }
            }

            return ret;
        }


        //
        // サブファンクション
        //

        private RegistryKey open(RegKeyType type, string subKey, bool write)
        {
           RegistryKey ret = null;
           // An enum value outside the two cases leaves ret null.
           switch (type)
           {
              case RegKeyType.CurrentUser:
                  if (write)
                  {
                      ret = Registry.CurrentUser.CreateSubKey(subKey);
                  }
                  else
                  {
                      ret = Registry.CurrentUser.OpenSubKey(subKey);
                  }
                  break;
              case RegKeyType.LocalMachine:
                  if (write)
                  {
                     ret = Registry.LocalMachine.CreateSubKey(subKey);
                  }
                  else
                  {
                      ret = Registry.LocalMachine.OpenSubKey(subKey);
                  }
                  break;
              default:
                  break;
            }

           return ret;
        }
    }
}

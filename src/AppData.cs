/*
 * Holds the QR code color, the last used folder and the save-dialog file-type index, and persists
 * them through a Reg object opened on the mRegSubKey path. load and save both route to
 * serialize_settings, which handles the same three settings in the same order and, for each,
 * either reads into the field or writes the field out, so a new setting needs both branches. The
 * static strings name that path, the stored values and the window title that Program uses for its
 * message boxes.
 */
using System;
using System.IO;
using System.Drawing;

namespace QRApp
{
    class AppData
    {
        public static string mRegSubKey = @"Software\SYTEMEX\QRApp";
        public static string mRegValueName_CustomColor = "costomcolor";
        public static string mRegValueName_CustomColor_ColDlg = "costomcolor_coldlg";
        public static string mRegValueName_QRColor = "qr_color";
        public static string mRegValueName_CurrentDir = "currentdir";
        public static string mRegValueName_FileTypeIndex = "filetypeindex";
        public static string mTitleApp = "QRコード作成ツール";

        /// <summary>
        /// Stored as a Win32 color integer; the starting Black (0 from ToWin32) is what a read is
        /// handed when nothing has been loaded yet.
        /// </summary>
        public Color mQRColor = Color.Black;
        public string mCurrentDir;
        public int mSaveDlgFileTypeIndex = 1;

        public void load() {
            serialize_settings(true);
        }

        public void save() {
            serialize_settings(false);
        }

        void serialize_settings(bool read) {
            Reg reg = new Reg(mRegSubKey, true);
            int qrColor = System.Drawing.ColorTranslator.ToWin32(mQRColor);
            if (read) {
                // Each read passes the field's current value as the second argument, and the
                // result is unboxed with a cast, so the stored value must come back as an int.
                qrColor = (int)reg.getValue(mRegValueName_QRColor, qrColor);
                mQRColor = ColorTranslator.FromWin32(qrColor);
            }
            else {
                reg.setValue(mRegValueName_QRColor, qrColor);
            }
            if (read) {
                // On a second load an already-set folder is offered in place of My Pictures.
                string defaultDir = mCurrentDir != null ?
                    mCurrentDir : Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                mCurrentDir = (string)reg.getValue(mRegValueName_CurrentDir, defaultDir);
                // Falls back from the stored path to My Pictures to the process working directory,
                // so a deleted folder never survives a load.
                if (mCurrentDir == null || !Directory.Exists(mCurrentDir))
                {
                    mCurrentDir = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                }
                if (mCurrentDir == null || !Directory.Exists(mCurrentDir))
                {
                    mCurrentDir = Directory.GetCurrentDirectory();
                }
            }
            else {
                // A null folder is skipped rather than written.
                if (mCurrentDir != null)
                    reg.setValue(mRegValueName_CurrentDir, mCurrentDir);
            }
            if (read) {
                mSaveDlgFileTypeIndex = (int)reg.getValue(mRegValueName_FileTypeIndex, mSaveDlgFileTypeIndex);
            }
            else {
                reg.setValue(mRegValueName_FileTypeIndex, mSaveDlgFileTypeIndex);
            }
            reg.closeKey();
        }

    }
}

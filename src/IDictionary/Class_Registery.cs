/*
 * Reads and writes string values under HKEY_CLASSES_ROOT subkeys and under the per-user and
 * machine-wide Run keys that Windows reads at logon. Each method opens its key, does one read or
 * write, then closes it, so no key handle is kept between calls and the methods can be called in
 * any order. The ClassesRoot writers and the LocalMachine Run writer show failures in a message
 * box, while the CurrentUser Run writer discards them. Every reader returns an empty string when
 * the value is absent.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace Dictionary
{
    class Class_Registery
    {
        //{ ---------------------------------------------------------
        //  [ Registery 서브키, 키값 유무 확인 함수 ]   
        //  Parameter :: SK_Path      =  서브키 경로
        public bool REGISTERY_SK_Exist(string SK_Path)
        {
            // Starts true and is cleared only when the open fails, so the result is true exactly
            // when the subkey can be opened for reading.
            bool OK_No = true;
            // OpenSubKey returns null instead of throwing when the subkey does not exist, which is
            // what the null test below relies on.
            RegistryKey rk = Registry.ClassesRoot.OpenSubKey(SK_Path);
            if (rk == null)
            {
                OK_No = false;
            }
            else { rk.Close(); }
            return OK_No;
        }

        //}

        //{ ---------------------------------------------------------
        //  [ Registery 서브키, 키값 생성 함수 ]   
        //  Parameter :: SK_Path      =  서브키 경로
        //               ValueName    =  키값
        //               FirstValue   =  설정값
        public void REGISTERY_CreateSK_ClassesRoot(string SK_Path, string ValueName, string FirstValue)
        {
            try
            {
                // CreateSubKey opens the key if it already exists and creates any missing keys
                // along the path, so repeating this call just overwrites the value.
                RegistryKey rk = Registry.ClassesRoot.CreateSubKey(SK_Path);
                rk.SetValue(ValueName, FirstValue);
                rk.Close();
            }
            catch (Exception ex)
            {
                // Errors such as lacking write access are shown and not rethrown, so the caller
                // cannot tell the value was not written.
                MessageBox.Show(ex.Message, "خطا");
            }

        }

        //}

        //{ ---------------------------------------------------------
        //  [ Registery 서브키, 키값수정 함수 ]   
        //  Parameter :: SK_Path      =  서브키 경로
        //               ValueName    =  키값
        //               ValueData    =  설정값                
        public void REGISTERY_SET_ClassesRoot(string SK_Path, string ValueName, string ValueData)
        {
            try
            {
                // Unlike the create method, this needs the subkey to exist already. A missing key
                // gives null, SetValue then throws, and the message box below reports it.
                RegistryKey rk = Registry.ClassesRoot.OpenSubKey(SK_Path, true);
                // The explicit String kind stores the data as a plain registry string, whatever
                // type the existing value had.
                rk.SetValue(ValueName, ValueData, RegistryValueKind.String);
                rk.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }


        }
        //}

        //{ ---------------------------------------------------------
        //  [ Registery 서브키, 키값 불러오기 함수 ]   
        //  Parameter :: SK_Path      =  서브키 경로
        //               ValueName    =  키값
        public string REGISTERY_GET_ClassesRoot(string SK_Path, string ValueName)
        {
            string RES;
            RegistryKey rkSK = Registry.ClassesRoot.OpenSubKey(SK_Path);
            // A missing subkey gives the same empty result as a missing value, so callers cannot
            // tell the two cases apart.
            if (rkSK == null) { return ""; }
            // The "" default covers a missing value, and ToString turns a value of any stored type
            // into text.
            RES = rkSK.GetValue(ValueName, "").ToString();
            rkSK.Close();
            return RES;
        }
        //}
        //{ ---------------------------------------------------------
        //  [ 윈도우 Startup 등록하기 - CurrentUser ]
        //  Parameter :: ValueName    =  ValueName
        //               AppPath      =  실행파일 경로        
        public void WIN_STARTUP_SET1(string ValueName, string AppPath)
        {
            try
            {
                // Each value under this Run key names a command that Windows starts when this user
                // logs on. A value with the same name is replaced.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                rk.SetValue(ValueName, AppPath, RegistryValueKind.String);
                rk.Close();
            }
            catch
            {
            }
        }

        //}
        //{ ---------------------------------------------------------
        //  [ 윈도우 Startup 등록하기 - LocalMachine ]   (★관리자권한 필요)
        //  Parameter :: ValueName    =  ValueName
        //               AppPath      =  실행파일 경로        
        public void WIN_STARTUP_SET2(string ValueName, string AppPath)
        {
            try
            {
                // This Run key applies to every user of the machine. A write denied here is
                // reported through the catch below.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                rk.SetValue(ValueName, AppPath);
                rk.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //}
        //{ ---------------------------------------------------------
        //  [ 윈도우 Startup 가져오기 - CurrentUser ]
        //  Parameter :: ValueName    =  ValueName              
        public string WIN_STARTUP_GET1(string ValueName)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            // Returns "" when no entry with this name is registered.
            string RES = rk.GetValue(ValueName, "").ToString();
            rk.Close();
            return RES;
        }

        //}
        //{ ---------------------------------------------------------
        //  [ 윈도우 Startup 가져오기 - LocalMachine ]
        //  Parameter :: ValueName    =  ValueName           
        public string WIN_STARTUP_GET2(string ValueName)
        {
            // Opened read-only, because this method only reads.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
            string RES = rk.GetValue(ValueName, "").ToString();
            rk.Close();
            return RES;
        }

        //}
    }

}

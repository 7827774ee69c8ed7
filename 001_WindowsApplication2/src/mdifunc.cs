/*
 * Gathers helpers for an MDI application: a child form counter kept per instance, a child index
 * shared by all instances, launching the system calculator, appending text to files in the Log
 * folder beside the executable, and reading string values from a registry key under
 * HKEY_LOCAL_MACHINE. Failures in OpenCalc, CheckVersion and ReadRegister are shown in a message
 * box and then written out through a fresh instance's SaveToLog. SaveToLog itself only shows a
 * message box when it fails, so a logging error never loops back into logging.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;

namespace WindowsApplication2
{
    class mdifunc
    {
        private string messeage_nameProgram="";
        private int child_FormNumber;
        /// <summary>
        /// Static, so every instance reads and writes the same value through current, unlike
        /// child_FormNumber, which each instance keeps for itself.
        /// </summary>
        private static int current_child;

        #region "Ext_Func"
        public int childFormNumber
        {
            set
            {
                child_FormNumber = value;
            }
            get
            {
                return child_FormNumber;
            }//get
        }//childFormNumber

        public int current
        {
            set
            {
                current_child = value;
            }
            get
            {
                return current_child;
            }//get
        }//current
        #endregion

        #region OpenCalc
        /// <summary>
        /// Starts the calculator by name and leaves Windows to resolve it on the search path; with
        /// events turned off, nothing is notified when it exits.
        /// </summary>
        public void OpenCalc()
        {
            try
            {
                Process mre = new Process();
                mre.EnableRaisingEvents = false;
                mre.StartInfo.FileName = "calc";
                mre.Start();
            }
            catch (Exception exc)
            {
                MessageBox.Show("While loading the record(s) a '" + exc.GetType().ToString() + "'" + exc.Message.ToString(), this.messeage_nameProgram.ToString());
                mdifunc mdifuncObj_SaveLog = new mdifunc();
                mdifuncObj_SaveLog.SaveToLog("##########  Message  ##########" + Environment.NewLine + exc.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + exc.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
        }

        #endregion

        #region SaveToLog
        public void SaveToLog(String data)
        {
            try
            {
                // AppendText creates Log.txt if it is absent but throws when the Log folder itself
                // is missing; the catch below then only shows the message.
                StreamWriter sw = File.AppendText(Application.StartupPath + "\\Log\\Log.txt");
                // Today carries no time of day, so each entry is stamped with the date and a
                // midnight time, followed by the caller's already formatted text.
                sw.Write(System.DateTime.Today.Date.ToString() + Environment.NewLine + data);
                sw.Flush();
                sw.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("While loading the record(s) a '" + exc.GetType().ToString() + "'" + exc.Message.ToString(), this.messeage_nameProgram.ToString());
            }
        }
        #endregion

        #region CheckVersion
        public void CheckVersion(String data)
        {
            try
            {
                // Writes the text exactly as given, with no date or separator, so callers must
                // supply their own line breaks.
                StreamWriter sw = File.AppendText(Application.StartupPath + "\\Log\\Version.txt");
                sw.Write(data);
                sw.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("While loading the record(s) a '" + exc.GetType().ToString() + "'" + exc.Message.ToString(), this.messeage_nameProgram.ToString());
                mdifunc mdifuncObj_SaveLog = new mdifunc();
                mdifuncObj_SaveLog.SaveToLog("##########  Message  ##########" + Environment.NewLine + exc.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + exc.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }

        }
        #endregion

        #region Register
        public String ReadRegister(string KeyName)
        {
            String strSubKeyName = @"SOFTWARE\HouseKeeper";
            RegistryKey rk = Registry.LocalMachine;
            // Opens the key read-only; a missing key yields null rather than an exception, and the
            // check below turns that into a null result.
            RegistryKey sk1 = rk.OpenSubKey(strSubKeyName);
            if (sk1 == null)
            {
                return null;
            }
            try
            {
                // Value names are looked up in upper case, so stored names must be in that form. A
                // missing value returns null, while a non-string value makes the cast throw and
                // ends in the catch, which also returns null.
                return (String)sk1.GetValue(KeyName.ToUpper());
            }
            catch (Exception exc)
            {
                MessageBox.Show("While loading the record(s) a '" + exc.GetType().ToString() + "'" + exc.Message.ToString(), this.messeage_nameProgram.ToString());
                mdifunc mdifuncObj_SaveLog = new mdifunc();
                mdifuncObj_SaveLog.SaveToLog("##########  Message  ##########" + Environment.NewLine + exc.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + exc.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                return null;
            }
        }
        #endregion
    }


}

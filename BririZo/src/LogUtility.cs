/*
 * Collects an exception and named diagnostic values, formats them into a text block, and appends
 * that block to an hourly log file in a Log folder under the application base directory. Each
 * block is headed by a timestamp and the two calling methods. GetInstance hands out one shared
 * instance. Callers use it either step by step, calling AddException, then AddData any number of
 * times, then WriteErrorLog, or in one call through ErrorLog with their own list. Both paths end
 * in HandleExceptionLog, which picks the file and passes the text to AppendTextToFile, where
 * errors while writing the file are caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;


namespace BririZo
{
    /// <summary>
    /// 寫Log一般會把監控耗時、執行等細節也一起寫到Log檔裡，會妨礙分析問題，
    /// 為此，就需要專門使用一個Logger寫出例外資訊，方便分析
    /// </summary>
    internal class LogUtility
    {
        /// <summary>
        /// 保有 Uilty Class的Instance
        /// </summary>
        private static LogUtility LogUtilityInstance = null;

        /// <summary>
        /// 保留鎖定物件
        /// </summary>
        private static object UtilityLock = typeof(LogUtility);

        /// <summary>
        /// 保留錯誤例外
        /// </summary>
        private Exception _ex = null;

        /// <summary>
        /// 保留錯誤資料集合
        /// </summary>
        private List<ErrorData> _list = new List<ErrorData>();

        /// <summary>
        /// 保留錯誤資料
        /// </summary>
        private ErrorData _data = null;

        /// <summary>
        /// private constructor，目的在於呼叫者無法使用new去建立物件
        /// </summary>
        private LogUtility()
        {
        }

        /// <summary>
        /// 錯誤資料結構
        /// </summary>
        public class ErrorData
        {
            /// <summary>
            /// 錯誤名稱
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 錯誤內容
            /// </summary>
            public object Data { get; set; }

            /// <summary>
            /// 建構子
            /// </summary>
            public ErrorData()
            {
            }

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="_name">_name</param>
            /// <param name="_data">_data</param>
            public ErrorData(string _name, object _data)
            {
                this.Name = _name;
                this.Data = _data;
            }
        }

        /// <summary>
        /// 取得Utility的唯一Instance
        /// </summary>
        /// <returns>Instance</returns>
        public static LogUtility GetInstance()
        {
            // The lock makes the null check and the creation one step, so two threads calling at
            // the same time get the same instance instead of each building one.
            lock (UtilityLock)
            {
                if (LogUtilityInstance == null)
                    LogUtilityInstance = new LogUtility();

                return LogUtilityInstance;
            }
        }

        /// <summary>
        /// 新增錯誤例外
        /// </summary>
        /// <param name="ex">例外</param>
        public void AddException(Exception ex)
        {
            // Only the latest exception is kept, and WriteErrorLog prints only its Message, not
            // its stack trace.
            this._ex = ex;
            // AddException starts a new empty list for each report. Values added earlier are
            // dropped here.
            this._list = new List<ErrorData>();
        }

        /// <summary>
        /// 新增錯誤碼
        /// </summary>
        /// <param name="name">名稱</param>
        /// <param name="data">值</param>
        public void AddData(string name, object data)
        {
            // A new ErrorData is built on every call, so each list entry is its own object even
            // though _data is a shared field, and later calls do not overwrite earlier entries.
            // Entries are written in the order added, and duplicate names are kept.
            this._data = new ErrorData();
            this._data.Name = name;
            this._data.Data = data;
            this._list.Add(this._data);
        }

        /// <summary>
        /// 寫Error Log
        /// </summary>
        public void WriteErrorLog()
        {
            // The list is not cleared after writing, so calling WriteErrorLog again without a new
            // AddException writes the same entries a second time.
            StringBuilder log = new StringBuilder();
            log.Append(DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + "-Error↓" + Environment.NewLine); //紀錄錯誤的時間
            log.Append("--------------------" + Environment.NewLine);

            //取得 N 層呼叫者的 stack 資訊
            //N=2   第二層
            StackFrame sf2 = new StackFrame(2, true);
            // Frame 0 is WriteErrorLog itself, frame 1 its direct caller and frame 2 the caller's
            // caller, so this first section shows the outer method and the next section shows the
            // immediate caller.
            log.Append("Class Name :" + sf2.GetMethod().DeclaringType.FullName
                + Environment.NewLine); //紀錄Class Name

            log.Append("Function Name :" + sf2.GetMethod().Name
                + Environment.NewLine); //紀錄Function Name
            log.Append("--------------------" + Environment.NewLine);

            //取得 N 層呼叫者的 stack 資訊
            //N=1   第一層
            StackFrame sf1 = new StackFrame(1, true);
            log.Append("Class Name :" + sf1.GetMethod().DeclaringType.FullName
                + Environment.NewLine); //紀錄Class Name

            log.Append("Function Name :" + sf1.GetMethod().Name
                + Environment.NewLine); //紀錄Function Name
            log.Append("--------------------" + Environment.NewLine);

            // Each entry becomes a "Data :name↓" line, then its value on the next line, then a
            // blank line; an empty list leaves only the separator lines.
            foreach (ErrorData data in this._list)
            {
                log.Append("Data :" + data.Name + "↓" + Environment.NewLine);
                // A null value is written as the fixed text "Data is NULL !!" rather than as an
                // empty line.
                if (data.Data != null)
                {
                    // Values are formatted by type. A string is written as is. A byte becomes two
                    // uppercase hex digits, e.g. 10 gives "a", then "A", then padded "0A". A byte
                    // array becomes dash-separated hex pairs, e.g. {1, 255} gives "01-FF".
                    // Anything else goes through its ToString.
                    if (data.Data is string)
                    {
                        log.Append((string)data.Data + Environment.NewLine);
                    }
                    else if (data.Data is byte)
                    {
                        log.Append(Convert.ToString((byte)data.Data, 16).ToUpper().PadLeft(2, '0') + Environment.NewLine);
                    }
                    else if (data.Data is byte[])
                    {
                        log.Append(BitConverter.ToString((byte[])data.Data) + Environment.NewLine);
                    }
                    else
                        log.Append(data.Data + Environment.NewLine);
                }
                else
                    log.Append("Data is NULL !!" + Environment.NewLine);

                log.Append(Environment.NewLine);     //換行
            }
            log.Append("--------------------" + Environment.NewLine);

            // Without an exception the block goes from the data section straight to the End
            // banner, with no Exception line.
            if (this._ex != null)
            {
                log.Append("Exception :" + this._ex.Message + Environment.NewLine);
                log.Append("--------------------" + Environment.NewLine);
            }
            log.Append(Environment.NewLine + "========================End========================" + Environment.NewLine);
            // The folder and file name are chosen by HandleExceptionLog, not here.
            this.HandleExceptionLog(log.ToString());
        }

        /// <summary>
        /// 寫Error Log
        /// </summary>
        /// <param name="ex">例外</param>
        /// <param name="Data">錯誤碼</param>
        public void ErrorLog(Exception ex, List<ErrorData> Data)
        {
            // Uses the same layout as WriteErrorLog, but the data and exception come from the
            // arguments, so this path neither reads nor changes the fields set by AddException and
            // AddData.
            StringBuilder log = new StringBuilder();
            log.Append(DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + "-Error↓" + Environment.NewLine); //紀錄錯誤的時間
            log.Append("--------------------" + Environment.NewLine);

            //取得 N 層呼叫者的 stack 資訊
            //N=2   第二層
            StackFrame sf2 = new StackFrame(2, true);
            // Frames are counted from ErrorLog, so frame 1 is whatever method called ErrorLog and
            // frame 2 is the one that called that method.
            log.Append("Class Name :" + sf2.GetMethod().DeclaringType.FullName
                + Environment.NewLine); //紀錄Class Name

            log.Append("Function Name :" + sf2.GetMethod().Name
                + Environment.NewLine); //紀錄Function Name
            log.Append("--------------------" + Environment.NewLine);

            //取得 N 層呼叫者的 stack 資訊
            //N=1   第一層
            StackFrame sf1 = new StackFrame(1, true);
            log.Append("Class Name :" + sf1.GetMethod().DeclaringType.FullName
                + Environment.NewLine); //紀錄Class Name

            log.Append("Function Name :" + sf1.GetMethod().Name
                + Environment.NewLine); //紀錄Function Name
            log.Append("--------------------" + Environment.NewLine);

            foreach (ErrorData item in Data)
            {
                log.Append("Data :" + item.Name + "↓" + Environment.NewLine);
                if (item.Data != null)
                {
                    if (item.Data is string)
                    {
                        log.Append((string)item.Data + Environment.NewLine);
                    }
                    else if (item.Data is byte)
                    {
                        log.Append(Convert.ToString((byte)item.Data, 16).ToUpper().PadLeft(2, '0') + Environment.NewLine);
                    }
                    else if (item.Data is byte[])
                    {
                        log.Append(BitConverter.ToString((byte[])item.Data) + Environment.NewLine);
                    }
                    else
                        log.Append(item.Data + Environment.NewLine);
                }
                else
                {
                    log.Append("Data is NULL !!" + Environment.NewLine);
                }

                log.Append(Environment.NewLine);     //換行
            }
            log.Append("--------------------" + Environment.NewLine);
            if (ex != null)
            {
                log.Append("Exception :" + ex.Message + Environment.NewLine);
                log.Append("--------------------" + Environment.NewLine);
            }
            // This path ends the block with two blank lines instead of the End banner that
            // WriteErrorLog writes.
            log.Append(Environment.NewLine + Environment.NewLine);
            this.HandleExceptionLog(log.ToString());
        }

        /// <summary>
        /// 寫Exception
        /// </summary>
        /// <param name="LogMsg">LogMsg</param>
        public void HandleExceptionLog(string LogMsg)
        {
            // The file name holds the date and the hour, so every block written within the same
            // hour goes into one file and a new file starts each hour.
            string tmpDir = System.AppDomain.CurrentDomain.BaseDirectory + "\\Log\\";
            string filename;
            filename = tmpDir + DateTime.Now.ToString("yyyy.MM.dd-HH") + ".log";

            // CreateFolder runs outside the try, so a failure to create the Log folder reaches the
            // caller; only errors during the append are caught and dropped.
            CreateFolder(tmpDir);

            try
            {
                AppendTextToFile(filename, LogMsg);
            }
            catch { }
        }

        /// <summary>
        /// 寫Exception
        /// </summary>
        /// <param name="LogHeader">LogHeader</param>
        /// <param name="ex">ex</param>
        public void HandleExceptionLog(string LogHeader, Exception ex)
        {
            string tmpDir = System.AppDomain.CurrentDomain.BaseDirectory + "\\Log\\";
            string filename;
            StringBuilder sb = new StringBuilder();

            // Uses the same hourly file name as the other overload, so both formats end up
            // interleaved in one file.
            filename = tmpDir + DateTime.Now.ToString("yyyy.MM.dd-HH") + ".log";

            CreateFolder(tmpDir);

            try
            {
                // The block layout is "→time-header↓", then the message and a blank line, then an
                // optional SQLCommand line, then "↓", then the stack trace ending with "←".
                sb.Append("→" + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + "-" + LogHeader + "↓" + Environment.NewLine);
                // When ex is null nothing is written at all, not even the header line.
                if (ex != null)
                {
                    sb.Append(ex.Message + Environment.NewLine + Environment.NewLine);
                    // A SqlException with no "SqlCommand" entry in Data gets an empty command line.
                    if (ex is SqlException)
                    {
                        //列印 SqlCommand
                        sb.Append("SQLCommand：" + ex.Data["SqlCommand"] + Environment.NewLine);
                    }
                    sb.Append("↓" + Environment.NewLine);
                    sb.Append(ex.StackTrace + "←" + Environment.NewLine);



                    // The write sits inside the try, so any error from the append or from
                    // formatting is caught and dropped here.
                    AppendTextToFile(filename, sb.ToString());
                }
            }
            catch
            {
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// 將文字串加到檔案內
        /// </summary>
        /// <param name= "fileName">檔案名稱</param>
        /// <param name="LogText">要加入的字串</param>
        private void AppendTextToFile(string fileName, string LogText)
        {
            //被Lock住的物件，其他thread 不能使用lock block 的內容
            lock (this)
            {
                // MakeDirectory gets the full file path, not the folder. If it returns false the
                // text is dropped silently.
                if (MakeDirectory(fileName))
                {
                    StreamWriter tw = null;
                    try
                    {
                        // An existing file is opened for appending and a missing one is created,
                        // so in both cases the text goes at the end of the file.
                        if (File.Exists(fileName))
                        {
                            // 直接開啟
                            tw = File.AppendText(fileName);
                            //追加建立
                        }
                        else
                        {
                            tw = File.CreateText(fileName);
                            ////建立檔案
                        }

                        // A throw in Write or Flush leaves the writer to the finally, which closes it.
                        if (tw != null)
                        {
                            tw.Write(LogText);
                            //將LogText內容寫入fs
                            tw.Flush();
                            //將緩衝區中的資料馬上寫入指定檔案

                            tw.Close();
                            //關閉資料流及緩衝區
                        }
                    }
                    catch { }
                    finally
                    {
                        if (tw != null)
                            tw.Dispose();
                        tw = null;
                    }
                }
            }
        }

        /// <summary>
        /// 建立資料夾的Function
        /// </summary>
        /// <param name="FolderPath">資料的的路徑　如：c:\temp\aaa　</param>
        /// <returns>true or false</returns>
        private bool MakeDirectory(string FolderPath)
        {
            // MakeDirectory splits the path on backslashes and builds it up one prefix at a time,
            // creating each missing folder. It returns false if any step throws and true
            // otherwise.
            bool result = false;
            StringBuilder path = new StringBuilder(128);
            char[] delimit = { '\\' };
            string[] array = FolderPath.Split(delimit);
            try
            {
                // Stops two parts short of the end. E.g. "C:\a\Log\f.log" splits into four parts,
                // so the loop runs for i 0 and 1 and checks only "C:\" and "C:\a\". The Log folder
                // itself is left to CreateFolder, which runs before the append.
                for (int i = 0; i < array.Length - 2; i++)
                {
                    path.Append(array[i] + @"\");
                    if (!System.IO.Directory.Exists(path.ToString()))
                    {
                        System.IO.Directory.CreateDirectory(path.ToString());
                    }
                }
                result = true;
            }
            catch
            {
                result = false;
            }
            finally
            {
                array = null;
                path = null;
            }
            return result;
        }

        /// <summary>
        /// 建立資料夾
        /// </summary>
        /// <param name="Path">Path</param>
        private void CreateFolder(string Path)
        {
            // DirectoryInfo.Create also creates any missing parent folders. Exceptions are not
            // caught here, so they pass back to HandleExceptionLog's caller.
            DirectoryInfo oDirectoryInfo = new DirectoryInfo(Path);
            if (!oDirectoryInfo.Exists)
            {
                oDirectoryInfo.Create();
            }
        }
    }
}

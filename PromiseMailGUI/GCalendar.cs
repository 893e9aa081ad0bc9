/*
 * Polls folders under APPDATA and turns queued text files into Google Calendar events through the
 * GData client. DoWork is the timer callback: it claims the static m_Status flag under the static
 * m_Resource lock, backs off while any *.tmp file sits in the send folder, then takes the g_*.tmp
 * files from the gcal folder. PrintUserCalendars runs first as a login and feed check, and only if
 * it succeeds are files with a valid header passed to CreateEvent. Handled files are copied to the
 * del folder, under their own name on success or with g_ changed to ge_ on failure, and diagnostic
 * lines are appended to log files there.
 */
using System;
using System.IO;
using System.Linq;
using Google.GData.Client;
using Google.GData.Calendar;
using Google.GData.Extensions;
using Diag = System.Diagnostics;


namespace PromiseMailGUI
{

public class GCalendar
{

/// <summary>
/// Static, so the lock and the status flag below are shared by every GCalendar instance and every
/// timer thread that calls DoWork.
/// </summary>
private static object m_Resource = new object();  // リソースの参照
/// <summary>
/// OPEN lets the next DoWork call run; DOING makes any overlapping call return at once. Every exit
/// path of DoWork after the claim sets it back to OPEN.
/// </summary>
private static THREADSTATUS m_Status;
/// <summary>
/// Reused by each log write; every using block below assigns a new append-mode writer here and
/// disposes it at the end of the block.
/// </summary>
private StreamWriter m_WriteObj;

// 送信フォルダの確認
private string m_chkSndPath;
// Stop ディレクトリの確認
private string m_chkgCalPath;
// 送信後の削除フォルダ
private string m_strDelPath;
// ダイアログ表示用プロセス
private string m_strMsgPath;

//ID・Pass・URL
private string m_LoginStr;
private string m_PasswdStr;
private string m_URLStr;

/// <summary>
/// Filled by PrintUserCalendars as parallel arrays: index i holds one calendar's title and its self
/// URL, and m_CalendarTitleCnt is their length.
/// </summary>
public string[] m_CalendarTitle;
public string[] m_CalendarFeedUrl;
public int m_CalendarTitleCnt;

public GCalendar()
{
    // Because m_Status is static, creating a new instance also reopens the flag for any other
    // instance.
    m_Status = THREADSTATUS.OPEN;

    // 送信フォルダの確認
    m_chkSndPath = Environment.GetEnvironmentVariable("APPDATA");
    // Stop ディレクトリの確認
    m_chkgCalPath = Environment.GetEnvironmentVariable("APPDATA");
    // 送信後の削除フォルダ
    m_strDelPath = Environment.GetEnvironmentVariable("APPDATA");

    // 送信フォルダの確認
    m_chkSndPath += @"\PromiseMail\send";
    // Stop ディレクトリの確認
    m_chkgCalPath += @"\PromiseMail\gcal";
    // 送信後の削除フォルダ
    m_strDelPath += @"\PromiseMail\del";
    // ダイアログ表示用プロセス
    m_strMsgPath = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
    // The dialog program is looked for next to the running executable, whose path comes from the
    // first command-line argument.
    m_strMsgPath = Path.Combine(m_strMsgPath, "PromiseMailDialog.exe");

    //debug ファイルへの書込み
    try
    {
        // Opened in append mode; any failure, such as a missing del folder, is swallowed so
        // construction still succeeds.
        using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
        {
            m_WriteObj.WriteLine("(1) ****GCalendar New Object****:({0})", DateTime.Now);
            m_WriteObj.Close();
        }
    }
    catch (Exception err)
    {
    }
}


public void Clear()
{
    String Err_FullPathName = m_strDelPath + @"\_gCalChkLogFile.log";
    String Del_FullPathName = m_strDelPath + @"\gCalChkLogFile.log";
}

/// <summary>
/// Must run before DoWork, since the login, password and event post URL stored here are used by
/// both PrintUserCalendars and CreateEvent.
/// </summary>
public void setGCalInfo(string strLogin, string strPass, string strURL)
{
    m_LoginStr = strLogin;
    m_PasswdStr = strPass;
    m_URLStr = strURL;

    //debug ファイルへの書込み
    try
    {
        using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
        {
            m_WriteObj.WriteLine("(3) ****GCalendar setGCalInfo****:({0}:{1}:{2})", DateTime.Now, m_LoginStr, m_URLStr);
            m_WriteObj.Close();
        }
    }
    catch (Exception err)
    {
    }
}


// Print the titles for all of the user's calendars.
// Output: Displays list of calendar titles and their edit URLs
public void PrintUserCalendars()
{
    // Instantiate a CalendarService object.
    CalendarService service = new CalendarService("PMail-GCal-PrintUserCalendars");

    // Set the credentials using a valid Google Base account email
    service.setUserCredentials(m_LoginStr, m_PasswdStr);

    // Lists the calendars the account owns; DoWork uses this call only to learn whether login and
    // query succeed.
    FeedQuery query = new FeedQuery();
    // Use the default Uri to access all calendars of the user.
    query.Uri = new Uri("http://www.google.com/calendar/feeds/default/owncalendars/full");

    CalendarFeed resultFeed;
    DateTime StartTime;
    DateTime EndTime;
    try
    {
        StartTime = DateTime.Now;

        // StartTime and EndTime bracket the query and are written to the debug log when it
        // succeeds.
        resultFeed = (CalendarFeed)service.Query(query);
        EndTime = DateTime.Now;

    }
    catch (Exception err1)
    {
        // アプリケーション起動ス
        try
        {
            // On query failure the dialog program is launched; if even that launch fails, the
            // query error is rethrown at once and nothing is logged.
            Diag::Process.Start(m_strMsgPath, "arg1%arg2");
        }
        catch (Exception err2)
        {
            throw err1;
        }
        //debug ファイルへの書込み
        try
        {
            using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
            {
                m_WriteObj.WriteLine("(4) ****Query CheckError****:({0}:{1})", DateTime.Now, err1.Message);
                m_WriteObj.Close();
            }
        }
        catch (Exception err)
        {
            throw err1;
        }
        // Rethrown after logging so DoWork's catch reopens the flag and skips the whole batch.
        throw err1;
    }
    // Iterate through all of the calendars in the feed
    // and store each calendar's title and URL.
    m_CalendarTitleCnt = resultFeed.Entries.Count;
    // The arrays are replaced on each call, so they hold only the latest feed; an empty feed gives
    // zero-length arrays.
    m_CalendarTitle = new string[m_CalendarTitleCnt];
    m_CalendarFeedUrl = new string[m_CalendarTitleCnt];

    for (int i = 0; i < m_CalendarTitleCnt; i++)
    {
        m_CalendarTitle[i] = resultFeed.Entries[i].Title.Text;
        // SelfUri is stored beside the title at the same index.
        m_CalendarFeedUrl[i] = resultFeed.Entries[i].SelfUri.Content;
    }
    //debug ファイルへの書込み
    try
    {
        using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
        {
            m_WriteObj.WriteLine("-S--PrintUserCalendars-OK-----------------");
            m_WriteObj.WriteLine("CheckStart-End:({0}-{1})", StartTime, EndTime);
            for (int i = 0; i < resultFeed.Entries.Count; i++)
            {
                m_WriteObj.WriteLine(resultFeed.Entries[i].Title.Text);
            }
            m_WriteObj.WriteLine("-E--PrintUserCalendars-OK-----------------");
            m_WriteObj.Close();
        }
    }
    catch (Exception err4)
    {
        //アプリケーション起動せず
        throw err4;
    }

}

// 新規イベント生成
private EventEntry CreateEvent(CalendarService service, String entryTitle, String entryLocation, String entryStart, String entryEnd, String entryContent, String recurData, bool bAllDay)
{
    // Builds one event and posts it to m_URLStr; the entry the server returns is cast and
    // returned, and any exception reaches DoWork's catch.
    EventEntry entry = new EventEntry();

    // Set the atom:title field.
    entry.Title.Text = entryTitle;
    // Set the atom:content field. Optional.
    entry.Content.Content = entryContent;

    // Set a location. Optional.
    Where eventLocation = new Where();
    // A location is added every time, even when entryLocation is empty or null.
    eventLocation.ValueString = entryLocation;
    entry.Locations.Add(eventLocation);

    // Set a recurring event
    DateTime startDaytime = DateTime.Parse(entryStart);
    // Parse runs before the try below, so a bad date throws FormatException straight to DoWork,
    // which files it under ge_ like a rejected insert.
    DateTime endDaytime = DateTime.Parse(entryEnd);
    // DoWork always passes null here, so it always takes the single-instance branch.
    if (null == recurData)
    {
        // Single event instance
        When eventTime = new When();
        eventTime.StartTime = startDaytime;
        eventTime.EndTime = endDaytime;
        if (bAllDay == true)
        {
            // With AllDay set, DoWork's midnight-to-midnight times stand for whole days.
            eventTime.AllDay = true;
        }
        entry.Times.Add(eventTime);
    }
    else
    {
        //RRule of Recurrence Value
        Recurrence recurrence = new Recurrence();
        recurrence.Value = recurData;
        entry.Recurrence = recurrence;
    }

    // Send the request and receive the response:
    Uri postUri = new Uri(m_URLStr);
    AtomEntry insertedEntry;
    try
    {
        // On failure the dialog program is launched and the error logged; if the launch fails, the
        // error is rethrown without logging.
        insertedEntry = service.Insert(postUri, entry);

    }
    catch (Exception err)
    {
        // アプリケーション起動ス
        try
        {
            Diag::Process.Start(m_strMsgPath, "arg1%arg2");
        }
        catch (Exception cerr)
        {
            throw err;
        }
        //debug ファイルへの書込み
        using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
        {
            m_WriteObj.WriteLine("-S-CreateEvent--Error-----------------");
            m_WriteObj.WriteLine("gCal Entry Error:({0}:{1})", DateTime.Now, err.Message);
            m_WriteObj.WriteLine("Title:({0}),Start({1}),End({2})", entryTitle, entryStart, entryEnd);
            m_WriteObj.WriteLine("-E-CreateEvent--Error-----------------");
            m_WriteObj.Close();
        }
        throw err;  // Sendスレッドでのエラー通知処理
    }
    return (EventEntry)insertedEntry;
}

// 定周期起動処理
public void DoWork(object o)
{
    // スレッドID取得
    int managedThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
    // Tags the thread-check log lines; the custom format prints a literal dash and a 12-hour
    // clock, so thread 7 at 14:05:09 gives "7-020509".
    string workfileName = managedThreadId.ToString();
    workfileName += (string.Format("{0:-hhmmss}", DateTime.Now));


    // Queueに登録されているすべての作業を処理します。
    lock (m_Resource)
    {
        // リソースへのアクセススレッドが多数起動されていないかを確認し
        // 手続をNOW状態にする。（アクセス不許可）
        if (THREADSTATUS.OPEN == m_Status)
        {
            // Claiming the flag inside the lock lets only one timer callback work at a time; a
            // callback that finds DOING leaves without touching any file.
            m_Status = THREADSTATUS.DOING;  // 今から実行
        }
        else
        {
            return;
        }
    }


    // 送信フォルダの確認
    try
    {
        System.IO.DirectoryInfo inFilePath = new DirectoryInfo(m_chkSndPath);
        // Any *.tmp file in the send folder makes this pass give way and retry on the next tick;
        // an unreadable folder does the same.
        System.IO.FileInfo[] gcalFiles = inFilePath.GetFiles("*.tmp");

        // Send作成ファイルが存在する場合、Sendスレッドの動作を待つ
        if (gcalFiles.Count() > 0)
        {
            lock (m_Resource)
            {
                m_Status = THREADSTATUS.OPEN;
            }
            return;
        }
    }
    catch
    {
        lock (m_Resource)
        {
            m_Status = THREADSTATUS.OPEN;
        }
        return;
    }

    System.IO.FileInfo[] files;
    // Stop フォルダの確認 STOPファイルが存在する場合、Sendスレッドの動作を待つ
    try
    {
        System.IO.DirectoryInfo inFilePath = new DirectoryInfo(m_chkgCalPath);
        // Only files named g_*.tmp are taken; none, or a missing folder, ends the pass with the
        // flag reopened.
        files = inFilePath.GetFiles("g_*.tmp");
        
        // 生成ファイルが存在しない場合、Sendスレッドに戻る
        if (files.Count() == 0)
        {
                lock (m_Resource)
                {
                    m_Status = THREADSTATUS.OPEN;
                }
                return;
        }
    }
    catch
    {
        lock (m_Resource)
        {
            m_Status = THREADSTATUS.OPEN;
        }
        return;
    }

    // PrintUserCalendars 確認
    try
    {
        // A failure here logs under the lock, reopens the flag and returns, so no file is touched
        // until a later tick succeeds.
        this.PrintUserCalendars();
    }
    catch (Exception PrintErr)
    {
        //debug ファイルへの書込み
        lock (m_Resource)
        {
            m_Status = THREADSTATUS.OPEN;
            try
            {
                using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
                {
                    m_WriteObj.WriteLine("-S-DoWork--PrintUserCalendars-Error----------------");
                    m_WriteObj.WriteLine("***DoWorkCheckExcept***:({0}:{1})", DateTime.Now, PrintErr.Message);
                    m_WriteObj.WriteLine("-E-DoWork--PrintUserCalendars-Error----------------");
                    m_WriteObj.Close();
                }
            }
            catch
            {
                m_Status = THREADSTATUS.OPEN;
                return;
            }
            // threadcheck.log ファイルへの書込み
            try
            {
                using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalThreadCheck.log", true))
                {
                    m_WriteObj.WriteLine("-S-DoWork--4-----------------");
                    m_WriteObj.WriteLine("{1}:Thread Check:({0})", DateTime.Now, workfileName);
                    m_WriteObj.WriteLine("-E-DoWork--4-----------------");
                    m_WriteObj.Close();
                }
            }
            catch
            {
                m_Status = THREADSTATUS.OPEN;
                return;
            }
        }
        return;
    }


    // One authenticated service is built per pass and shared by every CreateEvent call in the loop
    // below.
    CalendarService service = new CalendarService("PMail-GCal-CreateNewEvent");
    // Set the credentials using a valid Google Base account email
    service.setUserCredentials(m_LoginStr, m_PasswdStr);

    foreach (System.IO.FileInfo fi in files)
    {
        string strUpper;
        string strTitle;
        string strLocation;
        string strStart;
        string strEnd;
        string strContent;
        string strTmp;
        // Reset per file, so one file's all-day choice never carries into the next.
        bool bAllDay = false;

        try
        {
            // Files are read as Shift_JIS; failing to open one, such as when it is locked, ends
            // the whole pass, and the rest wait for the next tick.
            using (StreamReader sr = new System.IO.StreamReader(fi.FullName, System.Text.Encoding.GetEncoding("shift_jis")))
            {
                try
                {
                    // Layout: header, title, location, start, end, then every remaining line as
                    // body; two body lines "a" and "b" give "a\nb\n", and none give "".
                    strUpper = sr.ReadLine();
                    strTitle = sr.ReadLine();
                    strLocation = sr.ReadLine();
                    strStart = sr.ReadLine();
                    strEnd = sr.ReadLine();
                    strContent = "";
                    while ((strTmp = sr.ReadLine()) != null)
                    {
                        strContent += strTmp;
                        strContent += "\n";
                    }
                }
                catch
                {
                    sr.Close();
                    // 異常処理
                    try
                    {
                        // A read error moves the file aside, e.g. g_01.tmp becomes ge_01.tmp in
                        // the del folder, and the loop goes on to the next file.
                        fi.CopyTo(Path.Combine(m_strDelPath, fi.Name.Replace("g_", "ge_")), true);
                        fi.Delete();
                    }
                    catch
                    {
                        lock (m_Resource)
                        {
                            m_Status = THREADSTATUS.OPEN;
                        }
                        return;
                    }
                    continue;
                }
            }
        }
        catch
        {
            lock (m_Resource)
            {
                m_Status = THREADSTATUS.OPEN;
            }
            return;
        }

        // ヘッダ不一致等の異常発生
        if (!((strUpper != null) && (strUpper.Equals("PMail-GCal-Coopration")) && (strEnd != null)))
        {
            try
            {
                fi.CopyTo(Path.Combine(m_strDelPath, fi.Name.Replace("g_", "ge_")), true);
                fi.Delete();
            }
            catch
            {
                lock (m_Resource)
                {
                    m_Status = THREADSTATUS.OPEN;
                }
                return;
            }
            continue;
        }

        //  リマインドの範囲指定で24:00:00を処理する際の時刻を正しく延長する処理
        if (strEnd.IndexOf("24:00:00") >= 0)
		{
            strEnd = strEnd.Replace("24:00:00", "00:00:00");
			DateTime dateTime;
			// 日付が読めない時は strEnd をそのまま渡し、CreateEvent の失敗として ge_ に移します。
			if (DateTime.TryParse(strEnd, out dateTime))
			{
				dateTime = dateTime.AddDays(1);
				// 時分秒をゼロにして日付部分のみの値にします。
				strEnd = string.Format("{0:yyyy/MM/dd 00:00:00}", dateTime.Date);
			}

            if (strStart.IndexOf("00:00:00") >= 0)
			{
				bAllDay = true;
			}
		}
        else if (strStart.IndexOf("00:00:00") >= 0 && strEnd.IndexOf("00:00:00") >= 0)
		{
			bAllDay = true;
		}

            try
            {
                // The returned entry is not kept; success only decides where the file goes.
                CreateEvent(service, strTitle, strLocation, strStart, strEnd, strContent, null, bAllDay);
                try
                {
                    // Success copies the file to the del folder under its own name, overwriting
                    // any copy there, then deletes it from the gcal folder.
                    fi.CopyTo(Path.Combine(m_strDelPath, fi.Name), true);
                    fi.Delete();
                }
                catch
                {
                    lock (m_Resource)
                    {
                        m_Status = THREADSTATUS.OPEN;
                    }
                    return;
                }
            }
            catch (Exception CEerr)
            {
                // A failed insert moves this file to ge_, logs the error, reopens the flag and
                // ends the pass, so later files wait for the next tick.
                fi.CopyTo(Path.Combine(m_strDelPath, fi.Name.Replace("g_", "ge_")), true);
                fi.Delete();
                //debug ファイルへの書込み
                try
                {
                    using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalDebugInfo.log", true))
                    {
                        m_WriteObj.WriteLine("-S-DoWork--CreateEvent-Error----------------");
                        m_WriteObj.WriteLine("CreateEvent Error! :({0}:{1})", DateTime.Now, CEerr.Message);
                        m_WriteObj.WriteLine("-E-DoWork--CreateEvent-Error----------------");
                        m_WriteObj.Close();
                    }
                }
                catch
                {
                    lock (m_Resource)
                    {
                        m_Status = THREADSTATUS.OPEN;
                    }
                    return;
                }
                lock (m_Resource)
                {
                    m_Status = THREADSTATUS.OPEN;
                    // threadcheck.log ファイルへの書込み
                    try
                    {
                        using (m_WriteObj = new System.IO.StreamWriter(m_strDelPath + @"\_gCalThreadCheck.log", true))
                        {
                            m_WriteObj.WriteLine("-S-DoWork--5-----------------");
                            m_WriteObj.WriteLine("{1}:Thread Check:({0})", DateTime.Now, workfileName);
                            m_WriteObj.WriteLine("-E-DoWork--5-----------------");
                            m_WriteObj.Close();
                        }
                    }
                    catch
                    {
                        m_Status = THREADSTATUS.OPEN;
                        return;
                    }

                }
                // 異常時終了
                return;
            }
            // ファイル取得間隔調整スリープ
            System.Threading.Thread.Sleep(500);
    }

    // Queueの内容をすべて処理完了したらリソースへのアクセスを許可
    lock (m_Resource)
    {
        // Reached only when every file was handled without an early return.
        m_Status = THREADSTATUS.OPEN;  // リソースを使用していない
    }
    return;
}

}
}

/*
 * Runs a GCalendar's DoWork on a timer: readyGCalTread must build the calendar and callback before
 * startGCalTread starts it, and stopGCalTread halts, disposes and drops it.
 */
using System.Threading;


namespace PromiseMailGUI
{
public class GCalTread
{
private GCalendar m_gCalendar;
private TimerCallback m_timerDeledate;
private Timer m_timer;

public GCalTread()
{
}

// GCalendarオブジェクト生成
// スレッドプオブジェクト生成
public void readyGCalTread(string strLogin, string strPwd, string strURL)
{
	m_gCalendar = new GCalendar();
	m_gCalendar.setGCalInfo(strLogin, strPwd, strURL);
	m_timerDeledate = new TimerCallback(m_gCalendar.DoWork);
}
// スレッド起動
public void startGCalTread(int sTime, int dTime)
{
	// Seconds become milliseconds: 5 and 60 give a first call after 5000 ms, then one every 60000
	// ms.
	m_timer = new Timer(m_timerDeledate, null, sTime*1000, dTime*1000);
}

// スレッド終了
//     スレッド終了
//     リソースの解放
public void stopGCalTread()
{
	//スレッドを停止させます。
	m_timer.Change(Timeout.Infinite, Timeout.Infinite);
		
	//リソースを解放します。
	m_timer.Dispose();
	
	m_gCalendar.Clear();
	
	m_gCalendar = null;
}

}

}

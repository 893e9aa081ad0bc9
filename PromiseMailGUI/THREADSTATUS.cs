// 
//  ******排他制御用ENUM******
//  状態によりQueueに対するアクセスを制御する
//   OPEN   :  アクセス可能
//   DOING  :  アクセス不可（作業処理中・スレッド生成不可)
//
enum THREADSTATUS {OPEN, DOING}

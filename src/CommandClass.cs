/*
 * Builds, sends and parses framed binary commands for sensors over one communication interface,
 * serial or UDP, through a single lazily created instance. Each builder writes a frame into
 * sendBytes and queues a clone in byteDataArrayList. The frame is: start byte 0x7F, a big-endian
 * payload length, the command byte, the payload, end marker 0x80 and an XOR checksum. On serial it
 * is first widened to a 200-byte buffer. A send method runs sendDlgMethod asynchronously to
 * transmit the next queued frame and record its command byte. A matching callback then polls
 * receiveFlag for the response, reports progress or timeout, and chains the next frame. Incoming
 * bytes enter through dataReflesh, are checked by codeCheck and are dispatched on byte 4 to
 * handlers that log text, raise events, store table chunks and finally set receiveFlag.
 */
using System.Runtime.InteropServices;
using System.Net;
using System.IO;
using System;
using System.Windows.Forms;
using System.Threading;

namespace RENLATIA
{
    /// <summary>
    ///		コマンドクラス
    /// </summary>
    public class CommandClass
    {
        /// <summary>
        /// Guards creation of the single instance in Instance, so that concurrent first calls from
        /// different threads end up sharing one object and one set of buffers, queue and flags.
        /// </summary>
        private static readonly object instanceLockobj = new object();
        #region 変数
        /// <summary>
        ///		1メッセージの最大バイト数 200バイト
        /// </summary>
        private const Int32 SERIALSENDMAX = 200;
        /// <summary>シリアルでもUDPでもインスタンスは1つのみ</summary>
        private static volatile CommandClass instance = null;
        /// <summary>送信電文格納用バッファ</summary>
        private volatile byte[] sendBytes;
        /// <summary>フレームデータ要求送信電文格納用バッファ</summary>
        private volatile byte[] frameDataRequestSendBytes;
        /// <summary>受信電文格納用バッファ</summary>
        private volatile byte[] receiveBytes;
        /// <summary>現在送信しているコマンドNo。receiveFlag配列の添え字用</summary>
        private Int32 currentSendCommandNo;
        /// <summary>
        ///		受信電文を文字にしてためる
        /// </summary>
        private string receiveMessage;
        /// <summary>
        ///		送信コマンドもためておく
        /// </summary>
        private string sendMessage;
        /// <summary>
        ///		コミュニケーションインターフェースを入れていようの変数。
        /// </summary>
        private CommunicationInterfaceClass communicationInterfaceC;
        /// <summary>
        /// Assigned to communicationInterfaceC.InIPAddress immediately before every send in this
        /// class. It must therefore be set through SendIPAddress before any send method runs over
        /// UDP.
        /// </summary>
        private IPAddress sendIPAddress;
        /// <summary>
        ///		分割して送信する変数。tableとか相当に長いので。
        /// </summary>
        private int partitionCount;
        /// <summary>
        /// Number of frames queued in byteDataArrayList when a sequence started. The callbacks
        /// compare it with partitionCount, which sendDlgMethod advances after each frame, to decide
        /// whether to chain another send. Both are reset to 0 when the sequence ends or times out.
        /// </summary>
        private int partitionMax;
        /// <summary>
        ///		もしシリアル通信なら真。このときは200バイトに分割して送る。
        /// </summary>
        private bool serialFlag;
        /// <summary>
        ///		テーブルデータの受信用変数
        /// </summary>
        private byte[] tableData;
        /// <summary>
        ///		テーブルデータ等の保存パス
        /// </summary>
        private string tableSaveFolder = Directory.GetCurrentDirectory();
        /// <summary>
        ///		温度補正値の受信値
        /// </summary>
        private double offsetValue;
        /// <summary>
        ///		アラームサンプリング数の受信値
        /// </summary>
        private int samplingCountValue;
        /// <summary>
        ///		クラスの中で確保した受信メッセージ受信用イベント。
        /// </summary>
        public event CommandReceiveEventHandler receiveCommandEvent;
        /// <summary>
        ///		受信メッセージ受信用イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            // Raises the general log event. Every response handler and sendDlgMethod route their
            // readable text through here. When no subscriber is attached the call does nothing, so
            // handlers can always call it.
            if (receiveCommandEvent != null)
            {
                receiveCommandEvent(obj, e);
            }
        }

        /// <summary>
        ///		クラスの中で確保した設定メッセージ受信用イベント。
        /// </summary>
        public event CommandReceiveEventHandler alarmReceiveCommandEvent;
        /// <summary>
        ///		設定用用イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnAlarmReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            // Raised only by alarmCallbackMethod, with the start message plus growing dots, then
            // "OK" or the error string. This lets an alarm form show send status apart from the
            // general log.
            if (alarmReceiveCommandEvent != null)
            {
                alarmReceiveCommandEvent(obj, e);
            }
        }

        /// <summary>
        /// Status channel for exyCallbackMethod. It carries the same progress, "OK" and error
        /// strings as the alarm channel, so an emissivity form can follow its own send.
        /// </summary>
        public event CommandReceiveEventHandler exyReceiveCommandEvent;
        private void OnExyReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (exyReceiveCommandEvent != null)
            {
                exyReceiveCommandEvent(obj, e);
            }
        }

        /// <summary>
        /// Status channel for offsetCallbackMethod. Its success text is "OK," followed by
        /// offsetValue from the latest 0x90 response, so a subscriber can split on the comma to get
        /// the offset as a number.
        /// </summary>
        public event CommandReceiveEventHandler offsetReceiveCommandEvent;
        private void OnOffsetReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (offsetReceiveCommandEvent != null)
            {
                offsetReceiveCommandEvent(obj, e);
            }
        }

        public event CommandReceiveEventHandler alarmSamplingCountCommandEvent;
        private void OnAlarmSamplingCountReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (alarmSamplingCountCommandEvent != null)
            {
                alarmSamplingCountCommandEvent(obj, e);
            }
        }

        /// <summary>
        /// Signature shared by every text event of this class. ReceiveEventArgs is built from a log
        /// string by the handlers; in dataReflesh it is read for its raw bytes through
        /// eventByteData.
        /// </summary>
        public delegate void CommandReceiveEventHandler(object obj, ReceiveEventArgs e);

        /// <summary>
        ///		クラスの中で確保したデータ更新メッセージ受信用イベント。
        /// </summary>
        public event DataReceiveEventHundler dataReceiveEvent;
        /// <summary>
        ///		画像データ用イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnDataReceiveEvent(object obj, DataOutputEventArgs e)
        {
            // Delivers decoded sample data. It is raised by the 0x61 and 0x64 handlers for every
            // frame, and by the 0x60 handler only when captureModeFlag is true.
            if (dataReceiveEvent != null)
            {
                dataReceiveEvent(obj, e);
            }
        }

        /// <summary>
        ///		アラーム画像更新用イベント。
        /// </summary>
        public event DataReceiveEventHundler alarmImageDataReceiveEvent;
        /// <summary>
        ///		アラーム画像更新用イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnAlarmImageDataReceiveEvent(object obj, DataOutputEventArgs e)
        {
            // Raised only by the 0x60 handler when captureModeFlag is false. Stored alarm images
            // therefore reach a different subscriber than live or captured frames.
            if (alarmImageDataReceiveEvent != null)
            {
                alarmImageDataReceiveEvent(obj, e);
            }
        }

        /// <summary>
        /// Signature for sample-data events. DataOutputEventArgs is built either with a 50-value
        /// row or with three values plus a count, depending on the layout the handler finds in the
        /// frame.
        /// </summary>
        public delegate void DataReceiveEventHundler(object obj, DataOutputEventArgs e);

        /// <summary>
        ///		クラスの内で確保した設定値を更新するためのイベント
        /// </summary>
        public event alarmGetDataReceiveEventHundler alarmGetDataReceiveEvent;
        /// <summary>
        ///		警報設定値の取得イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnAlarmGetDataReceiveEvent(object obj, AlarmGetDataArgs e)
        {
            // Carries the fully decoded alarm settings of a 0xF0 response, raw codes included, so
            // a settings form can refresh its controls from one object instead of parsing the log
            // text.
            if (alarmGetDataReceiveEvent != null)
            {
                alarmGetDataReceiveEvent(obj, e);
            }
        }

        /// <summary>
        ///		クラスの内で確保した設定値を更新するためのイベント
        /// </summary>
        public event alarmGetDataReceiveEventHundler setGetAlarmExtensionCommandReceiveEvent;
        /// <summary>
        ///		警報設定値の取得イベント処理部
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void OnSetGetAlarmExtensionCommandReceiveEvent(object obj, AlarmGetDataArgs e)
        {
            // Carries the 0xF6 response. Only the sample count, flag byte, on/off state and the
            // four area bytes are meaningful; the remaining AlarmGetDataArgs fields are zeros or
            // false.
            if (setGetAlarmExtensionCommandReceiveEvent != null)
            {
                setGetAlarmExtensionCommandReceiveEvent(obj, e);
            }
        }

        public delegate void alarmGetDataReceiveEventHundler(object obj, AlarmGetDataArgs e);
        /// <summary>
        ///		フレームデータを受信する場合に真。
        /// </summary>
        private bool frameDataResponseMessageEnable = false;
        /// <summary>
        ///		必要なGUIコンポーネントのインスタンス変数
        /// </summary>
        private AlarmSetForm workAlarmSetF;
        /// <summary>
        /// Form references used by the callbacks to re-enable buttons or pass back state. Each must
        /// be assigned through its property before the matching send method runs, because the
        /// callbacks call into them directly.
        /// </summary>
        private EmissivitySetForm workEmiSetF;
        private OffsetForm workOffsetF;
        private SelfResetControl workSelfResetF;
        /// <summary>
        ///		テスト用のランダムデータ格納用配列
        /// </summary>
        private byte[] randomData;
        /// <summary>
        ///		キャプチャモードならtrue、でなければfalse
        /// </summary>
        private bool captureModeFlag;
        /// <summary>
        ///	センサリスト
        /// </summary>
        private System.Collections.ArrayList sensorArrayList;
        /// <summary>
        /// ref_SensorList is stored by SetSensorList; ref_SensorData is declared beside it. The
        /// methods shown here read neither, so a value placed in them has no effect on sending or
        /// parsing.
        /// </summary>
        private SensorListClass ref_SensorList;
        private SensorDataClass ref_SensorData;
        /// <summary>
        ///	WDTリセット解除電文格納用バッファ
        /// </summary>
        private byte[] WDTResetCancelCommandByteData;

        /// <summary>
        ///	WDTリセット解除回数
        /// </summary>
        public int wdtResetCancel;
        /// <summary>
        ///	ファームウェアリビジョン取得フラグ
        /// </summary>
        public bool ReReceiveflg;
        /// <summary>
        ///	自己リセット制御のオン・オフ設定
        /// </summary>
        public bool selfresetonoff = true;
        /// <summary>
        ///	自己リセットのインターバル時間
        /// </summary>
        public int selfresetinterval = 1;
        /// <summary>
        ///	ファームウェアリビジョン
        /// </summary>
        public double FirmWareVer;
        /// <summary>
        ///	WDTリセット禁止通知用回数
        /// </summary>
        public Int32 wdtResetCancelMax = 3;
        #endregion

        #region インスタンスを生成
        /// <summary>
        /// Private so that Instance is the only way to get the object. This keeps sendBytes, the
        /// frame queue, receiveFlag and the partition counters single for both serial and UDP use.
        /// </summary>
        private CommandClass()
        {
        }
        // インスタンスを取得する
        public static CommandClass Instance
        {
            get
            {
                // The null check and the construction both run inside the lock, so two threads
                // that both start before any instance exists cannot each create one. The field is
                // volatile, so the reference stored here is visible to later readers on other
                // threads.
                lock (instanceLockobj)
                { // 複数スレッドが同時にインスタンスを生成するのを防ぐ
                    if (instance == null)
                    {
                        // インスタンスを生成する
                        instance = new CommandClass();
                    }
                }
                return instance; // インスタンスを返す
            }
        }
        #endregion

        #region 変数プロパティ
        /// <summary>
        ///		フレームデータ要求送信電文格納用プロパティ
        /// </summary>
        public byte[] FrameDataRequestSendBytes
        {
            // Exposes the separate buffer filled by getFrameDataRequestCommand. It is kept apart
            // from sendBytes, so building other commands never overwrites the frame-data request
            // that frameDataRequestSendMethod sends.
            get
            {
                return frameDataRequestSendBytes;
            }
            set
            {
                frameDataRequestSendBytes = value;
            }
        }
        /// <summary>
        ///		やっぱここで受信通知待ちのフラグ配列やらなきゃだめっぽくなた。
        /// </summary>
        private bool[] receiveFlag = new bool[256];
        /// <summary>
        /// Exposes the 256-entry array indexed by response code, which is byte 4 of a received
        /// frame. receiveComannd sets an entry and the callbacks poll and clear it. Replacing the
        /// array through the setter also changes what every waiting callback polls, because they
        /// read the field on each pass.
        /// </summary>
        public bool[] ReceiveFlag
        {
            get
            {
                return receiveFlag;
            }
            set
            {
                receiveFlag = value;
            }
        }
        /// <summary>
        /// Accumulated log text. The UDP dataReflesh resets it for each frame, and every handler
        /// appends its own section before raising OnReceiveCommandEvent with the whole string.
        /// </summary>
        public string ReceiveMessage
        {
            get
            {
                return receiveMessage;
            }
            set
            {
                receiveMessage = value;
            }
        }
        /// <summary>
        ///		通信インターフェースを渡すためのプロパティ
        /// </summary>
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            // Every send in this class goes through this object, after InIPAddress has been set
            // from sendIPAddress. It must be assigned before any builder's frame is sent, since
            // the send methods use it directly.
            get
            {
                return communicationInterfaceC;
            }
            set
            {
                communicationInterfaceC = value;
            }
        }
        /// <summary>
        ///		UDP用の相手先を渡すためのプロパティ
        /// </summary>
        public IPAddress SendIPAddress
        {
            get
            {
                return sendIPAddress;
            }
            set
            {
                sendIPAddress = value;
            }
        }
        /// <summary>
        ///		ほんとならシリアル経由なら真にしなきゃなんだけど忘れていた。
        ///		200バイトごとに半角スペース(0x20)が付加されるといういみわからんのを送る必要がある。
        /// </summary>
        public bool SerialFlag
        {
            // When true, every builder copies its finished frame into a zero-filled 200-byte
            // buffer, and testPacketCommand sizes its test frame at 200 bytes instead of 1000.
            // Serial frames therefore always leave with a length of 200.
            get
            {
                return serialFlag;
            }
            set
            {
                serialFlag = value;
            }
        }

        /// <summary>
        ///		バイトデータを格納するためのリストプロパティ
        /// </summary>
        private System.Collections.ArrayList byteDataArrayList = new System.Collections.ArrayList();
        /// <summary>
        /// Queue read by the send methods. Most builders clear it and add one clone.
        /// setDefectTableCommand, setTableCommand and getTableCommand clear it only when their
        /// index parameter is 0, so successive calls build a multi-frame sequence. sendMethod then
        /// sends it one frame per received response.
        /// </summary>
        public System.Collections.ArrayList ByteDataArrayList
        {
            get
            {
                return byteDataArrayList;
            }
            set
            {
                byteDataArrayList = value;
            }
        }

        /// <summary>
        ///		欠陥テーブル格納リスト
        /// </summary>
        private System.Collections.ArrayList defectDataList = new System.Collections.ArrayList();

        /// <summary>
        ///		フレームデータを受信する場合に真にするプロパティ
        /// </summary>
        public bool FrameDataResponseMessageEnable
        {
            // Read by the UDP dataReflesh. When true, every received frame is hex-dumped into the
            // log. When false, 0x64 frame-data responses are decoded but not dumped.
            get
            {
                return frameDataResponseMessageEnable;
            }
            set
            {
                frameDataResponseMessageEnable = value;
            }
        }

        #endregion

        #region データ受信通知をフックするメソッド
        /// <summary>
        ///		UDPで受け取ったときはこっち
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataReflesh(object sender, ReceiveEventArgs e)
        {
            // receiveBytes is the single buffer read by codeCheck and by every handler, so it is
            // assigned before anything else runs for this frame.
            receiveBytes = e.eventByteData;
            //	データ受信が通知されないDataRequestへの応答はここには来ない。そのため、サンプリングレート100の応答でデータ内容を掃き出し
            if (this.frameDataResponseMessageEnable == true)
            {//カメラからのデータ要求に対する応答
                // The log restarts here for each UDP frame, so the handler text that
                // receiveComannd appends follows this frame's dump rather than earlier traffic.
                this.receiveMessage = "";
                this.receiveMessage += "*******************************************************************ByteData*******************************************************************" + "\r\n";
                this.receiveMessage += "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
                // Writes 16 bytes per row under the +0..+F header. ToString("x") gives lowercase
                // hex without padding, so 0x0A shows as "a" and 0x7F as "7f", each followed by a
                // tab.
                for (int i = 0; i < receiveBytes.Length; i++)
                {
                    if (i % 16 == 0)
                    {
                        this.receiveMessage += "\r\n";
                    }
                    this.receiveMessage += receiveBytes[i].ToString("x");
                    this.receiveMessage += "\t";
                }
                ReceiveEventArgs eventE = new ReceiveEventArgs(this.receiveMessage);
                OnReceiveCommandEvent(this, eventE);
            }
            else
            {
                this.receiveMessage = "";
                // Byte 4 is the response code. With the flag off, 0x64 frame-data responses skip
                // the dump, while every other code is dumped exactly as in the branch above.
                if (receiveBytes[4] != 0x64)
                {
                    this.receiveMessage += "*******************************************************************ByteData*******************************************************************" + "\r\n";
                    this.receiveMessage += "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
                    for (int i = 0; i < receiveBytes.Length; i++)
                    {
                        if (i % 16 == 0)
                        {
                            this.receiveMessage += "\r\n";
                        }
                        this.receiveMessage += receiveBytes[i].ToString("x");
                        this.receiveMessage += "\t";
                    }
                    ReceiveEventArgs eventE = new ReceiveEventArgs(this.receiveMessage);
                    OnReceiveCommandEvent(this, eventE);
                }
            }
            // Runs for every UDP frame whichever dump branch was taken. Validation, dispatch to a
            // handler and setting the response flag all happen there.
            receiveComannd();
        }
        /// <summary>
        ///		シリアルで受け取ったときはこっち
        /// </summary>
        /// <param name="inData"></param>
        public void dataReflesh(byte[] inData)
        {
            // The serial path neither resets nor dumps receiveMessage. Handler text is therefore
            // appended to whatever the log already holds from earlier frames.
            receiveBytes = inData;
            receiveComannd();
        }

        public void receiveComannd()
        {
            // Validation comes first. Any result other than the exact string "check OK" drops the
            // frame without a log line. receiveFlag then stays untouched, so a waiting callback
            // keeps polling until its timeout.
            string checkResult = null;
            bool result = true;
            checkResult = codeCheck();

            if (checkResult != "check OK")
            {
                return;
            }

            // Dispatches on byte 4, the response code. Requests are sent with this code plus one
            // (0x11 is answered by 0x10), or plus two for 0x82 and 0x62. That is why the callbacks
            // subtract 1 or 2 to find the entry to wait on. Codes with no case still get their
            // flag set below.
            switch (receiveBytes[4])
            {
                case 0x00:
                    getFairmwareRevisionReceive();
                    break;
                case 0x02:
                    setGetAlarmSamplingCountCommandReceive();
                    break;
                case 0x06:
                    alarmResetCommandReceive();
                    break;
                case 0x08:
                    eepromWriteReadCommandReceive();
                    break;
                case 0x0a:
                    registerWriteReadCommandReceive();
                    break;
                case 0x0c:
                    eepromMemoryTestCommandReceive();
                    break;
                case 0x0e:
                    testModeEntryCommandReceive();
                    break;
                case 0x10:
                    setGetConfigurationModeCommandReceive();
                    break;
                case 0x12:
                    setGetSerialInformationCommandReceive();
                    break;// シリアル番号
                case 0x20:
                    setDefectTableCommandReceive();
                    break;// 欠陥テーブル書き込み
                case 0x30:
                    getDefectTableCommandReceive();
                    break;// 欠陥テーブル取得		
                case 0x40:
                    // Only the 0x40 handler can report failure. Its result decides the flag value,
                    // so a rejected table chunk leaves the waiting callback polling a false flag
                    // until it times out, instead of sending the next chunk.
                    result = setTableCommandReceive();
                    break;// setTableCommand設定コマンドレスポンス
                case 0x50:
                    getTableCommandReceive();
                    break;// テーブル取得（Alpha, Beta, Sxy, CCSxy, Axy, Exy）
                case 0x61:
                    dataOutputCommandReceive();
                    break;// データ取得コマンドレスポンス
                case 0x64:
                    frameDataResponseCommandReceive();
                    break;// データ伝送コマンドレスポンス
                case 0x70:
                    captureCommandReceive();
                    break;// キャプチャコマンドレスポンス
                case 0x60:
                    captureVDataOutputCommandReceive();
                    break;// キャプチャデータ取得コマンドレスポンス    
                case 0x76:
                    writeTableEnableReceive();
                    break;
                case 0x80:
                    setGetParameterCommandReceive();
                    break;// D/A設定
                case 0x68:
                    setGetSelfResetParameterCommandReceive();
                    break;	// 自己リセットパラメータ
                case 0x6a:
                    WDTResetCancelCommandReceive();
                    break;	// ＷＤＴリセット解除
                case 0xa0:
                    setGetCAMERAInformationCommandReceive();
                    break;// CAMERA情報
                case 0xa4:
                    setGetPORTAddressCommandReceive();
                    break;// ポート番号
                case 0xb0:
                    setGetMACAddressCommandReceive();
                    break;// MAC アドレス
                case 0xc0:
                    setGetIPAddressCommandReceive();
                    break;	// IP アドレス
                case 0xd0:
                    setGetSUBNETMASKCommandReceive();
                    break;	// SUBNET
                case 0xe0:
                    setGetGatewayAddressCommandReceive();
                    break;// GATEWAY
                case 0xea:
                    setGetDestinationIPAddressCommandReceive();
                    break;// 宛先IP
                case 0x17:
                    setGetDataRequestControlCommandReceive();
                    break;// データ要求制御コマンド
                case 0x8a:
                    dataRequestEnableDisableCommandReceive();
                    break;// データ要求許可／禁止コマンド
                case 0x90:
                    setGetMeasureTemperatureOffsetCommandReceive();
                    break;	// 温度補正値
                case 0x9e:
                    setGetRefrectOffsetCommandReceive();
                    break;	// 反射温度補正値
                case 0x1e:
                    getSensorStatusCommandReceive();
                    break;// センサ状態確認
                case 0xF0:
                    setGetALARMInformationCommandReceive();
                    break;// 警報情報
                case 0x96:
                    setGetExyDataCommandReceive();
                    break;// 放射率設定
                case 0xF6:
                    setGetAlarmExtensionCommandReceive();
                    break;
                case 0xFE:
                    testPacketCommandReceive();
                    break;// テストパケット確認
                default:
                    break;
            }
            // receiveBytes[4] is a byte, so the index always falls inside the 256-entry array. The
            // flag is set after the handler has run, so a callback that sees it also sees the
            // handler's stored values, such as offsetValue or the self-reset state.
            if (result == true)
            {
                this.receiveFlag[receiveBytes[4]] = true;
            }
            else
            {
                this.receiveFlag[receiveBytes[4]] = false;
            }
        }

        
        /// <summary>
        ///		電文フォーマット確認部分
        /// </summary>
        /// <returns> "check OK"のみOKのメソッド。それ以外はエラー内容で返す</returns>
        private string codeCheck()
        {
            // Frame layout checked here: byte 0 is 0x7F and bytes 2–3 hold a big-endian payload
            // length L. The payload starts at byte 4 with the response code, byte 4+L must be
            // 0x80, and byte 4+L+1 is the XOR of bytes 0 through 4+L. Example: L = 10 puts the end
            // marker at 14 and the checksum at 15, so the minimum length is 16. Extra trailing
            // bytes such as padding are accepted.
            Int32 checkError = 0;
            IntByte lengthBytes;
            lengthBytes = new IntByte();

            if (receiveBytes == null)
            {
                return "receiveBytes is null";
            }
            if (receiveBytes.Length < 4)
            {
                return "receiveBytes.Length is short";
            }
            if (receiveBytes[0] != 0x7F)
            {
                return "startCode is not 0x7F";
            }
            // IntByte puts LByte at offset 0 and HByte at offset 1, so on a little-endian host
            // 0x00,0x0A reads as 10. The unsigned view keeps lengths up to 65535 positive.
            lengthBytes.HByte = receiveBytes[2];
            lengthBytes.LByte = receiveBytes[3];
            // 4 header bytes, L payload bytes, the end marker and the checksum. This is checked
            // before the end marker and checksum are read, so those two reads stay inside the
            // array.
            if (receiveBytes.Length < 4 + lengthBytes.UInt16Data + 2)
            {
                return "receiveBytes.Length is short";
            }
            if (receiveBytes[4 + lengthBytes.UInt16Data] != 0x80)
            {
                return "stopBit is not 0x80";
            }
            // Starts from byte 0 and folds in everything through the end marker at 4+L, so the
            // checksum covers every byte before itself. The builders compute theirs the same way.
            checkError = receiveBytes[0];
            for (int i = 1; i < 4 + lengthBytes.UInt16Data + 1; i++)
            {
                checkError ^= receiveBytes[i];
            }
            // Every term is a byte, so checkError never exceeds 255, and comparing it with the
            // received checksum byte is exact.
            if (receiveBytes[4 + lengthBytes.UInt16Data + 1] != checkError)
            {
                return "parity error";
            }
            return "check OK";
        }

        /// <summary>
        ///		0x10のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetConfigurationModeCommandReceive()
        {
            // Decodes a 0x10 response: byte 6 is the sensor number, byte 10 the output data
            // format, byte 12 the output period in FPS and byte 13 the operation mode. Unknown
            // codes are printed as 不明 instead of raising an error.
            string bString = null;

            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetConfigurationModeCommand Receive\r\n";
            receiveMessage += "センサ番号:" + receiveBytes[6].ToString() + "\r\n";
            switch (receiveBytes[10])
            {
                case 0x00:
                    bString = "問い合わせ";
                    break;
                case 0x01:
                    bString = "ADCデータ[代替なし]";
                    break;
                case 0x02:
                    bString = "ADCデータ[代替あり]";
                    break;
                case 0x03:
                    bString = "温度データ";
                    break;
                case 0x04:
                    bString = "輝度１";
                    break;
                case 0x05:
                    bString = "輝度２(INT)";
                    break;
                case 0x06:
                    bString = "輝度１(FLOAT)";
                    break;
                case 0x07:
                    bString = "輝度２(FLOAT)";
                    break;
                default:
                    bString = "不明";
                    break;
            }
            receiveMessage += "出力データ形式:" + bString + "\r\n";
            // Byte 12 is printed as plain decimal, so 0x1E appears as 30.
            receiveMessage += "データ出力周期(FPS):" + receiveBytes[12].ToString() + "\r\n";
            switch (receiveBytes[13])
            {
                case 0x01:
                    bString = "MONITOR";
                    break;
                case 0x02:
                    bString = "CAPTURE";
                    break;
                default:
                    bString = "不明";
                    break;
            }
            receiveMessage += "動作モード:" + bString + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x12のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetSerialInformationCommandReceive()
        {
            // Ten payload bytes, 10 through 19, are each cast to a char and joined with '-'. The
            // last one is followed by a line break instead.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetSerialInformationCommand Receive\r\n";
            receiveMessage += "SerialInfo : ";
            char character = (char)receiveBytes[10];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[11];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[12];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[13];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[14];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[15];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[16];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[17];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[18];
            receiveMessage += character.ToString() + "-";
            character = (char)receiveBytes[19];
            receiveMessage += character.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0xB0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetMACAddressCommandReceive()
        {
            // Ten bytes, 10 through 19, are printed as unpadded lowercase hex joined by '-'. For
            // example, bytes 0x0A and 0x01 appear as "a-1".
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetMACAddressCommand Receive\r\n";
            receiveMessage += "MacAddress : ";
            receiveMessage += receiveBytes[10].ToString("x") + "-";
            receiveMessage += receiveBytes[11].ToString("x") + "-";
            receiveMessage += receiveBytes[12].ToString("x") + "-";
            receiveMessage += receiveBytes[13].ToString("x") + "-";
            receiveMessage += receiveBytes[14].ToString("x") + "-";
            receiveMessage += receiveBytes[15].ToString("x") + "-";
            receiveMessage += receiveBytes[16].ToString("x") + "-";
            receiveMessage += receiveBytes[17].ToString("x") + "-";
            receiveMessage += receiveBytes[18].ToString("x") + "-";
            receiveMessage += receiveBytes[19].ToString("x") + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);

        }

        /// <summary>
        ///		0xC0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetIPAddressCommandReceive()
        {
            IPAddress ipAddress = null;
            string ipString = null;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetIPAddressCommand Receive\r\n";
            receiveMessage += "IPAddress : ";
            ipString += (receiveBytes[10].ToString() + ".");
            ipString += (receiveBytes[11].ToString() + ".");
            ipString += (receiveBytes[12].ToString() + ".");
            ipString += receiveBytes[13].ToString();
            ipAddress = IPAddress.Parse(ipString);
            receiveMessage += ipAddress.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0xD0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetSUBNETMASKCommandReceive()
        {
            // Same four-byte decoding as the 0xC0 handler, applied to the subnet mask. Bytes
            // 255,255,255,0 print as 255.255.255.0.
            IPAddress ipAddress = null;
            string ipString = null;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetSUBNETMASKCommand Receive\r\n";
            receiveMessage += "SubnetMASK : ";
            ipString += (receiveBytes[10].ToString() + ".");
            ipString += (receiveBytes[11].ToString() + ".");
            ipString += (receiveBytes[12].ToString() + ".");
            ipString += receiveBytes[13].ToString();
            ipAddress = IPAddress.Parse(ipString);
            receiveMessage += ipAddress.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }


        /// <summary>
        ///		0xe0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetGatewayAddressCommandReceive()
        {

            // Same four-byte decoding as the IP handler, applied to the gateway address carried at
            // bytes 10–13.
            IPAddress ipAddress = null;
            string ipString = null;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetGatewayAddressCommand Receive\r\n";
            receiveMessage += "DaultGateway : ";
            ipString += (receiveBytes[10].ToString() + ".");
            ipString += (receiveBytes[11].ToString() + ".");
            ipString += (receiveBytes[12].ToString() + ".");
            ipString += receiveBytes[13].ToString();
            ipAddress = IPAddress.Parse(ipString);
            receiveMessage += ipAddress.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);

        }

        /// <summary>
        ///		0xa0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetCAMERAInformationCommandReceive()
        {
            // Byte 10 is the sensor number reported in the response, printed in decimal after the
            // StringClass.SENSOR label.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetCAMERAInformationCommand Receive\r\n";
            receiveMessage += StringClass.SENSOR + " : ";
            receiveMessage += receiveBytes[10].ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);

        }

        /// <summary>
        ///		0x80のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetParameterCommandReceive()
        {
            // Decodes a 0x80 response. It reads signed 16-bit big-endian values at 10–11 (Ccs),
            // 14–15, 16–17 and 18–19 (the three DAC values), and a gain code at byte 13. Gain 0x81
            // and 0x80 map to the two known gains; anything else is 不明. Byte 12 is not read.
            IntByte shortData;
            shortData = new IntByte();

            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetParameterCommand Receive\r\n";
            // Each pair is loaded high byte first into IntByte and read through the signed view,
            // so 0xFF,0xCE becomes -50 and 0x01,0x2C becomes 300.
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            receiveMessage += "Ccs : ";
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            receiveMessage += "Gain : ";
            switch (receiveBytes[13])
            {
                case 0x81:
                    receiveMessage += "x560\r\n";
                    break;
                case 0x80:
                    receiveMessage += "x150\r\n";
                    break;
                default:
                    receiveMessage += "不明\r\n";
                    break;
            }
            receiveMessage += "Thermistor AMP DAC : ";
            shortData.HByte = receiveBytes[14];
            shortData.LByte = receiveBytes[15];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            receiveMessage += "前段AMP DAC : ";
            shortData.HByte = receiveBytes[16];
            shortData.LByte = receiveBytes[17];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            receiveMessage += "後段AMP DAC : ";
            shortData.HByte = receiveBytes[18];
            shortData.LByte = receiveBytes[19];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);

        }

        /// <summary>
        ///		0xF0のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetALARMInformationCommandReceive()
        {
            // Decodes a 0xF0 response twice, into log text and into AlarmGetDataArgs for
            // alarmGetDataReceiveEvent. The raw bytes are stored even where the log says 不明, so
            // the subscriber sees the exact codes.
            byte alarmSamplingCount = 0x00;
            byte j1Flag = 0x00;
            bool alarmEraseFlag = false;
            byte x_left = 0x00;
            byte x_right = 0x00;
            byte y_up = 0x00;
            byte y_down = 0x00;
            int alarm1 = 0x00;
            int alarm2 = 0x00;
            bool alarmFlag = false;
            byte alarmCondition = 0x00;
            byte alarmOutput = 0x00;
            byte alarmImageFlag = 0x00;
            byte alarm1out = 0x00;
            byte alarm2out = 0x00;
            bool eraceFlag = false;
            IntByte shortData;
            shortData = new IntByte();

            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetALARMInformationCommand Receive\r\n";

            // Bytes 5 and 6 are taken as the area count and the J1 flag and passed to the event
            // unchanged.
            alarmSamplingCount = receiveBytes[5];	// エリア数
            j1Flag = receiveBytes[6];				// Ｊ１Ｆｌａｇ

            // Any nonzero byte 7 makes eraceFlag true. It becomes the last AlarmGetDataArgs
            // argument, separate from alarmEraseFlag.
            if (receiveBytes[7] == 0x00)  // 消去有り無し
            {
                eraceFlag = false;
            }
            else
            {
                eraceFlag = true;
            }

            // Erase counts as set only when bytes 8–9 are exactly 0x45,0x52, the pair the builders
            // write when their erase flag is true. Any other pair, including 0x45,0x00, reads as
            // false.
            if (receiveBytes[8] == 0x45 && receiveBytes[9] == 0x52)   //消去
            {
                alarmEraseFlag = true;
                receiveMessage += "消去...true\r\n";
            }
            else
            {
                alarmEraseFlag = false;
                receiveMessage += "消去...false\r\n";
            }
            // Bytes 10–13 are the detection area's X left, X right, Y up and Y down, logged in
            // decimal and copied unchanged as bytes.
            receiveMessage += "警報検知領域X-LEFT : ";
            receiveMessage += receiveBytes[10].ToString() + "\r\n";
            x_left = receiveBytes[10];
            receiveMessage += "警報検知領域X-RIGHT : ";
            receiveMessage += receiveBytes[11].ToString() + "\r\n";
            x_right = receiveBytes[11];
            receiveMessage += "警報検知領域Y-UP : ";
            receiveMessage += receiveBytes[12].ToString() + "\r\n";
            y_up = receiveBytes[12];
            receiveMessage += "警報検知領域Y-DOWN : ";
            receiveMessage += receiveBytes[13].ToString() + "\r\n";
            y_down = receiveBytes[13];

            // Thresholds are signed 16-bit big-endian values widened to int, so 0x01,0x2C gives
            // 300 and 0xFF,0xCE gives -50.
            receiveMessage += "警報１閾値 : ";
            shortData.HByte = receiveBytes[14];
            shortData.LByte = receiveBytes[15];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            alarm1 = (int)shortData.Int16Data;
            receiveMessage += "警報２閾値 : ";
            shortData.HByte = receiveBytes[16];
            shortData.LByte = receiveBytes[17];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            alarm2 = (int)shortData.Int16Data;
            // Byte 18 is the detection enable. Any value other than 0x01 is treated as disabled
            // for the event.
            switch (receiveBytes[18])
            {
                case 0x00:
                    receiveMessage += "警報検知 : 無効\r\n";
                    alarmFlag = false;
                    break;
                case 0x01:
                    receiveMessage += "警報検知 : 有効\r\n";
                    alarmFlag = true;
                    break;
                default:
                    receiveMessage += "警報検知 : 不明\r\n";
                    alarmFlag = false;
                    break;
            }
            switch (receiveBytes[19])
            {
                case 0x01:
                    receiveMessage += "発報設定 : 自動復帰\r\n";
                    break;
                case 0x02:
                    receiveMessage += "発報設定 : 自己保持\r\n";
                    break;
                default:
                    receiveMessage += "発報設定 : 不明\r\n";
                    break;
            }
            // Stored raw after the switch, so the event carries the code itself whatever the text
            // says.
            alarmCondition = receiveBytes[19];
            switch (receiveBytes[20])
            {
                case 0x05:
                    receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ａ接\r\n";
                    break;
                case 0x06:
                    receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ａ接\r\n";
                    break;
                case 0x09:
                    receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ｂ接\r\n";
                    break;
                case 0x0a:
                    receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ｂ接\r\n";
                    break;
                default:
                    receiveMessage += "接点構成 : 不明\r\n";
                    break;
            }
            alarmOutput = receiveBytes[20];
            switch (receiveBytes[21])
            {
                case 0x00:
                    receiveMessage += "警報画像保存 : 保存なし\r\n";
                    break;
                case 0x01:
                    receiveMessage += "警報画像保存 : 警報１で保存\r\n";
                    break;
                case 0x02:
                    receiveMessage += "警報画像保存 : 警報２で保存\r\n";
                    break;
                case 0x03:
                    receiveMessage += "警報画像保存 : 警報１，２の条件変化で保存\r\n";
                    break;
                default:
                    receiveMessage += "警報画像保存 : 不明\r\n";
                    break;
            }
            alarmImageFlag = receiveBytes[21];
            // Bytes 22 and 23 use the same codes for the two outputs: 0x00 none, 0x55 device-fault
            // output, 0x80 fires at or below the threshold, 0xFF fires at or above it.
            switch (receiveBytes[22])
            {
                case 0x00:
                    receiveMessage += "警報１出力 : 出力なし\r\n";
                    break;
                case 0x55:
                    receiveMessage += "機器異常出力\r\n";
                    break;
                case 0x80:
                    receiveMessage += "警報１閾値以下で発報\r\n";
                    break;
                case 0xff:
                    receiveMessage += "警報１閾値以上で発報\r\n";
                    break;
                default:
                    receiveMessage += "発報設定 : 不明\r\n";
                    break;
            }
            alarm1out = receiveBytes[22];
            switch (receiveBytes[23])
            {
                case 0x00:
                    receiveMessage += "警報２出力 : 出力なし\r\n";
                    break;
                case 0x55:
                    receiveMessage += "機器異常出力\r\n";
                    break;
                case 0x80:
                    receiveMessage += "警報２閾値以下で発報\r\n";
                    break;
                case 0xff:
                    receiveMessage += "警報２閾値以上で発報\r\n";
                    break;
                default:
                    receiveMessage += "発報設定 : 不明\r\n";
                    break;
            }
            alarm2out = receiveBytes[23];	// 警報２出力
            // The text event is raised before the settings event, so a subscriber to both sees the
            // log before the decoded values.
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
            AlarmGetDataArgs dataE = new AlarmGetDataArgs(alarmSamplingCount,
                                                          j1Flag,
                                                          alarmEraseFlag,
                                                          x_left,
                                                          x_right,
                                                          y_up,
                                                          y_down,
                                                          alarm1,
                                                          alarm2,
                                                          alarmFlag,
                                                          alarmCondition,
                                                          alarmOutput,
                                                          alarmImageFlag,
                                                          alarm1out,
                                                          alarm2out,
                                                          eraceFlag);
            OnAlarmGetDataReceiveEvent(this, dataE);
        }

        /// <summary>
        ///		0x20のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setDefectTableCommandReceive()
        {
            // Prints the three status bytes 10–12 of a 0x20 response as characters. Unlike the
            // 0x40 handler, this one has no effect on receiveFlag, so the next defect chunk is
            // sent whatever they contain.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setDefectTableCommand Receive\r\n";
            char character = (char)receiveBytes[10];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[11];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[12];
            receiveMessage += character.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		DefectTableクラス
        /// </summary>
        private class DefectTableClass
        {
            /// <summary> 欠陥座標x </summary>
            private Int32 defectX;
            /// <summary> 欠陥座標y </summary>
            private Int32 defectY;
            /// <summary> 偽装座標x </summary>
            private Int32 proxyX;
            /// <summary> 偽装座標y </summary>
            private Int32 proxyY;

            /// <summary>
            /// DefectTableClass holds one defect entry: the defective pixel position and the
            /// position used in its place. getDefectTableCommandReceive fills each coordinate from
            /// a single byte, so values are 0–255. defectTableSave writes an entry as one x,y,x,y
            /// CSV row.
            /// </summary>
            public Int32 DefectX
            {
                set
                {
                    this.defectX = value;
                }
                get
                {
                    return this.defectX;
                }
            }

            public Int32 DefectY
            {
                set
                {
                    this.defectY = value;
                }
                get
                {
                    return this.defectY;
                }
            }

            public Int32 ProxyX
            {
                set
                {
                    this.proxyX = value;
                }
                get
                {
                    return this.proxyX;
                }
            }

            public Int32 ProxyY
            {
                set
                {
                    this.proxyY = value;
                }
                get
                {
                    return this.proxyY;
                }
            }

            public DefectTableClass(Int32 inDefectX, Int32 inDefectY, Int32 inProxyX, Int32 inProxyY)
            {
                this.defectX = inDefectX;
                this.defectY = inDefectY;
                this.proxyX = inProxyX;
                this.proxyY = inProxyY;
            }
        }

        /// <summary>
        ///		0x30のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void getDefectTableCommandReceive()
        {
            // Handles one chunk of a defect-table read. It appends the chunk's entries to
            // defectDataList. If entries remain, it builds and sends the next request itself
            // instead of leaving that to a callback; on the last chunk it writes the CSV.
            IntByte shortData;
            shortData = new IntByte();
            Int32 defectTotalCount = 0;
            Int32 BlackDefectTotalCount = 0;
            Int32 PrimaryDefectTotalCount = 0;
            Int32 SecondaryDefectTotalCount = 0;
            byte numType = 0x00;
            byte sensorNo = 0x00;
            Int32 receiveDefectCount = 0;
            Int32 receiveControlNumber = 0;
            Int32 DefectXData;
            Int32 DefectYData;
            Int32 ProxyXData;
            Int32 ProxyYData;

            // Byte 5 selects the table type (0xAA, 0xBB or 0xCC). It is passed back unchanged in
            // the follow-up request, so the device continues the same table.
            numType = receiveBytes[5];
            sensorNo = receiveBytes[6];

            // Header fields at bytes 10–19 are big-endian Int16: totals for the three table types,
            // the index of this chunk's first entry, and the number of entries in this chunk.
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            BlackDefectTotalCount = shortData.Int16Data;
            shortData.HByte = receiveBytes[12];
            shortData.LByte = receiveBytes[13];
            PrimaryDefectTotalCount = shortData.Int16Data;
            shortData.HByte = receiveBytes[14];
            shortData.LByte = receiveBytes[15];
            SecondaryDefectTotalCount = shortData.Int16Data;
            shortData.HByte = receiveBytes[16];
            shortData.LByte = receiveBytes[17];
            receiveControlNumber = shortData.Int16Data;
            shortData.HByte = receiveBytes[18];
            shortData.LByte = receiveBytes[19];
            receiveDefectCount = shortData.Int16Data;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "getDefectTableCommand Receive\r\n";
            receiveMessage += "BlackDefect Total:" + BlackDefectTotalCount.ToString() + "\r\n";
            receiveMessage += "PrimaryDefect Total:" + PrimaryDefectTotalCount.ToString() + "\r\n";
            receiveMessage += "SecondaryDefect Total:" + SecondaryDefectTotalCount.ToString() + "\r\n";
            receiveMessage += "DefectNo:" + receiveControlNumber.ToString() + "\r\n";
            receiveMessage += "DefectCount:" + receiveDefectCount.ToString() + "\r\n";
            // Only the total for the type in byte 5 matters. An unknown type leaves
            // defectTotalCount at 0, so the method returns without logging.
            switch (receiveBytes[5])
            {
                case 0xAA:
                    defectTotalCount = BlackDefectTotalCount;
                    break;
                case 0xBB:
                    defectTotalCount = PrimaryDefectTotalCount;
                    break;
                case 0xCC:
                    defectTotalCount = SecondaryDefectTotalCount;
                    break;
                default:
                    break;
            }
            // 受信したトータル数が0なら抜ける。
            if (defectTotalCount <= 0)
            {
                return;
            }

            // Entries are 4 bytes starting at offset 20, so 20 + 4×count must fit in the frame; 30
            // entries need 140 bytes. A negative count, possible because the field is read as
            // Int16, is rejected as well.
            if (receiveDefectCount < 0 || 20 + 4 * receiveDefectCount > receiveBytes.Length)
            {
                receiveMessage += "範囲エラー\r\n";
                ReceiveEventArgs errorE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, errorE);
                return;
            }

            if (receiveControlNumber <= 0)
            {	// DefectNoをみて、最初のデータならdefectDataListをClearしておく
                this.defectDataList.Clear();
            }
            for (Int32 i = 0; i < receiveDefectCount; i++)
            {
                // One byte per coordinate, in the order defect x, defect y, substitute x,
                // substitute y.
                DefectXData = receiveBytes[4 * i + 20];
                DefectYData = receiveBytes[4 * i + 20 + 1];
                ProxyXData = receiveBytes[4 * i + 20 + 2];
                ProxyYData = receiveBytes[4 * i + 20 + 3];
                this.defectDataList.Add(new DefectTableClass(DefectXData,
                                                             DefectYData,
                                                             ProxyXData,
                                                             ProxyYData));
            }
            // Worked example: total 50 and a chunk at index 0 with 20 entries give next index 20
            // and 30 remaining, so a request for entries 20–49 goes out. The next chunk then ends
            // at 50, leaving 0, and the table is saved.
            receiveControlNumber += receiveDefectCount;
            receiveDefectCount = defectTotalCount - receiveControlNumber;
            if (receiveDefectCount > 0)
            {
                ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, eventE);
                // getDefectTableCommand overwrites sendBytes and byteDataArrayList with a single
                // follow-up request, which is sent straight to the interface here. receiveComannd
                // sets the 0x30 flag only after this method returns.
                getDefectTableCommand(sensorNo, numType, defectTotalCount, receiveControlNumber, receiveDefectCount);
                this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
                communicationInterfaceC.send(sendBytes);
            }
            else
            {
                // The type byte selects the CSV type row. The log shows the folder only, because
                // the file name is built inside defectTableSave.
                defectTableSave(receiveBytes[5]);
                receiveMessage += "SAVED: " + tableSaveFolder + "\r\n";
                ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, eventE);
            }
        }

        /// <summary>
        ///		0x76のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void writeTableEnableReceive()
        {
            // Nothing in the 0x76 response is decoded. The log line is raised, and receiveComannd
            // then sets the flag so the waiting callback can continue.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "writeTableEnable Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x40のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private bool setTableCommandReceive()
        {
            // Prints the three status characters at bytes 10–12 and returns true only when byte 10
            // is 'A'. receiveComannd turns that result into the 0x40 receiveFlag value, which
            // gates the next chunk.
            char character;
            bool tableCode;

            tableCode = false;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setTableCommand Receive\r\n";
            character = (char)receiveBytes[10];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[11];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[12];
            receiveMessage += character.ToString() + "\r\n";
            if ((char)receiveBytes[10] == 'A')
            {	// データがＯＫならTrue
                tableCode = true;
            }
            else
            {
                tableCode = false;
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
            return tableCode;
        }

        /// <summary>
        ///		0x50のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void getTableCommandReceive()
        {
            // Assembles a table read from several responses into tableData. The chunk at index 0
            // allocates a buffer sized for the table type, every chunk copies its entries to their
            // absolute position, and the chunk that reaches the total writes the CSV. This handler
            // does not request further chunks; they come from frames queued with getTableCommand.
            IntByte shortData;
            shortData = new IntByte();
            Int32 numType = 0;
            Int32 tableMaxCount = 0;
            Int32 controlNumber = 0;
            Int32 recieveDataCount = 0;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "getTableCommand Receive\r\n";
            // Byte 5 is the table type, 1–6. Header fields at 10–15 are big-endian Int16: total
            // entries, index of this chunk's first entry, and entries in this chunk.
            numType = receiveBytes[5];
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            tableMaxCount = shortData.Int16Data;
            shortData.HByte = receiveBytes[12];
            shortData.LByte = receiveBytes[13];
            controlNumber = shortData.Int16Data;
            shortData.HByte = receiveBytes[14];
            shortData.LByte = receiveBytes[15];
            recieveDataCount = shortData.Int16Data;

            switch (numType)
            {
                case 1: // Alpha Table
                    receiveMessage += "Alpha Table\r\n";
                    // Alpha and Beta entries are 8 bytes each, read by tableSave as two floats,
                    // with 256 entries in a 2048-byte buffer. A chunk with a nonzero index reuses
                    // the buffer left by earlier chunks, so the index-0 chunk must arrive first.
                    if (controlNumber == 0)
                    {
                        tableData = new byte[8 * 256];
                    }
                    if (!checkTableRange(8, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        // Chunk entry i lands at absolute entry controlNumber + i. With index 32
                        // and i = 0, frame bytes 16–23 go to tableData bytes 256–263.
                        tableData[8 * (controlNumber + i)] = receiveBytes[8 * i + 16];
                        tableData[8 * (controlNumber + i) + 1] = receiveBytes[8 * i + 16 + 1];
                        tableData[8 * (controlNumber + i) + 2] = receiveBytes[8 * i + 16 + 2];
                        tableData[8 * (controlNumber + i) + 3] = receiveBytes[8 * i + 16 + 3];
                        tableData[8 * (controlNumber + i) + 4] = receiveBytes[8 * i + 16 + 4];
                        tableData[8 * (controlNumber + i) + 5] = receiveBytes[8 * i + 16 + 5];
                        tableData[8 * (controlNumber + i) + 6] = receiveBytes[8 * i + 16 + 6];
                        tableData[8 * (controlNumber + i) + 7] = receiveBytes[8 * i + 16 + 7];
                    }
                    break;
                case 2: // Beta Table
                    receiveMessage += "Beta Table\r\n";
                    if (controlNumber == 0)
                    {
                        tableData = new byte[8 * 256];
                    }
                    if (!checkTableRange(8, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        tableData[8 * (controlNumber + i)] = receiveBytes[8 * i + 16];
                        tableData[8 * (controlNumber + i) + 1] = receiveBytes[8 * i + 16 + 1];
                        tableData[8 * (controlNumber + i) + 2] = receiveBytes[8 * i + 16 + 2];
                        tableData[8 * (controlNumber + i) + 3] = receiveBytes[8 * i + 16 + 3];
                        tableData[8 * (controlNumber + i) + 4] = receiveBytes[8 * i + 16 + 4];
                        tableData[8 * (controlNumber + i) + 5] = receiveBytes[8 * i + 16 + 5];
                        tableData[8 * (controlNumber + i) + 6] = receiveBytes[8 * i + 16 + 6];
                        tableData[8 * (controlNumber + i) + 7] = receiveBytes[8 * i + 16 + 7];
                    }
                    break;
                case 3: // Sxy Table
                    receiveMessage += "Sxy Table\r\n";
                    // Per-pixel tables hold 60×40 = 2400 entries. At 4 bytes per float this
                    // allocates 9600 bytes.
                    if (controlNumber == 0)
                    {
                        tableData = new byte[4 * 60 * 40];
                    }
                    if (!checkTableRange(4, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        tableData[4 * (controlNumber + i)] = receiveBytes[4 * i + 16];
                        tableData[4 * (controlNumber + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (controlNumber + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (controlNumber + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;
                case 4: // Axy Table
                    receiveMessage += "Axy Table\r\n";
                    if (controlNumber == 0)
                    {
                        tableData = new byte[4 * 60 * 40];
                    }
                    if (!checkTableRange(4, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        tableData[4 * (controlNumber + i)] = receiveBytes[4 * i + 16];
                        tableData[4 * (controlNumber + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (controlNumber + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (controlNumber + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;
                case 5: // CCSxy Table
                    receiveMessage += "CCSxy Table\r\n";
                    // CCSxy entries are 2-byte signed values, so the 2400 entries take 4800 bytes.
                    if (controlNumber == 0)
                    {
                        tableData = new byte[2 * 60 * 40];
                    }
                    if (!checkTableRange(2, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        tableData[2 * (controlNumber + i)] = receiveBytes[2 * i + 16];
                        tableData[2 * (controlNumber + i) + 1] = receiveBytes[2 * i + 16 + 1];
                    }
                    break;
                case 6: // Exy Table
                    receiveMessage += "Exy Table\r\n";
                    if (controlNumber == 0)
                    {
                        tableData = new byte[4 * 60 * 40];
                    }
                    if (!checkTableRange(4, controlNumber, recieveDataCount))
                    {
                        return;
                    }
                    for (int i = 0; i < recieveDataCount; i++)
                    {
                        tableData[4 * (controlNumber + i)] = receiveBytes[4 * i + 16];
                        tableData[4 * (controlNumber + i) + 1] = receiveBytes[4 * i + 16 + 1];
                        tableData[4 * (controlNumber + i) + 2] = receiveBytes[4 * i + 16 + 2];
                        tableData[4 * (controlNumber + i) + 3] = receiveBytes[4 * i + 16 + 3];
                    }
                    break;
                // Type 7 and unknown types copy nothing. The completion check below still runs for
                // them with whatever tableData holds.
                case 7:
                    receiveMessage += "不明\r\n";
                    break;
                default:
                    receiveMessage += "不明\r\n";
                    break;
            }
            // Completion is judged from the header alone. When this chunk's end index reaches the
            // total, for example index 2380 plus 20 entries against a total of 2400, the log is
            // raised and the whole buffer is written by tableSave.
            if (tableMaxCount <= controlNumber + recieveDataCount)
            {
                receiveMessage += "SAVED: " + tableSaveFolder + "\r\n";
                ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, eventE);

                // テーブル保存処理
                tableSave(numType);
            }
            else
            {
                ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, eventE);
            }
        }

        /// <summary>
        ///		受信テーブルデータの範囲がバッファ内に収まるか確認する。収まらなければ通知して偽を返す。
        /// </summary>
        private bool checkTableRange(Int32 entrySize, Int32 controlNumber, Int32 dataCount)
        {
            // Rejects the chunk in four cases: no buffer exists because a nonzero index came
            // first, the index or count is negative, the chunk would end past tableData, or the
            // frame is too short for count entries after offset 16. Example: Sxy with index 2390
            // and 20 entries needs 4×2410 = 9640 bytes, more than 9600, so it fails.
            if (tableData == null || controlNumber < 0 || dataCount < 0
                || entrySize * (controlNumber + dataCount) > tableData.Length
                || 16 + entrySize * dataCount > receiveBytes.Length)
            {
                // On rejection the log is raised here and the caller returns before its completion
                // check, so nothing is saved. receiveComannd still sets the 0x50 flag afterwards.
                receiveMessage += "範囲エラー\r\n";
                ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
                OnReceiveCommandEvent(this, eventE);
                return false;
            }
            return true;
        }

        /// <summary>
        ///		0x61のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void dataOutputCommandReceive()
        {
            // Decodes a 0x61 data frame. Byte 5 = 0x03 means signed samples; any other value means
            // unsigned. The 16-bit value at bytes 10–11 selects the layout: below 0x30 (48), 50
            // samples at bytes 12–111; otherwise three samples at 12–17 and a count at byte 18.
            IntByte shortData;
            shortData = new IntByte();
            int[] dataRow;
            Int32 sensorNo;
            Int32 sensorTemp;

            receiveMessage += "\r\n\r\n";
            receiveMessage += "dataOutputCommand Receive\r\n";
            // The text event goes out before any decoding and carries only the header line, not
            // the sample values.
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
            bool dataCode = false;
            if (receiveBytes[5] == 0x03)
            {
                dataCode = false;
            }
            else
            {
                dataCode = true;
            }
            sensorNo = receiveBytes[6];


            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            sensorTemp = shortData.Int16Data;
            // A value of 20 selects the 50-sample row; 0x30 or above selects the three-value form.
            // The same value is passed on as sensorTemp.
            if (shortData.Int16Data < 0x30)
            {
                dataRow = new int[50];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    if (dataCode)
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        // The unsigned view keeps 0xFF,0xFF as 65535 instead of -1. The signed
                        // branch below would give -1.
                        dataRow[i] = (int)(shortData.UInt16Data);
                    }
                    else
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)(shortData.Int16Data);
                    }
                }
                DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow, dataCode, true);
                OnDataReceiveEvent(this, dataP);
            }
            else
            {
                dataRow = new int[3];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    if (dataCode)
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)(shortData.UInt16Data);
                    }
                    else
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)shortData.Int16Data;
                    }
                }
                // Byte 18 follows the three samples and is passed as the count through the second
                // DataOutputEventArgs overload.
                int count = (int)receiveBytes[18];
                DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow[0], dataRow[1], dataRow[2], count, dataCode);
                OnDataReceiveEvent(this, dataP);
            }
        }

        /// <summary>
        ///		0x70のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void captureCommandReceive()
        {
            // The 0x70 response is only logged. Its flag is set by receiveComannd afterwards.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "captureCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x60のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void captureVDataOutputCommandReceive()
        {
            // Decodes a 0x60 response with the same two layouts as the 0x61 handler, but always
            // signed. captureModeFlag picks the destination: false goes to
            // alarmImageDataReceiveEvent, true to dataReceiveEvent.
            IntByte shortData;
            shortData = new IntByte();
            int[] dataRow;
            Int32 sensorNo;
            Int32 sensorTemp;

            receiveMessage += "\r\n\r\n";
            receiveMessage += "captureVDataOutputCommand　Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
            sensorNo = receiveBytes[6];
            // Byte 7 is read as a character. In the alarm-image path only 'A' sets the last
            // constructor argument to true; the capture path always passes true.
            char offValueEndCode = (char)receiveBytes[7];
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            sensorTemp = shortData.Int16Data;
            if (shortData.Int16Data < 0x30)
            {
                dataRow = new int[50];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    shortData.HByte = receiveBytes[2 * (i) + 12];
                    shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                    dataRow[i] = (int)shortData.Int16Data;
                }
                if (!captureModeFlag)
                {
                    DataOutputEventArgs dataP;
                    if (offValueEndCode == 'A')
                    {
                        dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow, false, true);
                    }
                    else
                    {
                        dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow, false, false);
                    }
                    OnAlarmImageDataReceiveEvent(this, dataP);
                }
                else
                {
                    DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow, false, true);
                    OnDataReceiveEvent(this, dataP);
                }
            }
            else
            {
                dataRow = new int[3];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    shortData.HByte = receiveBytes[2 * (i) + 12];
                    shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                    dataRow[i] = (int)shortData.Int16Data;
                }
                if (!captureModeFlag)
                {
                    // In the three-value layout this handler passes 0 as the count and does not
                    // read byte 18.
                    DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow[0], dataRow[1], dataRow[2], 0, false);
                    OnAlarmImageDataReceiveEvent(this, dataP);
                }
                else
                {
                    DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow[0], dataRow[1], dataRow[2], 0, false);
                    OnDataReceiveEvent(this, dataP);
                }
            }
        }

        /// <summary>
        ///		0xa4のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetPORTAddressCommandReceive()
        {
            // Bytes 10–11 are read as an unsigned big-endian port, so 0x13,0x88 prints 5000 and
            // ports above 32767 stay positive.
            IntByte shortData;
            shortData = new IntByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetPORTAddressCommand Receive\r\n";
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            receiveMessage += "PORT No : ";
            receiveMessage += shortData.UInt16Data.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0xea のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void setGetDestinationIPAddressCommandReceive()
        {
            // Same four-byte dotted decoding and IPAddress.Parse round trip as the 0xC0 handler,
            // applied to the destination address.
            IPAddress ipAddress = null;
            string ipString = null;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetDestinationIPAddressCommand Receive\r\n";
            receiveMessage += "DestinationIP : ";
            ipString += (receiveBytes[10].ToString() + ".");
            ipString += (receiveBytes[11].ToString() + ".");
            ipString += (receiveBytes[12].ToString() + ".");
            ipString += receiveBytes[13].ToString();
            ipAddress = IPAddress.Parse(ipString);
            receiveMessage += ipAddress.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x8a のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void dataRequestEnableDisableCommandReceive()
        {
            // The 0x8A response carries nothing decoded here. Only its log line is raised, before
            // receiveComannd sets the flag.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "dataRequestEnableDisableCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x1E のsubCodeがcommandになる受信メソッド
        /// </summary>
        /// <returns></returns>
        private void getSensorStatusCommandReceive()
        {
            // Prints one TRUE/FALSE line per tested bit. Byte 10 carries device-state bits; bytes
            // 11–13 carry write-completion bits for settings, defect tables and calibration
            // tables.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "getSensorStatusCommandReceive\r\n";
            receiveMessage += "センサ内部温度異常 : ";
            // Each test masks a single bit, most significant first. Byte 10 = 0x48 prints TRUE
            // only for masks 0x40 and 0x08.
            if ((receiveBytes[10] & 0x80) == 0x80)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "警報検知中 : ";
            if ((receiveBytes[10] & 0x40) == 0x40)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "モニターモード動作中 : ";
            if ((receiveBytes[10] & 0x20) == 0x20)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "キャプチャモード動作中 : ";
            if ((receiveBytes[10] & 0x10) == 0x10)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "警報検知有効 : ";
            if ((receiveBytes[10] & 0x08) == 0x08)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "SRAM/LANC異常 : ";
            if ((receiveBytes[10] & 0x04) == 0x04)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "パワーサイクル要求 : ";
            if ((receiveBytes[10] & 0x02) == 0x02)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "INIT SWITCH要求 : ";
            if ((receiveBytes[10] & 0x01) == 0x01)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "MACアドレス書き込み : ";
            if ((receiveBytes[11] & 0x80) == 0x80)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "IPアドレス書き込み : ";
            if ((receiveBytes[11] & 0x40) == 0x40)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "サブネットマスク書き込み : ";
            if ((receiveBytes[11] & 0x20) == 0x20)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "Ｄ/Ａパラメータ書き込み : ";
            if ((receiveBytes[11] & 0x10) == 0x10)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "Gatewayアドレス書き込み : ";
            if ((receiveBytes[11] & 0x08) == 0x08)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "SensorNo書き込み : ";
            if ((receiveBytes[11] & 0x04) == 0x04)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "警報設定書き込み : ";
            if ((receiveBytes[11] & 0x02) == 0x02)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "コンフィグレーション書き込み : ";
            if ((receiveBytes[11] & 0x01) == 0x01)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "シリアル情報書き込み : ";
            if ((receiveBytes[12] & 0x80) == 0x80)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "UDP PORT番号書き込み : ";
            if ((receiveBytes[12] & 0x40) == 0x40)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "あて先IP書き込み : ";
            if ((receiveBytes[12] & 0x20) == 0x20)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "B-Defect書き込み : ";
            if ((receiveBytes[12] & 0x04) == 0x04)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "P-Defect書き込み : ";
            if ((receiveBytes[12] & 0x02) == 0x02)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "S-Defect書き込み : ";
            if ((receiveBytes[12] & 0x01) == 0x01)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルAxy書き込み : ";
            if ((receiveBytes[13] & 0x80) == 0x80)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルCcs書き込み : ";
            if ((receiveBytes[13] & 0x40) == 0x40)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルSxy書き込み : ";
            if ((receiveBytes[13] & 0x20) == 0x20)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルExy書き込み : ";
            if ((receiveBytes[13] & 0x10) == 0x10)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルα書き込み : ";
            if ((receiveBytes[13] & 0x08) == 0x08)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }

            receiveMessage += "テーブルβ書き込み : ";
            if ((receiveBytes[13] & 0x04) == 0x04)
            {
                receiveMessage += "TRUE\r\n";
            }
            else
            {
                receiveMessage += "FALSE\r\n";
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0xfe 電文
        /// </summary>
        private void testPacketCommandReceive()
        {
            // Compares the echoed payload, from byte 10 up to the last two bytes, with randomData,
            // the frame stored by testPacketCommand. Mode byte 5 = 0x00 expects each byte
            // unchanged; any other value expects 0xFF minus the sent byte, so a sent 0x3C must
            // return as 0xC3. The mismatch count is logged.
            Int32 errorCount = 0;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "testPacketCommand Receive\r\n";
            // Any exception, such as a reply longer than the stored frame or a reply arriving
            // before a test frame was built, is caught and logged as !!!CheckError!!! instead of a
            // count.
            try
            {
                if (receiveBytes[5] == 0x00)
                {
                    // The last two bytes of the reply, its end marker and checksum, are left out,
                    // and each byte is compared with the stored frame at the same index.
                    for (int i = 10; i < receiveBytes.Length - 2; i++)
                    {
                        if (receiveBytes[i] != randomData[i])
                        {
                            errorCount++;
                        }
                    }
                }
                else
                {
                    for (int i = 10; i < receiveBytes.Length - 2; i++)
                    {
                        if (receiveBytes[i] != (0xFF - randomData[i]))
                        {
                            errorCount++;
                        }
                    }
                }
                receiveMessage += "errorCount : " + errorCount.ToString() + "\r\n";
            }
            catch
            {
                receiveMessage += "!!!CheckError!!!\r\n";
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x00 電文
        /// </summary>
        private void getFairmwareRevisionReceive()
        {
            // Builds a four-character string from bytes 10–13 and parses it with the invariant
            // culture, so "1.23" gives 1.23 whatever the local decimal separator. An unparsable
            // string sets FirmWareVer to 0.
            char character;
            string bString = null;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "getFairmwareRevision Receive\r\n";
            character = (char)receiveBytes[10];
            receiveMessage += character.ToString();
            bString += character.ToString();
            character = (char)receiveBytes[11];
            bString += character.ToString();
            receiveMessage += character.ToString();
            character = (char)receiveBytes[12];
            bString += character.ToString();
            receiveMessage += character.ToString();
            character = (char)receiveBytes[13];
            bString += character.ToString();
            receiveMessage += character.ToString() + "\r\n";
            // NumberStyles.Any also allows surrounding white space and a sign, so " 1.2" parses as
            // 1.2. The result goes straight into the public FirmWareVer field.
            if (!Double.TryParse(bString, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out this.FirmWareVer))
            {
                this.FirmWareVer = 0;
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0X0e 電文
        /// </summary>
        private void testModeEntryCommandReceive()
        {
            // The 0x0E response is only logged. The flag set afterwards lets a waiting callback
            // continue.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "testModeEntryCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x0c 電文
        /// </summary>
        private void eepromMemoryTestCommandReceive()
        {
            // Prints the three status characters at bytes 10–12 of a 0x0C response without
            // interpreting them.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "eepromMemoryTestCommand Receive\r\n";
            char character = (char)receiveBytes[10];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[11];
            receiveMessage += character.ToString();
            character = (char)receiveBytes[12];
            receiveMessage += character.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x0A 電文
        /// </summary>
        private void registerWriteReadCommandReceive()
        {
            // Reads two big-endian 32-bit fields through FloatByte's unsigned view: the address at
            // 10–13 and the data at 14–17. Bytes 0x00,0x00,0x01,0x00 print as 256.
            FloatByte longValue;
            longValue = new FloatByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "registerWriteReadCommand Receive\r\n";
            longValue.HHByte = receiveBytes[10];
            longValue.HLByte = receiveBytes[11];
            longValue.LHByte = receiveBytes[12];
            longValue.LLByte = receiveBytes[13];
            receiveMessage += ("Address : " + longValue.UInt32Data.ToString()) + "\r\n";
            longValue.HHByte = receiveBytes[14];
            longValue.HLByte = receiveBytes[15];
            longValue.LHByte = receiveBytes[16];
            longValue.LLByte = receiveBytes[17];
            receiveMessage += ("Data : " + longValue.UInt32Data.ToString()) + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x08 電文
        /// </summary>
        private void eepromWriteReadCommandReceive()
        {
            // The 0x08 response is only logged. Data returned by a read is not decoded here.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "eepromWriteReadCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x06 電文
        /// </summary>
        private void alarmResetCommandReceive()
        {
            // Decodes a 0x06 response. Byte 10 = 0x01 means clear. Bits 0x01 and 0x02 of byte 12
            // are the two alarm states. Bytes 13–15 use the same condition, contact and image-save
            // codes as the 0xF0 handler.
            Int32 receiveValue = 0;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "alarmResetCommand Receive\r\n";
            if (receiveBytes[10] == 0x01)
            {
                receiveMessage += "Clear : TRUE \r\n";
            }
            else
            {
                receiveMessage += "Clear : FALSE \r\n";
            }

            receiveValue = receiveBytes[12];
            if ((receiveValue & 0x01) == 0x01)
            {
                receiveMessage += "警報１ : TRUE\r\n";
            }
            else
            {
                receiveMessage += "警報１ : FALSE\r\n";
            }

            receiveValue = receiveBytes[12];
            if ((receiveValue & 0x02) == 0x02)
            {
                receiveMessage += "警報２ : TRUE\r\n";
            }
            else
            {
                receiveMessage += "警報２ : FALSE\r\n";
            }

            switch (receiveBytes[13])
            {
                case 0x01:
                    receiveMessage += "発報設定:自動復帰\r\n";
                    break;
                case 0x02:
                    receiveMessage += "発報設定:自己保持\r\n";
                    break;
                default:
                    receiveMessage += "発報設定:不明\r\n";
                    break;
            }

            receiveMessage += "接点構成 : ";
            switch (receiveBytes[14])
            {
                case 0x05:
                    receiveMessage += "警報１:Ａ接　警報２:Ａ接\r\n";
                    break;
                case 0x06:
                    receiveMessage += "警報１:Ｂ接　警報２:Ａ接\r\n";
                    break;
                case 0x09:
                    receiveMessage += "警報１:Ａ接　警報２:Ｂ接\r\n";
                    break;
                case 0x0a:
                    receiveMessage += "警報１:Ｂ接　警報２:Ｂ接\r\n";
                    break;
                default:
                    receiveMessage += "不明\r\n";
                    break;
            }

            receiveMessage += "警報画像の保存設定 : ";
            switch (receiveBytes[15])
            {
                case 0x00:
                    receiveMessage += "保存なし\r\n";
                    break;
                case 0x01:
                    receiveMessage += "警報１で保存\r\n";
                    break;
                case 0x02:
                    receiveMessage += "警報２で保存\r\n";
                    break;
                default:
                    receiveMessage += "不明\r\n";
                    break;
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x05 電文
        /// </summary>
        private void lancRegisterWriteReadTestCommandReceive()
        {
            receiveMessage += "\r\n\r\n";
            receiveMessage += "lancRegisterWriteReadTestCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x64 電文
        ///		データ転送リクエストコマンドへの応答
        ///		これを受けるときはPCとの時刻の同期は取れていないはず(応答内容がPCの時刻依存でなプログラム)
        /// </summary>
        private void frameDataResponseCommandReceive()
        {
            // Decodes a 0x64 response by the 0x61 rules. Byte 5 = 0x03 means signed samples,
            // otherwise unsigned. A value at 10–11 below 0x30 selects 50 samples; otherwise three
            // samples and a count at byte 18. Both layouts go to dataReceiveEvent.
            IntByte shortData;
            shortData = new IntByte();
            int[] dataRow;
            Int32 sensorNo;
            Int32 sensorTemp;

            receiveMessage += "\r\n\r\n";
            receiveMessage += "frameDataResponseCommand Receive\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
            bool dataCode = false;
            if (receiveBytes[5] == 0x03)
            {	// [Read（ｙ）]電文の６バイト目
                dataCode = false;
            }
            else
            {
                dataCode = true;
            }
            sensorNo = receiveBytes[6];
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            sensorTemp = shortData.Int16Data;
            // The layout test uses sensorTemp, the same Int16 value the 0x61 handler tests
            // directly, so both handlers switch at the same value.
            if (sensorTemp < 0x30)
            {
                dataRow = new int[50];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    if (dataCode)
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)(shortData.UInt16Data);
                    }
                    else
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)(shortData.Int16Data);
                    }
                }
                DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow, dataCode, true);
                OnDataReceiveEvent(this, dataP);
            }
            else
            {
                dataRow = new int[3];
                for (int i = 0; i < dataRow.Length; i++)
                {
                    if (dataCode)
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)(shortData.UInt16Data);
                    }
                    else
                    {
                        shortData.HByte = receiveBytes[2 * (i) + 12];
                        shortData.LByte = receiveBytes[2 * (i) + 1 + 12];
                        dataRow[i] = (int)shortData.Int16Data;
                    }
                }
                int count = (int)receiveBytes[18];
                DataOutputEventArgs dataP = new DataOutputEventArgs(sensorNo, sensorTemp, dataRow[0], dataRow[1], dataRow[2], count, dataCode);
                OnDataReceiveEvent(this, dataP);
            }
        }

        private void setGetExyDataCommandReceive()
        {
            // Bytes 10–13 are loaded high byte first into FloatByte and read as an IEEE single.
            // setGetExyDataCommand writes the same order, so 0x3F,0x80,0x00,0x00 reads as 1.
            FloatByte exyData;
            exyData = new FloatByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetExyDataCommandReceive\r\n";
            exyData.HHByte = receiveBytes[10];
            exyData.HLByte = receiveBytes[11];
            exyData.LHByte = receiveBytes[12];
            exyData.LLByte = receiveBytes[13];
            receiveMessage += exyData.floatData.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        private void setGetMeasureTemperatureOffsetCommandReceive()
        {
            // The offset arrives as a signed 32-bit count of tenths. The log shows the raw count,
            // while offsetValue keeps the scaled value, so -15 becomes -1.5. offsetCallbackMethod
            // reports that value after the flag is set.
            FloatByte offsetData;
            offsetData = new FloatByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetMeasureTemperatureOffsetCommandReceive\r\n";
            offsetData.HHByte = receiveBytes[10];
            offsetData.HLByte = receiveBytes[11];
            offsetData.LHByte = receiveBytes[12];
            offsetData.LLByte = receiveBytes[13];
            receiveMessage += offsetData.Int32Data.ToString() + "\r\n";
            this.offsetValue = offsetData.Int32Data / 10.0;
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        private void setGetRefrectOffsetCommandReceive()
        {
            // The signed 16-bit big-endian value at 10–11 is printed raw, in the same integer
            // units that setGetRefrectOffsetCommand sends.
            IntByte shortData;
            shortData = new IntByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetRefrectOffsetCommandReceive\r\n";
            shortData.HByte = receiveBytes[10];
            shortData.LByte = receiveBytes[11];
            receiveMessage += shortData.Int16Data.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        private void setGetDataRequestControlCommandReceive()
        {
            // Byte 10 holds one of the two values setGetDataRequestControlCommand writes: 0x00
            // when its inSaveFlag is true, 0x80 when it is false. Any other value prints エラー.
            Int32 socketGetData = 0;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetDataRequestControlCommandReceive\r\n";
            socketGetData = receiveBytes[10];
            if (socketGetData == 0x00)
            {
                receiveMessage += "不揮発に保存する\r\n";
            }
            else if (socketGetData == 0x80)
            {
                receiveMessage += "不揮発に保存しない\r\n";
            }
            else
            {
                receiveMessage += "エラー\r\n";
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        private void setGetAlarmExtensionCommandReceive()
        {
            // Decodes a 0xF6 response into AlarmGetDataArgs with the same parameter order as the
            // 0xF0 event, filling only the count, flag byte, on/off state and area bytes.
            byte sampleCount = 0x00;
            byte j1flag = 0x00;
            byte x1 = 0x00;
            byte x2 = 0x00;
            byte y1 = 0x00;
            byte y2 = 0x00;
            bool onOffFlag = false;
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetAlarmExtensionCommandReceive\r\n";
            sampleCount = receiveBytes[5];
            j1flag = receiveBytes[6];
            x1 = receiveBytes[10];
            x2 = receiveBytes[11];
            y1 = receiveBytes[12];
            y2 = receiveBytes[13];
            // The area counts as off only when bytes 10–13 are exactly 0x31, 0x01, 0x30, 0x01. Any
            // other combination reports on.
            if (x1 == 0x31 && x2 == 0x01 && y1 == 0x30 && y2 == 0x01)
            {
                onOffFlag = false;
            }
            else
            {
                onOffFlag = true;
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);

            AlarmGetDataArgs alarmE = new AlarmGetDataArgs(sampleCount,
                                                           j1flag,
                                                           onOffFlag,
                                                           x1,
                                                           x2,
                                                           y1,
                                                           y2,
                                                           0,
                                                           0,
                                                           false,
                                                           0x00,
                                                           0x00,
                                                           0x00,
                                                           0x00,
                                                           0x00,
                                                           false);
            OnSetGetAlarmExtensionCommandReceiveEvent(this, alarmE);
        }

        /// <summary>
        /// 0x02 アラームサンプリングコマンドレスポンス
        /// </summary>
        private void setGetAlarmSamplingCountCommandReceive()
        {
            // Byte 10 is stored in samplingCountValue and logged in decimal, before the text event
            // is raised.
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetAlarmSamplingCountCommandReceive\r\n";
            samplingCountValue = receiveBytes[10];
            receiveMessage += ("SamplingCount : " + samplingCountValue.ToString()) + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        #endregion

        #region 送信電文作成メソッド
        /// <summary>
        ///		0x10 電文作成
        /// </summary>
        /// <param name="subcode">0x00::問い合わせ、0x01::設定、0x02::工場設定復帰</param>
        /// <param name="sensorNo">センサー番号</param>
        /// <param name="dataOutForm">0x01~0x07</param>
        /// <param name="dataOutControl">0x00</param>
        /// <param name="dataOutCycle">画像の転送周期[FPS]</param>
        /// <param name="mode">1:モニタモード、2:キャプチャモード</param>
        public void setGetConfigurationModeCommand(byte subcode, byte sensorNo, byte dataOutForm,
                                                    byte dataOutControl, byte dataOutCycle, byte mode)
        {
            // Builds a 0x11 configuration frame, answered by 0x10. The payload length is 10 (bytes
            // 4–13), the end marker is at 14, the checksum of bytes 0–14 is at 15, and zeros pad
            // the frame to 22 bytes.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x11;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = dataOutForm;
            sendBytes[11] = dataOutControl;
            sendBytes[12] = dataOutCycle;
            sendBytes[13] = mode;
            sendBytes[14] = 0x80;
            // Starts from byte 0 and folds in bytes 1–14, end marker included, which is exactly
            // what codeCheck recomputes on the receiving side.
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            // ダミー設定
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                // With serialFlag set, the frame is copied into a fresh zero-filled 200-byte array
                // and sendBytes is repointed to it. CopyTo is called on the old array, evaluated
                // before the assignment in its argument. Frames must fit in 200 bytes here, since
                // CopyTo throws for a longer source.
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            // Clearing first makes this frame the only queue entry, so the next send method
            // transmits just this command. A clone is queued so that later writes to sendBytes
            // cannot change it.
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x12 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="serialNo"></param>
        public void setGetSerialInformationCommand(byte subcode, byte sensorNo, byte[] serialNo)
        {
            // Payload length 0x10 = 16 (bytes 4–19): the header through byte 9, then serialNo from
            // byte 10. Ten serial bytes fill 10–19 exactly; a shorter array leaves zeros in the
            // remaining slots.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x10;
            sendBytes[4] = 0x13;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            for (int i = 0; i < serialNo.Length; i++)
            {
                sendBytes[10 + i] = serialNo[i];
            }
            // The end marker at 20 and the checksum at 21 make this 22-byte frame end without
            // padding.
            sendBytes[20] = 0x80;

            checkCode = sendBytes[0];
            for (int i = 1; i <= 20; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[21] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xB0 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="macAddress"></param>
        public void setGetMACAddressCommand(byte subcode, byte sensorNo, byte[] macAddress)
        {
            // Payload length 12: six MAC bytes at 10–15, end marker at 16, checksum at 17, then
            // padding. macAddress must have at least six entries.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0xb1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = macAddress[0];
            sendBytes[11] = macAddress[1];
            sendBytes[12] = macAddress[2];
            sendBytes[13] = macAddress[3];
            sendBytes[14] = macAddress[4];
            sendBytes[15] = macAddress[5];
            sendBytes[16] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 16; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[17] = (byte)checkCode;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0XC0 送信メソッド
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetIPAddressCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
        {
            // GetAddressBytes of an IPv4 address returns four bytes in network order, which go to
            // bytes 10–13 unchanged.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            byte[] ip = inIPAddress.GetAddressBytes();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xc1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = ip[0];
            sendBytes[11] = ip[1];
            sendBytes[12] = ip[2];
            sendBytes[13] = ip[3];
            sendBytes[14] = 0x80;
            // Starting from 0 and folding in bytes 0 through 14 gives the same XOR as the other
            // builders, which start from byte 0 and fold in bytes 1–14.
            for (int i = 0; i < 0x0f; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xD0 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetSUBNETMASKCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
        {
            // Same layout as the IP builder with command 0xD1, answered by 0xD0. The mask's four
            // bytes go to 10–13.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            byte[] ip = inIPAddress.GetAddressBytes();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xd1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = ip[0];
            sendBytes[11] = ip[1];
            sendBytes[12] = ip[2];
            sendBytes[13] = ip[3];
            sendBytes[14] = 0x80;
            for (int i = 0; i < 0x0f; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }


        /// <summary>
        ///		0xe0 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="inIPAddress"></param>
        public void setGetGatewayAddressCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
        {
            // Same layout as the IP builder with command 0xE1, answered by 0xE0.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            byte[] ip = inIPAddress.GetAddressBytes();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xe1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = ip[0];
            sendBytes[11] = ip[1];
            sendBytes[12] = ip[2];
            sendBytes[13] = ip[3];
            sendBytes[14] = 0x80;
            for (int i = 0; i < 0x0f; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xa0 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="setSensorNo"></param>
        public void setGetCAMERAInformationCommand(byte subcode, byte sensorNo, byte setSensorNo)
        {
            // Payload length 8: setSensorNo at 10, a zero at 11, end marker at 12 and checksum at
            // 13. Byte 6 carries sensorNo as in every frame.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0xa1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = setSensorNo;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[13] = (byte)checkCode;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x80 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="eraceFlag"></param>
        /// <param name="offset"></param>
        /// <param name="ampGain"></param>
        /// <param name="thermistorDA"></param>
        /// <param name="ampADA"></param>
        /// <param name="ampBDA"></param>
        public void setGetParameterCommand(byte subcode, byte sensorNo, bool eraceFlag, Int32 offset,
                                          byte ampGain, Int32 thermistorDA, Int32 ampADA, Int32 ampBDA)
        {
            // Builds a 0x82 frame, answered by 0x80, which is why the callbacks subtract 2 for
            // this code. The four values are written as 16-bit big-endian pairs and bits above 16
            // are dropped: 70000 (0x11170) is sent as 0x11,0x70.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x10;
            sendBytes[4] = 0x82;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            // Erase is encoded as the byte pair 0x45,0x52; false writes two zeros. The 0xF0
            // handler tests for the same pair.
            if (eraceFlag)
            {
                sendBytes[8] = (byte)0x45;
                sendBytes[9] = (byte)0x52;
            }
            else
            {
                sendBytes[8] = (byte)0x00;
                sendBytes[9] = (byte)0x00;
            }
            sendBytes[10] = (byte)((offset & 0xff00) >> 8);
            sendBytes[11] = (byte)(offset & 0xff);
            sendBytes[12] = (byte)0x00;
            sendBytes[13] = ampGain;
            sendBytes[14] = (byte)((thermistorDA & 0xff00) >> 8);
            sendBytes[15] = (byte)(thermistorDA & 0xff);
            sendBytes[16] = (byte)((ampADA & 0xff00) >> 8);
            sendBytes[17] = (byte)(ampADA & 0xff);
            sendBytes[18] = (byte)((ampBDA & 0xff00) >> 8);
            sendBytes[19] = (byte)(ampBDA & 0xff);
            sendBytes[20] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 20; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[21] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());

        }

        /// <summary>
        ///		0xF0 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetALARMInformationCommand(byte subcode, byte sensorNo, bool eraseFlag,
                                                  byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY,
                                                  Int32 alarm1Set, Int32 alarm2Set, bool alarmOutFlag, byte alarmCondition,
                                                  byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition,
                                                  byte alarm2Condition, bool x10Flag)
        {
            // Builds a 26-byte 0xF1 frame with payload length 20 (bytes 4–23), end marker at 24
            // and checksum at 25. It is the longest fixed frame here and carries no padding.
            Int32 checkCode = 0;
            sendBytes = new byte[26];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x14;
            sendBytes[4] = 0xf1;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            if (x10Flag)
            {
                sendBytes[7] = 0x01;
            }
            else
            {
                sendBytes[7] = 0x00;
            }
            if (eraseFlag)
            {
                sendBytes[8] = (byte)0x45;	// EraseFlag = True
                sendBytes[9] = (byte)0x52;
            }
            else
            {
                sendBytes[8] = (byte)0x00;	// EraseFlag = False
                sendBytes[9] = (byte)0x00;
            }
            sendBytes[10] = alarmStartX;
            sendBytes[11] = alarmEndX;
            sendBytes[12] = alarmStartY;
            sendBytes[13] = alarmEndY;
            // Thresholds go out big-endian in 16 bits. A negative value such as -50 is sent as
            // 0xFF,0xCE, which the 0xF0 handler reads back as -50 through Int16.
            sendBytes[14] = (byte)((alarm1Set & 0xff00) >> 8);	// ALARM1Settings
            sendBytes[15] = (byte)(alarm1Set & 0xff);		// ALARM1Settings
            sendBytes[16] = (byte)((alarm2Set & 0xff00) >> 8);	// ALARM2Settings
            sendBytes[17] = (byte)(alarm2Set & 0xff);		// ALARM2Settings

            sendBytes[19] = alarmCondition;
            sendBytes[20] = alarmOutStyle;
            sendBytes[21] = alarmImageSaveFlag;
            sendBytes[22] = alarm1Condition;
            sendBytes[23] = alarm2Condition;
            // Byte 18, the detection enable, is derived from the two output conditions: it is 0
            // only when both are 0x00.
            if ((alarm1Condition == 0x00) && (alarm2Condition == 0x00))
            {
                sendBytes[18] = (byte)0x00;  // Alarm Off.
            }
            else
            {
                sendBytes[18] = (byte)0x01;  // Alarm On.
            }
            sendBytes[24] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 24; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[25] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x20 電文作成
        /// </summary>
        /// <returns></returns>
        public void setDefectTableCommand(byte defectCode, byte sensorNo, bool eraseFlag, Int32 defectTotalCount,
                                         Int32 defectNo, Int32 defectCount, byte[] defectData)
        {
            // Variable-length 0x21 frame with payload length L = 12 + defectData.Length and frame
            // length L + 6. Example: 20 entries of 4 bytes give L = 92, end marker at 96, checksum
            // at 97, 98 bytes in all. The length field holds 16 bits.
            Int32 checkCode = 0;
            Int32 tableLength = 0;
            tableLength = 12 + defectData.Length;       // 中身の長さ
            sendBytes = new byte[(4 + tableLength + 2)];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = (byte)((tableLength & 0xff00) >> 8);
            sendBytes[3] = (byte)(tableLength & 0xff);
            sendBytes[4] = 0x21;
            sendBytes[5] = defectCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            if (eraseFlag)
            {
                sendBytes[8] = (byte)0x45;	// EraseFlag = True
                sendBytes[9] = (byte)0x52;
            }
            else
            {
                sendBytes[8] = (byte)0x00;	// EraseFlag = False
                sendBytes[9] = (byte)0x00;
            }
            sendBytes[10] = (byte)((defectTotalCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(defectTotalCount & 0xff);
            sendBytes[12] = (byte)((defectNo & 0xff00) >> 8);
            sendBytes[13] = (byte)(defectNo & 0xff);
            sendBytes[14] = (byte)((defectCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(defectCount & 0xff);
            // Entries start at byte 16, right after the total, index and count fields at 10–15.
            for (int i = 0; i < defectData.Length; i++)
            {
                sendBytes[16 + i] = defectData[i];
            }
            sendBytes[4 + tableLength] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= (4 + tableLength); i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[4 + tableLength + 1] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            // Index 0 starts a new sequence. Later chunks are appended, so sendMethod sends them
            // in order, each after the previous 0x20 response.
            if (defectNo == 0)
            {
                this.byteDataArrayList.Clear();
            }
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x30 電文作成
        /// </summary>
        /// <returns></returns>
        public void getDefectTableCommand(byte sensorNo, byte defectCode, Int32 defectTotalCount,
                                         Int32 controlNumber, Int32 defectCount)
        {
            // Fixed 22-byte 0x31 request carrying the table type, total, first index and count.
            // getDefectTableCommandReceive calls it to ask for each following chunk.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x0;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x31;
            sendBytes[5] = defectCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = (byte)((defectTotalCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(defectTotalCount & 0xff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0xff);
            sendBytes[14] = (byte)((defectCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(defectCount & 0xff);
            sendBytes[16] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 16; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[17] = (byte)checkCode;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            // Unlike the table builders, this one always clears the queue, so each defect request
            // is queued on its own.
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x76 電文作成
        /// </summary>
        /// <returns></returns>
        public void writeTableEnable(byte sensorNo)
        {
            // Command 0x77, answered by 0x76. Subcode and argument bytes 10–13 are all zero; only
            // the sensor number varies.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x0;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x77;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0;
            sendBytes[17] = 0;
            sendBytes[18] = 0;
            sendBytes[19] = 0;
            sendBytes[20] = 0;
            sendBytes[21] = 0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x40 電文作成
        /// </summary>
        /// <returns></returns>
        public void setTableCommand(byte sensorNo, byte tableCode, byte[] inTable, bool eraseFlag,
                                   Int32 tableMaxCount, Int32 controlNumber, Int32 sendDataCount)
        {
            // Variable-length 0x41 frame built like setDefectTableCommand: L = 12 +
            // inTable.Length, with total, first index and count at 10–15 and data from 16.
            Int32 checkCode = 0;
            Int32 tableLength = 0;
            tableLength = 12 + inTable.Length;       // 中身の長さ
            sendBytes = new byte[(4 + tableLength + 2)];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = (byte)((tableLength & 0xff00) >> 8);
            sendBytes[3] = (byte)(tableLength & 0xff);
            sendBytes[4] = 0x41;
            sendBytes[5] = tableCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            if (eraseFlag)
            {
                sendBytes[8] = (byte)0x45;	// EraseFlag = True
                sendBytes[9] = (byte)0x52;
            }
            else
            {
                sendBytes[8] = (byte)0x00;	// EraseFlag = False
                sendBytes[9] = (byte)0x00;
            }
            sendBytes[10] = (byte)((tableMaxCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(tableMaxCount & 0xff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0xff);
            sendBytes[14] = (byte)((sendDataCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(sendDataCount & 0xff);
            for (int i = 0; i < inTable.Length; i++)
            {
                sendBytes[16 + i] = inTable[i];
            }
            sendBytes[4 + tableLength] = 0x80;
            checkCode = sendBytes[0];
            // The loop also folds in the checksum slot, which is still 0 in the new array at this
            // point, so the result equals the XOR of bytes 0 through 4+L.
            for (int i = 1; i <= (4 + tableLength + 1); i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[4 + tableLength + 1] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            // Index 0 clears the queue. A table write is built by calling this once per chunk with
            // rising indices and then sending the whole list. A chunk whose status is not 'A'
            // stops the sequence through a timeout in the callback.
            if (controlNumber == 0)
            {
                this.byteDataArrayList.Clear();
            }
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x50 電文作成
        /// </summary>
        /// <returns></returns>
        public void getTableCommand(byte sensorNo, byte tableCode, Int32 tableMaxCount, Int32 controlNumber,
                                  Int32 sendDataCount)
        {
            // 22-byte 0x51 request. Several calls with rising indices queue the chunk requests,
            // and getTableCommandReceive places each answer by the index the response carries.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x51;
            sendBytes[5] = tableCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = (byte)((tableMaxCount & 0xff00) >> 8);
            sendBytes[11] = (byte)(tableMaxCount & 0xff);
            sendBytes[12] = (byte)((controlNumber & 0xff00) >> 8);
            sendBytes[13] = (byte)(controlNumber & 0xff);
            sendBytes[14] = (byte)((sendDataCount & 0xff00) >> 8);
            sendBytes[15] = (byte)(sendDataCount & 0xff);
            sendBytes[16] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 16; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[17] = (byte)checkCode;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            if (controlNumber == 0)
            {
                this.byteDataArrayList.Clear();
            }
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x70 電文作成
        /// </summary>
        public void captureCommand(byte sensorNo)
        {
            // Shortest frame here: payload length 6 (bytes 4–9), end marker at 10, checksum at 11,
            // zeros up to 22.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x06;
            sendBytes[4] = 0x71;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 10; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[11] = (byte)checkCode;
            sendBytes[12] = 0x0;
            sendBytes[13] = 0x0;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x62 電文作成
        /// </summary>
        public void getCaptureVDataRequestCommand(byte sensorNo, Int32 FPAVData, bool saveImageRenewalFlag)
        {
            // 0x62 request answered by 0x60. That is why the callbacks subtract 2 for this code,
            // and why alarmCallbackMethod leaves the form button alone when it waits on 0x60.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            IntByte intData;
            intData = new IntByte();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0x62;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            // Newをつけるとき
            if (saveImageRenewalFlag)	// 画像リニューアル
            {
                sendBytes[9] = 0x00;
            }
            else
            {
                sendBytes[9] = (byte)0x80;	// "New"がつく。
            }
            // FPAVData is narrowed to 16 bits; OR with 0 changes nothing. A value of 300 is sent
            // as 0x01,0x2C.
            intData.Int16Data = (short)(0x0000 | FPAVData);
            sendBytes[10] = intData.HByte;
            sendBytes[11] = intData.LByte;
            sendBytes[12] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[13] = (byte)checkCode;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xa4 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetPORTAddressCommand(byte subcode, byte sensorNo, Int32 portAddress)
        {
            // The port is narrowed to UInt16 before splitting. 5000 is sent as 0x13,0x88, and
            // values above 65535 wrap around.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            IntByte portNo;
            portNo = new IntByte();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0xa5;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            portNo.UInt16Data = (UInt16)portAddress;
            sendBytes[10] = portNo.HByte;
            sendBytes[11] = portNo.LByte;
            sendBytes[12] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[13] = (byte)checkCode;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xea 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetDestinationIPAddressCommand()
        {
        }

        /// <summary>
        ///		0x8a 電文作成
        /// </summary>
        /// <param name="dataRequestFlag"></param>
        /// <returns></returns>
        public void dataRequestEnableDisableCommand(bool dataRequestFlag, byte sensorNo)
        {
            // Byte 5, the subcode position, carries the enable flag as 0x01 or 0x00. Bytes 10–13
            // are zero.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x8b;
            if (dataRequestFlag)
            {
                sendBytes[5] = 0x01;
            }
            else
            {
                sendBytes[5] = 0x00;
            }
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x1F 電文作成
        /// </summary>
        /// <param name="sensorNo"></param>
        /// <returns></returns>
        public void getSensorStatusCommand(byte sensorNo)
        {
            // Fixed 0x1F query with no argument beyond the sensor number, answered by 0x1E.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x1f;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0;
            sendBytes[17] = 0;
            sendBytes[18] = 0;
            sendBytes[19] = 0;
            sendBytes[20] = 0;
            sendBytes[21] = 0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xfe 電文作成
        /// </summary>
        /// <returns></returns>
        public void testPacketCommand(byte sensorNo, bool dataFlag)
        {
            // Builds a 0xFF test frame that fills its whole buffer: 200 bytes on serial, 1000
            // otherwise. The payload length is the buffer size minus 6, so 994 (0x03E2) for 1000
            // bytes, and bytes 10 up to the end marker are random.
            Int32 checkCode = 0;
            IntByte sendBytesLength;
            if (this.serialFlag == true)
            {
                this.sendBytes = new byte[SERIALSENDMAX];
            }
            else
            {
                this.sendBytes = new byte[1000];	// 送信電文用のバッファ
            }
            sendBytesLength = new IntByte();
            // Seeded from the clock ticks truncated to int, so frames built with the same seed get
            // identical payloads.
            Random random = new Random((int)DateTime.Now.Ticks);
            sendBytesLength.Int16Data = (short)(this.sendBytes.Length - 4 - (1 + 1));
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = sendBytesLength.HByte;
            sendBytes[3] = sendBytesLength.LByte;
            sendBytes[4] = 0xff;
            // dataFlag true selects mode 0x00, which the receiver checks as an unchanged echo.
            // False selects 0xFF, checked as an inverted echo.
            if (dataFlag)
            {
                sendBytes[5] = 0x00;
            }
            else
            {
                sendBytes[5] = 0xff;
            }
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            for (int i = 10; i < sendBytes.Length - 2; i++)
            {
                // Next(255) returns 0–254, so the random part never contains 0xFF.
                sendBytes[i] = (byte)random.Next(255);
            }
            sendBytes[sendBytes.Length - 2] = 0x80;	// 暫定 送信開始番号_0x80
            checkCode = sendBytes[0];
            // Folds in bytes 1 through length-2, end marker included, starting from byte 0. The
            // checksum then goes into the last byte.
            for (int i = 1; i <= (sendBytes.Length - 1 - 1); i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[sendBytes.Length - 1] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                // With serialFlag the buffer is already 200 bytes, so this copy only replaces the
                // array with an identical one.
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            // randomData keeps the whole sent frame, header included, so testPacketCommandReceive
            // can compare bytes at the same indexes.
            this.randomData = new byte[sendBytes.Length];
            sendBytes.CopyTo(randomData, 0);
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x00 電文作成
        /// </summary>
        /// <returns></returns>
        public void getFairmwareRevision(byte sensorNo)
        {
            // Fixed 0x01 query answered by 0x00. Its response handler updates FirmWareVer.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x01;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x0e 電文作成
        /// </summary>
        /// <returns></returns>
        public void testModeEntryCommand(byte sensorNo)
        {
            // Fixed 0x0F frame answered by 0x0E, with all argument bytes zero.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x0f;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x0c 電文作成
        /// </summary>
        /// <returns></returns>
        public void eepromMemoryTestCommand(byte memoryTestCode, byte sensorNo)
        {
            // memoryTestCode travels in byte 5, the subcode position. Command 0x0D is answered by
            // 0x0C.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x0d;
            sendBytes[5] = memoryTestCode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x0a 電文作成
        /// </summary>
        /// <returns></returns>
        public void registerWriteReadCommand(byte subcode, byte sensorNo, byte accessSize,
                                            UInt32 address, UInt32 data)
        {
            // Byte 9 carries accessSize. Address and data go out big-endian through FloatByte, so
            // address 256 becomes 0x00,0x00,0x01,0x00.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            FloatByte longValue;
            longValue = new FloatByte();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0e;
            sendBytes[4] = 0x0b;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = accessSize;
            longValue.UInt32Data = address;
            sendBytes[10] = longValue.HHByte;
            sendBytes[11] = longValue.HLByte;
            sendBytes[12] = longValue.LHByte;
            sendBytes[13] = longValue.LLByte;
            longValue.UInt32Data = data;
            sendBytes[14] = longValue.HHByte;
            sendBytes[15] = longValue.HLByte;
            sendBytes[16] = longValue.LHByte;
            sendBytes[17] = longValue.LLByte;
            sendBytes[18] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 18; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[19] = (byte)checkCode;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x08 電文作成
        /// </summary>
        /// <returns></returns>
        public void eepromWriteReadCommand(byte subcode, byte sensorNo, byte[] dataByte, UInt32 address, UInt32 byteLength)
        {
            // Variable-length 0x09 frame: L = 12 + dataByte.Length, data from byte 16, end marker
            // at 16 + n and checksum at 17 + n. The frame is never shorter than 22 bytes. Example:
            // 2 data bytes give L = 14, end at 18, checksum at 19 and zeros at 20–21.
            Int32 checkCode = 0;
            sendBytes = new byte[16 + dataByte.Length + 2];
            if ((16 + dataByte.Length + 2) < 22)
            {
                sendBytes = new byte[22];
            }
            FloatByte longValue;
            longValue = new FloatByte();
            IntByte shortValue;
            shortValue = new IntByte();
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            // Lengths are narrowed to UInt16. byteLength is a separate field at 14–15 and is
            // written independently of the number of data bytes sent.
            shortValue.UInt16Data = (UInt16)(12 + dataByte.Length);
            sendBytes[2] = shortValue.HByte;
            sendBytes[3] = shortValue.LByte;
            sendBytes[4] = 0x09;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            longValue.UInt32Data = address;
            sendBytes[10] = longValue.HHByte;
            sendBytes[11] = longValue.HLByte;
            sendBytes[12] = longValue.LHByte;
            sendBytes[13] = longValue.LLByte;
            shortValue.UInt16Data = (UInt16)(byteLength);
            sendBytes[14] = shortValue.HByte;
            sendBytes[15] = shortValue.LByte;
            for (int i = 16; i < (16 + dataByte.Length); i++)
            {
                sendBytes[i] = dataByte[i - 16];
            }
            sendBytes[16 + dataByte.Length] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= (16 + dataByte.Length); i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[16 + dataByte.Length + 1] = (byte)checkCode;
            if ((16 + dataByte.Length + 2) < 22)
            {
                for (int i = (16 + dataByte.Length + 2); i < 22; i++)
                {
                    sendBytes[i] = 0x00;
                }
            }
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x06 電文作成
        /// </summary>
        /// <returns></returns>
        public void alarmResetCommand(byte subcode, byte sensorNo, bool alarmImage, byte alarmOutput)
        {
            // Byte 10 is 0x01 when alarmImage is true, and byte 12 carries alarmOutput. Command
            // 0x07 is answered by 0x06.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0c;
            sendBytes[4] = 0x07;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            if (alarmImage)
            {
                sendBytes[10] = 0x01;
            }
            else
            {
                sendBytes[10] = 0x00;
            }
            sendBytes[11] = 0x00;
            sendBytes[12] = alarmOutput;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x00;
            sendBytes[15] = 0x00;
            sendBytes[16] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 16; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[17] = (byte)checkCode;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x05 電文作成
        /// </summary>
        /// <returns></returns>
        public void lancRegisterWriteReadTestCommand(byte sensorNo)
        {
            // Command 0x05. A callback waiting on this frame would poll receiveFlag entry 0x04
            // under the minus-one rule.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x05;
            sendBytes[5] = 0x00;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = 0x00;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x64 電文　データ転送リクエストコマンド作成メソッド
        /// </summary>
        public void getFrameDataRequestCommand(byte sensorNo)
        {
            // Builds the 0x65 request into frameDataRequestSendBytes instead of sendBytes and
            // leaves byteDataArrayList untouched. It can be rebuilt or sent by
            // frameDataRequestSendMethod without disturbing a queued sequence.
            Int32 checkCode = 0;
            this.frameDataRequestSendBytes = new byte[22];
            this.frameDataRequestSendBytes[0] = 0x7f;
            this.frameDataRequestSendBytes[1] = 0x63;
            this.frameDataRequestSendBytes[2] = 0x00;
            this.frameDataRequestSendBytes[3] = 0x08;
            this.frameDataRequestSendBytes[4] = 0x65;
            this.frameDataRequestSendBytes[5] = 0x00;
            this.frameDataRequestSendBytes[6] = sensorNo;
            this.frameDataRequestSendBytes[7] = 0x00;
            this.frameDataRequestSendBytes[8] = 0x00;
            this.frameDataRequestSendBytes[9] = 0x00;
            this.frameDataRequestSendBytes[10] = 0x00;
            this.frameDataRequestSendBytes[11] = 0x00;
            this.frameDataRequestSendBytes[12] = 0x80;
            checkCode = this.frameDataRequestSendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= this.frameDataRequestSendBytes[i];
            }
            this.frameDataRequestSendBytes[13] = (byte)checkCode;
            this.frameDataRequestSendBytes[14] = 0x0;
            this.frameDataRequestSendBytes[15] = 0x0;
            this.frameDataRequestSendBytes[16] = 0x0;
            this.frameDataRequestSendBytes[17] = 0x0;
            this.frameDataRequestSendBytes[18] = 0x0;
            this.frameDataRequestSendBytes[19] = 0x0;
            this.frameDataRequestSendBytes[20] = 0x0;
            this.frameDataRequestSendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.frameDataRequestSendBytes.CopyTo(this.frameDataRequestSendBytes = new byte[SERIALSENDMAX], 0);
            }
        }

        /// <summary>
        ///		0x96 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetExyDataCommand(byte subcode, byte sensorNo, Double EData)
        {
            // The double is narrowed to float and written big-endian from FloatByte's bytes, so
            // 1.0 goes out as 0x3F,0x80,0x00,0x00.
            Int32 checkCode = 0;
            FloatByte longData;
            longData = new FloatByte();
            sendBytes = new byte[22];      // 例外の可能性あり
            longData.floatData = (float)EData;
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x97;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = longData.HHByte;
            sendBytes[11] = longData.HLByte;
            sendBytes[12] = longData.LHByte;
            sendBytes[13] = longData.LLByte;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x9e 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetRefrectOffsetCommand(byte subcode, byte sensorNo, Int32 x10Temp)
        {
            // The value is narrowed to Int16 and written big-endian, so -25 goes out as 0xFF,0xE7.
            Int32 checkCode = 0;
            IntByte intValue;
            intValue = new IntByte();
            sendBytes = new byte[22];      // 例外の可能性あり
            intValue.Int16Data = (Int16)(x10Temp);
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0x9f;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = intValue.HByte;
            sendBytes[11] = intValue.LByte;
            sendBytes[12] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[13] = (byte)checkCode;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x17 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetDataRequestControlCommand(byte subcode, byte sensorNo, bool inSaveFlag)
        {
            // Byte 10 is 0x00 when inSaveFlag is true and 0x80 otherwise, the two values the 0x17
            // handler recognises.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x08;
            sendBytes[4] = 0x18;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            if (inSaveFlag)
            {
                sendBytes[10] = 0x00;
            }
            else
            {
                sendBytes[10] = 0x80;
            }
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 12; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[13] = (byte)checkCode;
            sendBytes[14] = 0x0;
            sendBytes[15] = 0x0;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0xf6 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetALARMextensionCommand(byte subcode, byte sensorNo, bool onOffFlag,
                                                byte startX, byte endX, byte startY, byte endY)
        {
            // The on/off choice travels in byte 9 (0x80 on, 0x00 off) and the area in 10–13. The
            // 0xF6 response handler infers on/off from the area bytes instead.
            Int32 checkCode = 0;
            sendBytes = new byte[22];      // 例外の可能性あり
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0xf7;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            if (!onOffFlag)
            {
                sendBytes[9] = 0x00;
            }
            else
            {
                sendBytes[9] = 0x80;
            }
            sendBytes[10] = startX;
            sendBytes[11] = endX;
            sendBytes[12] = startY;
            sendBytes[13] = endY;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x91 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetMeasureTemperatureOffsetCommand(byte subcode, byte sensorNo,
                                                         Double offsetData, byte inUserFactoryFlag)
        {
            // The offset is scaled by 10 and truncated toward zero: 1.26 becomes 12
            // (0x00,0x00,0x00,0x0C) and -1.5 becomes -15. The 0x90 handler divides by 10 again.
            // Byte 7 carries inUserFactoryFlag.
            Int32 checkCode = 0;
            FloatByte longValue;
            longValue = new FloatByte();
            sendBytes = new byte[22];      // 例外の可能性あり
            longValue.Int32Data = (Int32)(offsetData * 10);
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x91;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = inUserFactoryFlag;	// 常設かどうか
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = longValue.HHByte;
            sendBytes[11] = longValue.HLByte;
            sendBytes[12] = longValue.LHByte;
            sendBytes[13] = longValue.LLByte;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x02 電文作成
        /// </summary>
        /// <returns></returns>
        public void setGetAlarmSamplingCountCommand(byte subcode, byte sensorNo, byte samplingCountData)
        {
            // Byte 10 carries the sample count, the same position the 0x02 handler reads back.
            Int32 checkCode = 0;
            sendBytes = new byte[22];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x03;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            sendBytes[10] = samplingCountData;
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            sendBytes[15] = (byte)checkCode;
            sendBytes[16] = 0x0;
            sendBytes[17] = 0x0;
            sendBytes[18] = 0x0;
            sendBytes[19] = 0x0;
            sendBytes[20] = 0x0;
            sendBytes[21] = 0x0;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        #endregion

        #region Private メソッド

        /// <summary>
        ///		欠陥テーブルを保存する。
        /// </summary>
        /// <param name="code"></param>
        private void defectTableSave(Int32 code)
        {
            // Writes defectDataList as CSV into tableSaveFolder: a title row, a type row chosen
            // from 0xAA, 0xBB or 0xCC, a header row, then one x,y,x,y row per entry.
            DefectTableClass defectData;
            String saveString = null;
            // The file name is the current long time string with ':' and '.' turned into '_' and
            // spaces removed, so it follows the current culture's time format. StreamWriter
            // creates the file, or overwrites one with the same name.
            StreamWriter writer = new StreamWriter(this.tableSaveFolder + "\\"
                                                   + (DateTime.Now.ToLongTimeString().Replace(":", "_")).Replace(".", "_").Replace(" ", "")
                                                   + "defectTable" + ".csv");
            writer.WriteLine("defectTable,,,");
            switch (code)
            {
                case 0xaa:
                    writer.WriteLine("black,,,");
                    break;
                case 0xbb:
                    writer.WriteLine("primary,,,");
                    break;
                case 0xcc:
                    writer.WriteLine("secondary,,,");
                    break;
                default:
                    writer.WriteLine("不明,,,");
                    break;
            }
            writer.WriteLine("x,y,x,y");
            for (int i = 0; i < this.defectDataList.Count; i++)
            {
                saveString = "";
                defectData = (DefectTableClass)defectDataList[i];
                saveString = defectData.DefectX.ToString() + "," + defectData.DefectY.ToString() + "," + defectData.ProxyX.ToString() + "," + defectData.ProxyY.ToString();
                writer.WriteLine(saveString);
            }
            writer.Close();
        }
        /// <summary>
        ///		テーブルを保存する
        /// </summary>
        private void tableSave(Int32 code)
        {
            // Writes the whole tableData buffer as CSV, including entries never received. Each row
            // holds two floats for types 1 and 2, one float for 3, 4 and 6, and one Int16 for 5.
            // Types 7 and unknown create the file with no rows.
            IntByte shortValue;
            shortValue = new IntByte();
            FloatByte longValue;
            longValue = new FloatByte();
            Int32 tableTotalCount = 0;
            String saveString = null;
            StreamWriter writer = new StreamWriter(this.tableSaveFolder + "\\"
                                                   + (DateTime.Now.ToLongTimeString().Replace(":", "_")).Replace(".", "_").Replace(" ", "")
                                                   + "table" + ".csv");
            switch (code)
            {
                case 0x1:
                    writer.WriteLine("alphaTable,");
                    writer.WriteLine("a,b");
                    // The row count comes from the buffer size: 2048 / 8 = 256 rows of two floats.
                    tableTotalCount = this.tableData.Length / 8;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        longValue.HHByte = this.tableData[8 * i + 0];
                        longValue.HLByte = this.tableData[8 * i + 1];
                        longValue.LHByte = this.tableData[8 * i + 2];
                        longValue.LLByte = this.tableData[8 * i + 3];
                        saveString += longValue.floatData.ToString() + ",";
                        longValue.HHByte = this.tableData[8 * i + 4];
                        longValue.HLByte = this.tableData[8 * i + 5];
                        longValue.LHByte = this.tableData[8 * i + 6];
                        longValue.LLByte = this.tableData[8 * i + 7];
                        saveString += longValue.floatData.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x2:
                    writer.WriteLine("betaTable,");
                    writer.WriteLine("a,b");
                    tableTotalCount = this.tableData.Length / 8;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        longValue.HHByte = this.tableData[8 * i + 0];
                        longValue.HLByte = this.tableData[8 * i + 1];
                        longValue.LHByte = this.tableData[8 * i + 2];
                        longValue.LLByte = this.tableData[8 * i + 3];
                        saveString += longValue.floatData.ToString() + ",";
                        longValue.HHByte = this.tableData[8 * i + 4];
                        longValue.HLByte = this.tableData[8 * i + 5];
                        longValue.LHByte = this.tableData[8 * i + 6];
                        longValue.LLByte = this.tableData[8 * i + 7];
                        saveString += longValue.floatData.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x3:
                    writer.WriteLine("sensitivityTable");
                    writer.WriteLine("Data,");
                    // 9600 / 4 = 2400 rows, one float each, read high byte first like the other
                    // tables.
                    tableTotalCount = this.tableData.Length / 4;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        longValue.HHByte = this.tableData[4 * i + 0];
                        longValue.HLByte = this.tableData[4 * i + 1];
                        longValue.LHByte = this.tableData[4 * i + 2];
                        longValue.LLByte = this.tableData[4 * i + 3];
                        saveString += longValue.floatData.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x4:
                    writer.WriteLine("Axy");
                    writer.WriteLine("Data,");
                    tableTotalCount = this.tableData.Length / 4;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        longValue.HHByte = this.tableData[4 * i + 0];
                        longValue.HLByte = this.tableData[4 * i + 1];
                        longValue.LHByte = this.tableData[4 * i + 2];
                        longValue.LLByte = this.tableData[4 * i + 3];
                        saveString += longValue.floatData.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x5:
                    writer.WriteLine("CCSxy");
                    writer.WriteLine("Data,");
                    // 4800 / 2 = 2400 rows of signed 16-bit values.
                    tableTotalCount = this.tableData.Length / 2;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        shortValue.HByte = this.tableData[2 * i + 0];
                        shortValue.LByte = this.tableData[2 * i + 1];
                        saveString += shortValue.Int16Data.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x6:
                    writer.WriteLine("emissivity");
                    writer.WriteLine("Data,");
                    tableTotalCount = this.tableData.Length / 4;
                    for (int i = 0; i < tableTotalCount; i++)
                    {
                        saveString = "";
                        longValue.HHByte = this.tableData[4 * i + 0];
                        longValue.HLByte = this.tableData[4 * i + 1];
                        longValue.LHByte = this.tableData[4 * i + 2];
                        longValue.LLByte = this.tableData[4 * i + 3];
                        saveString += longValue.floatData.ToString();
                        writer.WriteLine(saveString);
                    }
                    break;
                case 0x7:
                    break;
                default:
                    break;
            }
            writer.Close();
        }
        #endregion

        #region パブリック
        /// <summary>
        ///		分割送信用デリゲート
        /// </summary>
        private delegate void sendDeligate();

        /// <summary>
        ///		センサリストを設定する
        /// </summary>
        public System.Collections.ArrayList SensorArrayList
        {
            // Only stores the list. No method shown here reads it back.
            set { this.sensorArrayList = value; }
        }
        /// <summary>
        ///		センサリストクラスを設定する
        /// </summary>
        public void SetSensorList(ref SensorListClass ref_sensorlist)
        {
            // The ref parameter's current object is stored, so a later reassignment of the
            // caller's variable is not seen here.
            this.ref_SensorList = ref_sensorlist;
        }
        #endregion

        #region 使用する送信メソッド
        /// <summary>
        ///		指定した電文を送る送信用メソッド。1パーティション送って受信待ちにすることは多い。
        /// </summary>
        public void sendMethod()
        {
            // Starts a queued sequence. It resets the partition counters and refuses an empty
            // queue. It then runs sendDlgMethod on a worker thread through BeginInvoke, so the
            // caller does not block while callbackMethod waits.
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                // Shown on the calling thread; nothing is sent and no callback runs.
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            // callbackMethod runs on a worker thread once sendDlgMethod returns, and the delegate
            // instance is passed as its state.
            sendDeligateInstance.BeginInvoke(new AsyncCallback(callbackMethod), sendDeligateInstance);
        }
        /// <summary>
        ///		指定した電文を送る送信用メソッド。Requestは基本的に受信通知が来ないので、リストで持っていない。
        /// </summary>
        public void dataRequestSendMethod()
        {
            // Sends the first queued frame at once, with no wait and no receiveFlag handling. The
            // queue must hold at least one frame, since index 0 is read directly.
            byte[] loopByteData = (byte[])byteDataArrayList[0];
            this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
            communicationInterfaceC.send((byte[])loopByteData.Clone());
        }

        /// <summary>
        ///		フレームデータを要求する送信クラス
        /// </summary>
        /// <returns>送信に失敗したら真</returns>
        public bool frameDataRequestSendMethod()
        {
            // Sends a clone of the request built by getFrameDataRequestCommand and returns the
            // interface's result, without touching receiveFlag or the partition counters.
            byte[] loopByteData;
            Boolean result = false;
            loopByteData = this.frameDataRequestSendBytes;
            this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
            result = communicationInterfaceC.send((byte[])loopByteData.Clone());
            return result;
        }

        /// <summary>
        ///		指定した電文を送る送信用メソッド。Requestは基本的に受信通知が来ないので、リストで持っていない。
        /// </summary>
        /// <param name="sendIndex">送るリストの添え字</param>
        public void lanSetSendMethod(Int32 sendIndex)
        {
            // Sends one chosen queued frame immediately, with no wait. sendIndex must be within
            // the queue.
            byte[] loopByteData = (byte[])byteDataArrayList[sendIndex];
            this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
            communicationInterfaceC.send((byte[])loopByteData.Clone());
        }

        /// <summary>
        ///		指定したリストの電文を送る送信用メソッド。1パーティション送って受信待ちにすることは多い。
        /// </summary>
        public void alarmSendMethod()
        {
            // Same start as sendMethod, but completion goes to alarmCallbackMethod. It reports
            // through the alarm status event and re-enables the alarm form.
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            sendDeligateInstance.BeginInvoke(new AsyncCallback(alarmCallbackMethod), sendDeligateInstance);
        }

        /// <summary>
        ///		指定したリストの電文を送る送信用メソッド。1パーティション送って受信待ちにすることは多い。
        /// </summary>
        public void exySendMethod()
        {
            // Same start as sendMethod, with exyCallbackMethod handling the wait, chaining and the
            // emissivity form.
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            sendDeligateInstance.BeginInvoke(new AsyncCallback(exyCallbackMethod), sendDeligateInstance);
        }

        /// <summary>
        ///		指定したリストの電文を送る送信用メソッド。1パーティション送って受信待ちにすることは多い。
        /// </summary>
        public void offsetSendMethod()
        {
            // Same start as sendMethod, with offsetCallbackMethod handling the wait, chaining and
            // the offset form.
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            sendDeligateInstance.BeginInvoke(new AsyncCallback(offsetCallbackMethod), sendDeligateInstance);
        }

        /// <summary>
        /// Sends the frame at partitionCount. A clone is taken so the interface gets its own copy,
        /// and the command byte goes to currentSendCommandNo for the callback. partitionCount is
        /// advanced before sending, so once the last frame is out it equals partitionMax.
        /// </summary>
        private void sendDlgMethod()
        {
            byte[] loopByteData = (byte[])((byte[])byteDataArrayList[partitionCount]).Clone();
            sendMessage = "";
            // The command byte is printed in decimal, so 0x11 appears as Command17, followed by
            // the frame's index in the queue.
            sendMessage = "Command" + loopByteData[4].ToString() + " : HOST -> SENSOR : " + partitionCount.ToString() + "\r\n";
            this.currentSendCommandNo = loopByteData[4];
            ReceiveEventArgs eventE = new ReceiveEventArgs(sendMessage);
            OnReceiveCommandEvent(this, eventE);
            partitionCount++;
            // The destination is applied again for every frame, so changing SendIPAddress between
            // frames redirects the rest of the sequence.
            this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
            communicationInterfaceC.send(loopByteData);
        }

        private void callbackMethod(IAsyncResult ar)
        {
            // Waits for the response to the frame just sent, then either ends the sequence or
            // chains the next frame. The flag index is the sent code minus 1, or minus 2 for 0x82
            // and 0x62, so 0x11 waits on 0x10 and 0x62 on 0x60.
            Int32 timeOutCount = 0;
            DialogResult loopResult = DialogResult.None;
            Int32 receiveFlagNo = 0;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }
            // Polls every 500 ms. After 10 polls, about 5 s, a Retry/Cancel box asks the user:
            // Retry restarts the count and Cancel leaves the loop.
            while (!this.receiveFlag[receiveFlagNo])  // 受信が上がるまで待機
            {
                if (timeOutCount < 10)
                {
                    System.Threading.Thread.Sleep(500);
                    timeOutCount++;
                }
                else
                {
                    // The box is shown from the worker thread, so the sequence stays paused until
                    // the user answers.
                    loopResult = MessageBox.Show("TimeOut!ループをぬける？", "確認", MessageBoxButtons.RetryCancel);
                    if (loopResult == DialogResult.Retry)
                    {
                        timeOutCount = 0;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            //　TimeOutによる終了か？
            if (loopResult == DialogResult.Cancel)
            {
                // Cancel resets both counters, so the remaining queued frames are abandoned.
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                return;
            }
            // sendDlgMethod has already advanced partitionCount, so equality means the last queued
            // frame has been answered.
            if (this.partitionCount == this.partitionMax)
            {
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
            }
            else
            {
                // The flag is cleared before the next frame goes out. Otherwise, for chunk frames
                // sharing one command code, as table and defect writes do, the next wait would end
                // on this response.
                this.receiveFlag[receiveFlagNo] = false;
                sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
                sendDeligateInstance.BeginInvoke(new AsyncCallback(this.callbackMethod), sendDeligateInstance);
            }
        }

        private void alarmCallbackMethod(IAsyncResult ar)
        {
            // Waits up to 10 polls 700 ms apart, about 7 s. Each poll raises the alarm status
            // event with the start message and one more dot; success raises "OK". Only the first
            // queued frame is handled; no further frames are chained.
            Int32 timeOutCount = 0;
            Int32 receiveFlagNo = 0;
            string statusMessage = StringClass.SENDSETDATAMESSAGE;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }

            while (true)   // 受信が上がるまで待機
            {
                if (this.receiveFlag[receiveFlagNo])
                {
                    this.receiveFlag[receiveFlagNo] = false;
                    statusMessage = "OK";
                    ReceiveEventArgs eventE = new ReceiveEventArgs(statusMessage);
                    OnAlarmReceiveCommandEvent(this, eventE);
                    break;
                }
                if (timeOutCount >= 10)
                {
                    break;
                }
                ReceiveEventArgs progressE = new ReceiveEventArgs(statusMessage);
                OnAlarmReceiveCommandEvent(this, progressE);
                timeOutCount++;
                statusMessage += ".";
                System.Threading.Thread.Sleep(700);
            }
            // On timeout the error text is raised, the counters reset and the alarm form's button
            // re-enabled. workAlarmSetF must have been assigned.
            if (timeOutCount >= 10)
            {
                statusMessage = StringClass.SENDERROR;
                ReceiveEventArgs errorE = new ReceiveEventArgs(statusMessage);
                OnAlarmReceiveCommandEvent(this, errorE);
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.workAlarmSetF.setButtunBool(true);
                return;
            }

            this.partitionCount = 0;
            this.partitionMax = 0;
            this.receiveFlag[receiveFlagNo] = false;
            // Waiting on 0x60 means the frame was the 0x62 capture data request. In that case the
            // button is left as it is.
            if (receiveFlagNo != 0x60)
            {
                this.workAlarmSetF.setButtunBool(true);
            }
        }

        private void exyCallbackMethod(IAsyncResult ar)
        {
            // Same wait as the alarm callback but 500 ms apart, about 5 s. Unlike it, this one
            // chains the remaining queued frames and re-enables the emissivity form only after the
            // last.
            Int32 timeOutCount = 0;
            Int32 receiveFlagNo = 0;
            string statusMessage = StringClass.SENDSETDATAMESSAGE;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }

            while (true)   // 受信が上がるまで待機
            {
                if (this.receiveFlag[receiveFlagNo])
                {
                    this.receiveFlag[receiveFlagNo] = false;
                    statusMessage = "OK";
                    ReceiveEventArgs eventE = new ReceiveEventArgs(statusMessage);
                    OnExyReceiveCommandEvent(this, eventE);
                    break;
                }
                if (timeOutCount >= 10)
                {
                    break;
                }
                ReceiveEventArgs progressE = new ReceiveEventArgs(statusMessage);
                OnExyReceiveCommandEvent(this, progressE);
                System.Threading.Thread.Sleep(500);
                timeOutCount++;
                statusMessage += ".";
            }
            if (timeOutCount >= 10)
            {
                statusMessage = StringClass.SENDERROR;
                ReceiveEventArgs errorE = new ReceiveEventArgs(statusMessage);
                OnExyReceiveCommandEvent(this, errorE);
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkEmiSetF.setButtonBool(true);
                return;
            }

            // No flag clearing is needed in the chaining branch, because the loop cleared the flag
            // as soon as the response was seen.
            if (this.partitionCount == this.partitionMax)
            {
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkEmiSetF.setButtonBool(true);
            }
            else
            {
                sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
                sendDeligateInstance.BeginInvoke(new AsyncCallback(this.exyCallbackMethod), sendDeligateInstance);
            }
        }

        private void offsetCallbackMethod(IAsyncResult ar)
        {
            // Same structure as exyCallbackMethod. The success text includes offsetValue, which is
            // current because receiveComannd runs the 0x90 handler before it sets the flag polled
            // here.
            Int32 timeOutCount = 0;
            Int32 receiveFlagNo = 0;
            string statusMessage = StringClass.SENDSETDATAMESSAGE;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }

            while (true)   // 受信が上がるまで待機
            {
                if (this.receiveFlag[receiveFlagNo])
                {
                    this.receiveFlag[receiveFlagNo] = false;
                    statusMessage = "OK," + offsetValue.ToString();
                    ReceiveEventArgs eventE = new ReceiveEventArgs(statusMessage);
                    OnOffsetReceiveCommandEvent(this, eventE);
                    break;
                }
                if (timeOutCount >= 10)
                {
                    break;
                }
                ReceiveEventArgs progressE = new ReceiveEventArgs(statusMessage);
                OnOffsetReceiveCommandEvent(this, progressE);
                System.Threading.Thread.Sleep(500);
                timeOutCount++;
                statusMessage += ".";
            }
            if (timeOutCount >= 10)
            {
                statusMessage = StringClass.SENDERROR;
                ReceiveEventArgs errorE = new ReceiveEventArgs(statusMessage);
                OnOffsetReceiveCommandEvent(this, errorE);
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkOffsetF.setButtonBool(true);
                return;
            }

            if (this.partitionCount == this.partitionMax)
            {
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkOffsetF.setButtonBool(true);
            }
            else
            {
                sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
                sendDeligateInstance.BeginInvoke(new AsyncCallback(this.offsetCallbackMethod), sendDeligateInstance);
            }
        }
        #endregion

        /// <summary>
        /// Overlays four bytes on unsigned, signed and float views of the same 32 bits. LLByte sits
        /// at offset 0, the least significant byte on a little-endian host. Filling HHByte first
        /// from the frame turns big-endian wire order into the native value: 0x3F,0x80,0x00,0x00
        /// read as floatData gives 1.0.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct FloatByte
        {
            [FieldOffset(0)]
            public uint UInt32Data;

            [FieldOffset(0)]
            public int Int32Data;

            [FieldOffset(0)]
            public byte LLByte;

            [FieldOffset(1)]
            public byte LHByte;

            [FieldOffset(2)]
            public byte HLByte;

            [FieldOffset(3)]
            public byte HHByte;

            [FieldOffset(0)]
            public float floatData;
        }

        /// <summary>
        /// Same overlay for 16 bits, with LByte at offset 0 and HByte at offset 1. On a
        /// little-endian host, HByte 0x01 and LByte 0x2C read as 300 through either view, and
        /// 0xFF,0xCE reads as 65486 unsigned or -50 signed.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct IntByte
        {
            [FieldOffset(0)]
            public UInt16 UInt16Data;

            [FieldOffset(0)]
            public Int16 Int16Data;

            [FieldOffset(0)]
            public byte LByte;

            [FieldOffset(1)]
            public byte HByte;
        }

        #region コマンド
        /// <summary>
        /// Codes as they appear in byte 4 of received frames, the same values receiveComannd
        /// switches on. The matching requests use these codes plus one, or plus two for 0x80 and
        /// 0x60. getCaptureVDataRequestCommand holds the request code 0x62 itself.
        /// </summary>
        public enum commandCode : byte
        {
            setGetConfigurationModeCommandR = 0x10,
            setGetSerialInformationCommandR = 0x12,
            setGetMACAddressCommandR = 0xB0,
            setGetIPAddressCommandR = 0xC0,
            setGetSUBNETMASKCommandR = 0xD0,
            setGetGatewayAddressCommandR = 0xE0,
            setGetCAMERAInformationCommandR = 0xA0,
            setGetParameterCommandR = 0x80,
            setGetALARMInformationCommandR = 0xF0,
            setDefectTableCommandR = 0x20,
            getDefectTableCommandR = 0x30,
            writeTableEnableR = 0x76,
            setTableCommandR = 0x40,
            getTableCommandR = 0x50,
            dataOutputCommand = 0x61,
            captureCommandR = 0x70,
            getCaptureVDataRequestCommand = 0x62,
            captureVDataOutputCommand = 0x60,
            setGetPORTAddressCommandR = 0xa4,
            setGetDestinationIPAddressCommandR = 0xea,
            dataRequestEnableDisableCommandR = 0x8a,
            getSensorStatusCommandR = 0x1e,
            testPacketCommandR = 0xfe,
            getFairmwareRevisionR = 0x00,
            testModeEntryCommandR = 0x0e,
            eepromMemoryTestCommandR = 0x0c,
            registerWriteReadCommandR = 0x0a,
            eepromWriteReadCommandR = 0x08,
            alarmResetCommandR = 0x06,
            frameDataReponseCommandR = 0x64,
            setGetExyDataCommandR = 0x96,
            setGetRefrectOffsetCommandR = 0x9e,
            setGetDataRequestControlCommandR = 0x17,
            setGetMeasureTemeratureOffsetCommandR = 0x90,
            setGetAlarmExtensionCommandR = 0xf6,
            setGetAlarmSamplingCountCommandR = 0x02,
            setGetSelfResetParameterCommandR = 0x68,
            WDTResetCancelCommandR = 0x6a,
        }
        #endregion

        /// <summary>
        /// 警報設定画面
        /// </summary>
        public AlarmSetForm WorkAlarmSetF
        {
            // Set before alarmSendMethod runs; alarmCallbackMethod calls setButtunBool on this
            // form.
            get { return this.workAlarmSetF; }
            set { this.workAlarmSetF = value; }
        }

        /// <summary>
        /// 放射率設定値
        /// </summary>
        public EmissivitySetForm WorkEmiSetF
        {
            // Set before exySendMethod runs; exyCallbackMethod re-enables the form's button
            // through this property.
            get { return this.workEmiSetF; }
            set { this.workEmiSetF = value; }
        }

        /// <summary>
        /// 補正値設定
        /// </summary>
        public OffsetForm WorkOffsetF
        {
            // Set before offsetSendMethod runs; offsetCallbackMethod re-enables the form's button
            // through this property.
            get { return this.workOffsetF; }
            set { this.workOffsetF = value; }
        }

        /// <summary>
        ///	自己リセット制御設定画面構造
        /// </summary>
        public SelfResetControl WorkSelfResetF
        {
            // Set before SelfResetParameterSendMethod runs; its callback re-enables the button and
            // passes selfresetonoff to setControl.
            get { return this.workSelfResetF; }
            set { this.workSelfResetF = value; }
        }

        public bool CaptureModeFlag
        {
            get
            {
                // Read by the 0x60 handler to choose between the live data event and the alarm
                // image event.
                return captureModeFlag;
            }
            set
            {
                captureModeFlag = value;
            }
        }

        /// <summary>
        ///		0x68 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        /// <param name="SelfReset_Control"></param>
        public void SetGetSelfResetParameterCommand(byte subcode, byte sensorNo, bool SelfReset_Control)
        {

            // Builds a 16-byte 0x69 frame without the zero padding to 22 that most builders add.
            // Byte 10 is 0x02 to enable self-reset and 0x00 to disable it. selfresetonoff is
            // updated now, before any response, and the 0x68 handler sets it again from the
            // device's answer.
            Int32 checkCode = 0;
            sendBytes = new byte[16];
            sendBytes[0] = 0x7f;
            sendBytes[1] = 0x63;
            sendBytes[2] = 0x00;
            sendBytes[3] = 0x0a;
            sendBytes[4] = 0x69;
            sendBytes[5] = subcode;
            sendBytes[6] = sensorNo;
            sendBytes[7] = 0x00;
            sendBytes[8] = 0x00;
            sendBytes[9] = 0x00;
            if (!SelfReset_Control)
            {
                sendBytes[10] = 0x00; // 自己リセットをしない設定
                selfresetonoff = false;
            }
            else
            {
                sendBytes[10] = 0x02;
                selfresetonoff = true;
            }
            sendBytes[11] = 0x00;
            sendBytes[12] = 0x00;
            sendBytes[13] = 0x00;
            sendBytes[14] = 0x80;
            checkCode = sendBytes[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= sendBytes[i];
            }
            // The checksum at 15 is the frame's last byte, so on serial the 200-byte copy below
            // adds 184 zeros.
            sendBytes[15] = (byte)checkCode;

            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.sendBytes.CopyTo(this.sendBytes = new byte[SERIALSENDMAX], 0);
            }
            this.byteDataArrayList.Clear();
            this.byteDataArrayList.Add(sendBytes.Clone());
        }

        /// <summary>
        ///		0x6a 電文作成
        /// </summary>
        /// <param name="subcode"></param>
        /// <param name="sensorNo"></param>
        public void WDTResetCancelCommand(byte subcode, byte sensorNo)
        {

            // Builds the 0x6B frame into its own WDTResetCancelCommandByteData buffer, leaving
            // sendBytes and the queue untouched. It is 16 bytes, or 200 on serial.
            Int32 checkCode = 0;

            WDTResetCancelCommandByteData = new byte[16];
            WDTResetCancelCommandByteData[0] = 0x7f;
            WDTResetCancelCommandByteData[1] = 0x63;
            WDTResetCancelCommandByteData[2] = 0x00;
            WDTResetCancelCommandByteData[3] = 0x0a;
            WDTResetCancelCommandByteData[4] = (byte)(0x6b);
            WDTResetCancelCommandByteData[5] = subcode;
            WDTResetCancelCommandByteData[6] = sensorNo;
            WDTResetCancelCommandByteData[7] = 0x00;
            WDTResetCancelCommandByteData[8] = 0x00;
            WDTResetCancelCommandByteData[9] = 0x00;
            WDTResetCancelCommandByteData[10] = 0x00;
            WDTResetCancelCommandByteData[11] = 0x00;
            WDTResetCancelCommandByteData[12] = 0x00;
            WDTResetCancelCommandByteData[13] = 0x00;
            WDTResetCancelCommandByteData[14] = 0x80;
            checkCode = WDTResetCancelCommandByteData[0];
            for (int i = 1; i <= 14; i++)
            {
                checkCode ^= WDTResetCancelCommandByteData[i];
            }
            WDTResetCancelCommandByteData[15] = (byte)checkCode;
            // シリアル用の制限内送信バッファの作成
            if (this.serialFlag)
            {
                this.WDTResetCancelCommandByteData.CopyTo(this.WDTResetCancelCommandByteData = new byte[SERIALSENDMAX], 0);
            }
        }

        /// <summary>
        ///	WDTリセット解除　送信メソッド
        /// </summary>
        public void WDTResetCancelCommandReceiveSendMethod()
        {
            // The frame is kept in its own buffer; it is what goes out.
            this.byteDataArrayList.Clear();
            // If no frame was built before, the queue stays empty and the method stops at the
            // check below.
            if (WDTResetCancelCommandByteData != null)
            {
                this.byteDataArrayList.Add(WDTResetCancelCommandByteData.Clone());
            }
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            // sendDlgMethod runs directly on the calling thread and no callback follows. Nothing
            // waits for the 0x6A response or resets the partition counters afterwards.
            sendDlgMethod();
        }

        /// <summary>
        ///	自己リセットパラメータ　送信メソッド
        /// </summary>
        public void SelfResetParameterSendMethod()
        {
            // ReReceiveflg is cleared before sending and set again by the callback only when the
            // 0x68 response arrives, so callers can poll it to learn whether the device answered.
            ReReceiveflg = false;
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }

            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            sendDeligateInstance.BeginInvoke(new AsyncCallback(SetGetSelfResetParameterCallbackMethod), sendDeligateInstance);
        }

        /// <summary>
        /// 自己リセットパラメータ受信用イベント
        /// </summary>
        public event CommandReceiveEventHandler SelfResetParameterReceiveCommandEvent;
        private event CommandReceiveEventHandler ResetCancelReceiveCommandEvent;

        private void OnSelfResetParameterReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (SelfResetParameterReceiveCommandEvent != null)
            {
                SelfResetParameterReceiveCommandEvent(obj, e);
            }
        }

        private void OnResetCancelReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (ResetCancelReceiveCommandEvent != null)
            {
                ResetCancelReceiveCommandEvent(obj, e);
            }
        }

        ///
        /// 自己リセット制御．設定値送信の後に実行されるコールバック
        ///
        private void SetGetSelfResetParameterCallbackMethod(IAsyncResult ar)
        {
            // Same wait of 10 polls 500 ms apart as the other callbacks, reported through
            // SelfResetParameterReceiveCommandEvent. After the last frame it passes
            // selfresetonoff, already updated by the 0x68 handler, to the form through setControl.
            Int32 timeOutCount = 0;
            Int32 receiveFlagNo = 0;
            string statusMessage = StringClass.SENDSETDATAMESSAGE;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }

            while (true)   // 受信が上がるまで待機
            {
                if (this.receiveFlag[receiveFlagNo])
                {
                    this.receiveFlag[receiveFlagNo] = false;
                    statusMessage = "OK";
                    ReceiveEventArgs eventE = new ReceiveEventArgs(statusMessage);
                    OnSelfResetParameterReceiveCommandEvent(this, eventE);
                    ReReceiveflg = true;
                    break;
                }
                if (timeOutCount >= 10)
                {
                    break;
                }
                ReceiveEventArgs progressE = new ReceiveEventArgs(statusMessage);
                OnSelfResetParameterReceiveCommandEvent(this, progressE);
                System.Threading.Thread.Sleep(500);
                timeOutCount++;
                statusMessage += ".";
            }
            if (timeOutCount >= 10)
            {
                statusMessage = StringClass.SENDERROR;
                ReceiveEventArgs errorE = new ReceiveEventArgs(statusMessage);
                OnSelfResetParameterReceiveCommandEvent(this, errorE);               

                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkSelfResetF.setButtonBool(true);
                return;
            }

            if (this.partitionCount == this.partitionMax)
            {
                this.partitionCount = 0;
                this.partitionMax = 0;
                this.receiveFlag[receiveFlagNo] = false;
                this.WorkSelfResetF.setButtonBool(true);
                this.WorkSelfResetF.setControl(selfresetonoff);

            }
            else
            {
                sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
                sendDeligateInstance.BeginInvoke(new AsyncCallback(SetGetSelfResetParameterCallbackMethod), sendDeligateInstance);
            }
        }

        /// <summary>
        ///		0x68 電文
        /// </summary>
        private void setGetSelfResetParameterCommandReceive()
        {
            // Byte 10 = 0 turns selfresetonoff off and 2 turns it on. Any other value leaves it
            // unchanged and is only logged.
            FloatByte longData;
            longData = new FloatByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "setGetSelfResetParameterCommandReceive\r\n";
            longData.HHByte = receiveBytes[10];
            receiveMessage += receiveBytes[10].ToString() + "\r\n";

            if (receiveBytes[10] == 0)
            {
                selfresetonoff = false;		// 自己リセットしない
            }
            else if (receiveBytes[10] == 2)
            {
                selfresetonoff = true;		// 自己リセットする
            }
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		0x6a 電文
        /// </summary>
        private void WDTResetCancelCommandReceive()
        {
            // No field of the frame is decoded. The logged value comes from a zero-initialised
            // FloatByte and therefore prints 0.
            FloatByte longData;
            longData = new FloatByte();
            receiveMessage += "\r\n\r\n";
            receiveMessage += "WDTResetCancelCommandReceive\r\n";
            receiveMessage += longData.floatData.ToString() + "\r\n";
            ReceiveEventArgs eventE = new ReceiveEventArgs(receiveMessage);
            OnReceiveCommandEvent(this, eventE);
        }

        /// <summary>
        ///		ファームウェアリビジョン取得を取得する
        /// </summary>
        public event CommandReceiveEventHandler FirmWareReceiveCommandEvent;
        private void OnFirmWareReceiveCommandEvent(object obj, ReceiveEventArgs e)
        {
            if (FirmWareReceiveCommandEvent != null)
            {
                FirmWareReceiveCommandEvent(obj, e);
            }
        }

        /// <summary>
        ///		ファームウェアリビジョン更新 送信メソッド
        /// </summary>
        public void GetFirmWareSendMethod()
        {
            // Clears ReReceiveflg, then starts the queued frames with GetFirmWareCallbackMethod,
            // whose short wait lets a caller check ReReceiveflg soon after.
            ReReceiveflg = false;
            partitionCount = 0;
            partitionMax = this.byteDataArrayList.Count;
            if (partitionMax == 0)
            {
                MessageBox.Show("No Command Data!");
                return;
            }
            sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
            sendDeligateInstance.BeginInvoke(new AsyncCallback(GetFirmWareCallbackMethod), sendDeligateInstance);
        }

        /// <summary>
        ///	ファームウェアリビジョン更新 送信後コールバック
        /// </summary>
        private void GetFirmWareCallbackMethod(IAsyncResult ar)
        {
            // Gives the response about 300 ms: the flag is checked at roughly 0, 100, 200 and 300
            // ms, then the loop gives up without any message or event. ReReceiveflg is set only
            // when the flag is seen.
            Int32 timeOutCount = 0;
            Int32 receiveFlagNo = 0;
            bool receivedFlag = false;
            if (this.currentSendCommandNo == 0x82 || this.currentSendCommandNo == 0x62)
            {
                receiveFlagNo = this.currentSendCommandNo - 2;
            }
            else
            {
                receiveFlagNo = this.currentSendCommandNo - 1;
            }

            // 受信が上がるまで待機
            while (true)
            {
                if (this.receiveFlag[receiveFlagNo])
                {
                    ReReceiveflg = true;
                    receivedFlag = true;
                    break;
                }

                // しきい値に達したら処理中断
                if (timeOutCount >= 3)
                {
                    break;
                }

                // タイムアウトを足して100ms待機
                timeOutCount++;
                System.Threading.Thread.Sleep(100);
            }
            // 残りのパーティションがあれば続けて送信
            if (receivedFlag && this.partitionCount != this.partitionMax)
            {
                // The next frame is sent only after a response and when frames remain; every other
                // outcome falls through to the cleanup below.
                sendDeligate sendDeligateInstance = new sendDeligate(this.sendDlgMethod);
                sendDeligateInstance.BeginInvoke(new AsyncCallback(GetFirmWareCallbackMethod), sendDeligateInstance);
                return;
            }
            // 終了処理
            this.partitionCount = 0;
            // Cleanup runs on success and on timeout alike, and this is the only place this
            // callback clears the flag.
            this.partitionMax = 0;
            this.receiveFlag[receiveFlagNo] = false;
        }

        /// <summary>
        ///		0x6a WDTリセット解除要求
        ///		送信
        /// </summary>
        public bool WDTResetCancelCommandSendMethod()
        {
            // Sends a clone of the frame built by WDTResetCancelCommand straight to the interface
            // and returns its result. WDTResetCancelCommand must have filled the buffer first.
            byte[] loopByteData;
            Boolean result = false;
            loopByteData = this.WDTResetCancelCommandByteData;
            this.communicationInterfaceC.InIPAddress = this.sendIPAddress;
            result = communicationInterfaceC.send((byte[])loopByteData.Clone());
            return result;
        }
    }
}

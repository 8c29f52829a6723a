/*
 * Holds every user-visible text of the program in static string fields and fills them for one
 * language at a time. setStringClass records the language in selectedLang, sets the shared font
 * through setFont, overwrites the text fields from one large switch, then runs a second switch
 * that writes RANGEUNIT and the two value labels from selectedTemperatureScale. setTempRange
 * repeats only that unit step from the stored language and scale. setPoint picks the CultureInfo
 * kept in ci for decimal formatting. All of it is shared static state, so callers read whatever
 * language was loaded last, and selectedTemperatureScale must be set before either unit step runs.
 */
using System;
using System.Drawing;

namespace RENLATIA
{
    /// <summary>
    /// The class has no instance members, so it is used only through its static fields and methods.
    /// Reassigning a field replaces only the reference the field holds: a control that already
    /// copied an earlier string keeps showing it until the caller reads the field again after the
    /// next setStringClass call.
    /// </summary>
    public class StringClass
    {
        /// <summary>
        /// Only two scales exist; their int values 0 and 1 are what selectedTemperatureScale stores
        /// and what both unit switches compare against. TempScale has no Kelvin member, so neither
        /// switch can write a Kelvin unit, even though a KELVIN_K text is loaded for each language.
        /// </summary>
        public enum TempScale
        {
            /// <summary>
            /// Value 0 is also the initial value of selectedTemperatureScale, so until something
            /// changes it the unit step writes the ˚C labels.
            /// </summary>
            Celsius = 0,
            /// <summary>
            /// Value 1 selects the ˚F branch in both setStringClass and setTempRange; any int other
            /// than 0 or 1 selects neither branch.
            /// </summary>
            Fahrenheit = 1,
        }
        /// <summary>
        /// setStringClass takes a plain int and compares it to these members cast to int, so the
        /// numbers here are the contract: 0 loads the Japanese table, 5 the ROK table, 8 the Spain
        /// table. The switch lists its cases in a different order from these values, which is
        /// allowed because C# matches case labels by value, not by position. An int outside 0 to 8
        /// matches no case at all.
        /// </summary>
        public enum Lang
        {
            /// <summary>
            /// 0 is also the initial value of selectedLang, so selectedLang reads as Japanese even
            /// before setStringClass has filled a single text field.
            /// </summary>
            Japanese = 0,
            English = 1,
            /// <summary>
            /// The USA case has its own complete list of assignments; most of its wording matches
            /// the English case, but because the literals are written out twice, a wording change
            /// in the English case does not reach this one.
            /// </summary>
            USA = 2,
            German = 3,
            Italia = 4,
            ROK = 5,
            /// <summary>
            /// The China case is the only one that tries a font name other than the default one,
            /// falling back to the default name if setting the first font throws.
            /// </summary>
            China = 6,
            France = 7,
            Spain = 8
        }
        /// <summary>
        /// Chooses the decimal separator through setPoint: Period yields a culture that formats 3.5
        /// as "3.5", Comma one that formats it as "3,5". The same 0 and 1 values are what
        /// selectedPoint holds.
        /// </summary>
        public enum PointNumber
        {
            Period = 0,
            Comma = 1
        }

        /// <summary>
        /// Starts as a 10-point Regular font built from the same name langStr holds. setFont always
        /// replaces it with a Bold font, so after the first setStringClass call the shared font is
        /// 10-point Bold rather than Regular. A control given the earlier Font object keeps it;
        /// only code that reads langFont again sees the new one.
        /// </summary>
        public static System.Drawing.Font langFont = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// Name of the font most recently chosen by setStringClass. It starts equal to the name in
        /// langFont's initializer, so the two agree before any language is loaded, and each case
        /// sets it just before calling setFont, so afterwards it names the font langFont was built
        /// from.
        /// </summary>
        public static string langStr = "MS UI Gothic";
        /// <summary>
        /// Set only by setPoint in this class, which replaces it with a new culture on each call;
        /// until setPoint first runs it stays null.
        /// </summary>
        public static System.Globalization.CultureInfo ci;
        public static System.Globalization.CultureInfo timeCi;
        /// <summary>
        /// Read by both unit switches. Changing it alone does not touch RANGEUNIT or the value
        /// labels; they change only when setStringClass or setTempRange runs next and reads this
        /// value.
        /// </summary>
        public static int selectedTemperatureScale = (int)TempScale.Celsius;
        /// <summary>
        /// Static field initializers run in textual order, so this field already holds its text
        /// when VERSION on the next line is built from it.
        /// </summary>
        public static string VERSIONNO = "Ver_2.12 #03";
        /// <summary>
        /// Computed once when the class initializes; assigning VERSIONNO later does not update
        /// VERSION. If the two declarations swapped places, VERSIONNO would still be null at this
        /// point, string concatenation would treat the null as empty, and VERSION would then begin
        /// with the separator instead of the number.
        /// </summary>
        public static string VERSION = VERSIONNO + " : 2009 Northwind Instruments Co.";
        /// <summary>
        /// The first thing setStringClass writes, before its switch, so it takes the argument even
        /// when no case matches; setTempRange later switches on it and finds no case for such a
        /// value either.
        /// </summary>
        public static int selectedLang = (int)Lang.Japanese;
        /// <summary>
        /// setPoint neither reads nor writes this field; a caller that changes the separator has to
        /// store its choice here itself and pass the same value to setPoint for ci to follow.
        /// </summary>
        public static int selectedPoint = (int)PointNumber.Period;
        /// <summary>
        /// This field and the string fields after it start null and are filled by the language
        /// cases of setStringClass; any field a case does not assign keeps the text of whichever
        /// language was loaded before it.
        /// </summary>
        public static string SENSOR;
        public static string FORMNAME;
        public static string SAVEFORM;
        public static string LANSETFORM;
        public static string IPSETFORM;
        public static string ALARMFORM;
        public static string ALARMIMAGEFORM;
        public static string EMISSIVITYSETFORM;
        public static string IMAGEPROCESSFORM;
        public static string GRAPHFORM;
        public static string GRAPHSETFORM;
        /// <summary>
        /// Not assigned by the language switch: only the unit step at the end of setStringClass and
        /// the body of setTempRange write it, choosing the unit from selectedTemperatureScale.
        /// </summary>
        public static string RANGEUNIT;
        public static string ALLCAMERATAB;
        public static string CAMERABUTTON_RUN;
        public static string CAMERABUTTON_STOP;
        /// <summary>
        /// The menu captions that follow carry '&amp;' before one letter, the Windows access-key
        /// marker; a control that honours it hides the '&amp;', underlines the letter after it and
        /// opens the item when Alt is pressed with that letter.
        /// </summary>
        public static string MAINMENUFILE;
        public static string SAVESTARTMENU;
        public static string SAVESTOPMENU;
        public static string SAVESETMENU;
        public static string SENSORSETMENU;
        public static string SENSORLANSETMENU;
        public static string IPSETMENU;
        public static string SENSORALARMSETMENU;
        public static string EMISSIVITYSETMENU;
        public static string FUNCTIONMENU;
        public static string RANGEMENU;
        public static string MANUALMENU;
        public static string AUTOMENU;
        public static string IMAGEPROCESSMENU;
        public static string MAXMENU;
        public static string MINMENU;
        public static string GRAPHMENU;
        public static string EASYMENU;
        public static string PROPERTYMENU;
        public static string HELPMENU;
        public static string HELPSUBMENU;
        public static string VERSIONMENU;
        public static string SAVESETGROUP;
        public static string SAVESENSORGROUP;
        public static string SAVEINTERVAL;
        public static string SAVEMODE;
        public static string INFINITE;
        public static string TIMERANGE;
        public static string TIMESET;
        public static string STARTTIME;
        public static string STOPTIME;
        public static string SAVESTYLE;
        public static string SAVECSV;
        public static string SAVEBMP;
        public static string SAVEFOLDER;
        public static string FOLDERREFERENCE;
        public static string SAVESET;
        public static string SAVECANCEL;
        public static string SAVETXT;
        public static string MESSAGE_A;
        public static string IPADDRESS;
        public static string SUBNETMASK;
        public static string DEFAULTGATEWAY;
        public static string DESTINATIONIP;
        public static string SENSORNO;
        public static string SENSORLANSETGROUP;
        public static string SENSORLANSETBUTTON;
        public static string DEFAULTBUTTON;
        public static string SENSORLANCANCELBUTTON;
        public static string SETTING;
        public static string NOSETTING;
        public static string CAMERALANSETALARM;
        public static string SENSORNAME;
        public static string SENSORNOLABEL;
        public static string IPSETBUTTON;
        public static string IPCANCELBUTTON;
        public static string LANIRGROUPBOX;
        public static string IPENTRYBUTTON;
        public static string IPERASEBUTTON;
        public static string SENSORIMAGELABEL;
        public static string SETGROUPBOX;
        public static string ALARMRESETBUTTON;
        public static string ALARMREADBUTTON;
        public static string ALARMAREAGROUP;
        public static string STARTLABEL;
        public static string ENDLABEL;
        public static string ALARMVALUEGROUP;
        public static string ALARM1GROUP;
        public static string ALARM2GROUP;
        /// <summary>
        /// Like RANGEUNIT, the two value labels are written only by the unit step and setTempRange;
        /// in every branch shown both receive identical text, a word followed by the unit in square
        /// brackets.
        /// </summary>
        public static string VALUE1LABEL;
        public static string VALUE2LABEL;
        public static string ALARM1NOOUTBUTTON;
        public static string ALARM2NOOUTBUTTON;
        public static string ALARM1OVERBUTTON;
        public static string ALARM2OVERBUTTON;
        public static string ALARM1BELOWBUTTON;
        public static string ALARM2BELOWBUTTON;
        public static string ALARMOUTGROUP;
        public static string ALARMCONDITIONCOMBO1;
        public static string ALARMCONDITIONCOMBO2;
        public static string ALARMOUTSTYLE1;
        public static string ALARMOUTSTYLE2;
        public static string ALARMOUTSTYLE3;
        public static string ALARMOUTSTYLE4;
        public static string ALARMOUTSTYLE5;
        public static string ALARMIMAGEGROUP;
        public static string ALARMIMAGESAVECOMBO1;
        public static string ALARMIMAGESAVECOMBO2;
        public static string ALARMIMAGESAVECOMBO3;
        public static string ALARMIMAGECHECKBUTTON;
        public static string ALARMIMAGEERASEBUTTON;
        public static string ALARMSETBUTTON;
        public static string ALARMCANCELBUTTON;
        public static string CAMERANOGROUP;
        public static string EMISETGROUP;
        public static string SETRANGELABEL;
        /// <summary>
        /// The same emissivity range as SETRANGELABEL written with commas as decimal marks, the
        /// form the fr-FR culture produces, which setPoint picks for PointNumber.Comma.
        /// </summary>
        public static string SETRANGELABEL_B;
        public static string EMISETBUTTON;
        public static string EMICANCELBUTTON;
        public static string IMAGEPROCESSGROUP;
        public static string MOVINGAVERAGE;
        public static string SMOOTH;
        public static string MEDIAN;
        public static string ROTGROUP;
        public static string UPDOWN;
        public static string LEFTRIGHT;
        public static string IMAGEFORMSETBUTTON;
        public static string IMAGEFORMCANCELBUTTON;
        public static string GRAPHDATAMENUITEM;
        public static string GRAPHSAVEMENUITEM;
        public static string GRAPHMENUITEM;
        public static string GRAPHSETMENUITEM;
        public static string LISTSENSORNAME;
        public static string SETNO;
        public static string GRAPHSENSORNO;
        public static string STARTX;
        public static string STARTY;
        public static string ENDX;
        public static string ENDY;
        public static string AREADATA;
        public static string AREAAVE;
        public static string AREAMAX;
        public static string AREAMIN;
        public static string AREADELTA;
        public static string TIMEDELTA;
        public static string SPOT;
        public static string ALARMSET;
        public static string ALARMON;
        public static string ALARMOFF;
        public static string ALARMVALUE;
        public static string ALARMCONDITION;
        public static string OVER;
        public static string BELOW;
        public static string SAVESENSORNAME;
        public static string GRAPHNOWDATA;
        public static string ALARMNO;
        public static string GRAPHAUTOSAVEMENUITEM;
        public static string SETLISTSENSORNAME;
        public static string SENSORNOGROUP;
        public static string AREASETGROUP;
        public static string GRAPHSETSTARTLABEL;
        public static string GRAPHSETENDLABEL;
        public static string AREAGROUP;
        public static string ALARMSETGROUP;
        public static string ALARMONBUTTON;
        public static string ALARMOFFBUTTON;
        public static string ALARMVALUELABEL;
        public static string OVERBUTTON;
        public static string BELOWBUTTON;
        public static string INTERVALGROUP;
        public static string AREASETBUTTON;
        public static string AREAERASEBUTTON;
        public static string GRAPHSETBUTTON;
        public static string GRAPHCANCELBUTTON;
        public static string AREALABEL_A;
        public static string TIMEDELTALABEL;
        public static string IMAGECHECKMENUITEM;
        public static string IMAGECHECKSAVEMENUITEM;
        public static string PROPERTYFORM;
        public static string LANGGROUPBOX;
        public static string JAPANESEBUTTON;
        public static string ENGLISHBUTTON;
        public static string TEMPSCALEGROUPBOX;
        public static string CELSIUSBUTTON;
        public static string FAHRENHEITBUTTON;
        public static string POINTGROUPBOX;
        public static string PERIODBUTTON;
        public static string COMMABUTTON;
        public static string PROPERTYAPPLYBUTTON;
        public static string PROPERTYCANCELBUTTON;
        public static string PIXELEQFORM;
        public static string EXPLANETORYNOTE;
        public static string PIXELEQ_ON;
        public static string PIXELEQ_OFF;
        public static string INTERFACEFORM;
        public static string INTERFACE;
        public static string LANBUTTON;
        public static string SERIAL_USB_BUTTON;
        public static string SERIAL_MANUAL_BUTTON;
        public static string LANGUAGE;
        public static string TEMPERATURE_UNIT;
        /// <summary>
        /// Text only: TempScale has no Kelvin member, so no unit switch ever writes a Kelvin unit
        /// into RANGEUNIT or the value labels.
        /// </summary>
        public static string CELSIUS_C;
        public static string FAHRENHEIT_F;
        public static string KELVIN_K;
        public static string INTERFACEAPPLY;
        public static string INTERFACECANCEL;
        public static string INTERVALERROR;
        public static string SAVEMESSAGE;
        public static string ALARMMESSAGE;
        public static string NORMALMESSAGE;
        public static string CONNECTERROR;
        public static string SETMAXOVER;
        public static string NOGRAPHDATA;
        public static string GRAPHLOSTMESSAGE;
        public static string LANSETMESSAGE;
        public static string NOHELPFILEERROR;
        public static string SENDSETDATAMESSAGE;
        public static string SENDERROR;
        public static string GRAPHLOSTMESSAGE2;
        public static string NOALARMIMAGE;
        public static string FOLDERERRORMESSAGE;
        public static string SAVENOSETUPMESSAGE;
        public static string ERASEMESSAGE;
        public static string ERASECONFIRMMESSAGE;
        public static string ENTRYERRORMESSAGE;
        public static string IPENTRYERRORMESSAGE;
        public static string IPADDRESSERRORMESSAGE;
        public static string IPDATAOVERLAPMESSAGE;
        public static string NOIPENTRYMESSAGE;
        public static string CABLEERROR;

        /// <summary>
        /// Bare file names with no folder part; where the help files are looked up is decided by
        /// the code that opens them, not here.
        /// </summary>
        public static string LANHELPPDF;
        public static string USBHELPPDF;
        /// <summary>
        /// The Italia, France and Spain cases load the "N°" form into this field; every other case
        /// loads "No".
        /// </summary>
        public static string NoLabel;
        public static string WINDOWSIZE;
        public static string BEEP;
        public static string SIZE_DEFAULT;
        public static string SIZE_15;

        public static string SELFDIAGNOSTICALARM;
        public static string MASKSWITCH;
        public static string ALARMAREABUTTON;
        public static string MASKAREABUTTON;
        public static string OFFSETFORM;
        public static string OFFSETSENSORNOGROUP;
        public static string OFFSETCHECKBUTTON;
        public static string OFFSETSETGROUP;
        public static string OFFSETUNITLABEL;
        public static string OFFSETSETRANGELABEL;
        public static string OFFSETSETBUTTON;
        public static string OFFSETCANCELBUTTON;
        public static string OFFSETMENU;

        public static string DISPLAYSTRSETMENU;
        public static string DISPLAYSTRFORM;
        public static string DISPLAYSTRGROUP;
        public static string DISPLAYSTRINSTRLABEL;
        public static string DISPLAYSTROUTSTRLABEL;
        public static string DISPLAYSTRAPPLYBUTTON;
        public static string DISPLAYSTRCANCELBUTTON;

        public static string SETVALUE;
        public static string OKMESSAGE;
        public static string NGMESSAGE;
        public static string TPUFORMNAME;

        /// <summary>
        /// Outside the Japanese case, every case assigns the same English text to these two fields
        /// and to the SELFRESET fields below, so only the Japanese table changes them.
        /// </summary>
        public static string FIRMWAREVERSIONMISSINGMSG;
        public static string FIRMWAREVERSIONMISSINGCAPTION;

        public static string SELFRESETCAPTION;
        public static string SELFRESETGROUP;
        public static string SELFRESETON;
        public static string SELFRESETOFF;
        public static string SELFRESETCHECKBUTTON;
        public static string SELFRESETSETBUTTON;
        public static string SELFRESETCANCELBUTTON;
        public static string SELFRESETSETTINGGRUOP;

        /// <summary>
        /// Loads one language into the static fields. The steps run in a fixed order: selectedLang
        /// is stored, the matching case sets langStr and the font, assigns its texts, then a second
        /// switch writes RANGEUNIT and both value labels from selectedTemperatureScale as it
        /// stands. Example: with selectedTemperatureScale 1, setStringClass(3) leaves RANGEUNIT
        /// "˚F" and VALUE1LABEL "Wert[˚F]". For an int no case matches, only selectedLang changes.
        /// </summary>
        public static void setStringClass(int inLangNumber)
        {
            // Stored before the switch, so it changes even when the argument matches no case,
            // while every text field keeps what it held.
            selectedLang = inLangNumber;
            // Each case is a flat list of field assignments with no conditions or lookups. The
            // assignments are independent, so their order inside a case is free, but a case that
            // leaves out a field lets that field keep the previous language's text.
            switch (inLangNumber)
            {

                /******* 日本語 *******/
                case (int)Lang.Japanese:
                    // If setFont throws here, the catch makes the same call with the same name and
                    // size; a throw from that second call leaves setStringClass at once, with
                    // selectedLang already changed and none of this case's texts assigned.
                    try
                    {
                        // langStr is assigned before setFont so it names the font setFont is about
                        // to build; the int literal 10 converts implicitly to setFont's float size
                        // parameter.
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }

                    // Japanese table. Every text is a literal, so editing a translation means
                    // editing the literal inside this case; no other table reads it.
                    SENSOR = ("センサ");
                    // Only the Japanese case assigns these two help file names without the _en
                    // suffix.
                    LANHELPPDF = "TP_L02_EN_HelpFile.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile.pdf";
                    FORMNAME = ("TP-L02ｱﾌﾟﾘｹｰｼｮﾝｿﾌﾄ");
                    // Form titles and group captions can share wording, as SAVEFORM and
                    // SAVESETGROUP do in this case, but they are separate fields, so each has to
                    // be edited on its own.
                    SAVEFORM = ("保存設定");
                    LANSETFORM = ("センサＬＡＮ設定");
                    IPSETFORM = ("IP登録");
                    ALARMFORM = ("警報設定");
                    ALARMIMAGEFORM = ("警報画像確認");
                    EMISSIVITYSETFORM = ("放射率設定");
                    IMAGEPROCESSFORM = ("画像処理");
                    GRAPHFORM = ("グラフ");
                    GRAPHSETFORM = ("グラフ設定");
                    OFFSETFORM = ("オフセット設定");
                    DISPLAYSTRFORM = ("表示文字設定");

                    ALLCAMERATAB = ("全センサ表示");
                    // Run and stop captions are separate fields, so a caller can swap a control
                    // between the two texts by field without knowing which language is loaded.
                    CAMERABUTTON_RUN = ("表示");
                    CAMERABUTTON_STOP = ("停止");

                    // Each case gives each menu field the same access letter: MAINMENUFILE ends in
                    // &F, SAVESTARTMENU in &R, and so on, whatever language is loaded, so keyboard
                    // access to the menus stays the same after a language change.
                    MAINMENUFILE = ("ファイル(&F)");
                    SAVESTARTMENU = ("データ保存開始(&R)");
                    SAVESTOPMENU = ("データ保存停止(&P)");
                    SAVESETMENU = ("保存設定(&S)");
                    SENSORSETMENU = ("センサ設定(&S)");
                    SENSORLANSETMENU = ("センサLAN設定(&L)");
                    IPSETMENU = ("IP登録(&I)");
                    SENSORALARMSETMENU = ("センサ警報設定(&A)");
                    EMISSIVITYSETMENU = ("放射率設定(&E)");
                    OFFSETMENU = ("センサオフセット設定(&O)");
                    FUNCTIONMENU = ("機能(&D)");
                    RANGEMENU = ("温度スケール(&R)");
                    // MANUALMENU and AUTOMENU carry no access letter, unlike the menu captions
                    // around them.
                    MANUALMENU = ("手動");
                    AUTOMENU = ("自動");
                    IMAGEPROCESSMENU = ("画像処理(&P)");
                    MAXMENU = ("最大値表示(&A)");
                    MINMENU = ("最小値表示(&I)");
                    GRAPHMENU = ("グラフ(&G)");
                    EASYMENU = ("簡易補正(&C)");
                    PROPERTYMENU = ("環境設定(&S)");
                    DISPLAYSTRSETMENU = ("表示文字設定(&M)");
                    WINDOWSIZE = ("表示サイズ(&V)");
                    // SIZE_DEFAULT and SIZE_15 caption two window sizes, standard and one and a
                    // half times. The factor is fixed text: it is not formatted through ci, so it
                    // keeps its own writing whatever separator setPoint picks, and several cases
                    // write it as a percentage instead.
                    SIZE_DEFAULT = ("標準");
                    SIZE_15 = ("1.5倍");
                    BEEP = ("警報音の有無(&B)");

                    // HELPMENU and HELPSUBMENU receive the same text in every case, both ending in
                    // &H.
                    HELPMENU = "ヘルプ(&H)";
                    HELPSUBMENU = "ヘルプ(&H)";
                    VERSIONMENU = "バージョン(&V)";

                    SAVESETGROUP = ("保存設定");
                    SAVESENSORGROUP = ("保存センサ");
                    SAVEINTERVAL = ("保存間隔");
                    // SAVEMODE groups two choices: INFINITE for saving without a limit and
                    // TIMERANGE for a window bounded by the STARTTIME and STOPTIME captions below.
                    SAVEMODE = ("保存モード設定");
                    INFINITE = ("無制限");
                    TIMERANGE = ("時間指定");
                    TIMESET = ("保存時刻設定");
                    STARTTIME = ("開始時間");
                    STOPTIME = ("終了時間");
                    SAVESTYLE = ("保存形式");
                    SAVECSV = ("データ保存(CSV)");
                    SAVEBMP = ("熱画像保存(JPEG)");
                    SAVEFOLDER = ("保存場所");
                    FOLDERREFERENCE = ("参照");
                    SAVESET = ("適用");
                    SAVECANCEL = ("キャンセル");
                    SAVETXT = ("データ保存(TXT)");
                    // Only the message text lives here; no folder name is checked anywhere in this
                    // class.
                    MESSAGE_A = "フォルダ名が無効です!";

                    // The network captions that follow repeat words used in the group captions,
                    // but each is its own literal and is edited separately.
                    IPADDRESS = ("IPアドレス");
                    SUBNETMASK = ("サブネットマスク");
                    DEFAULTGATEWAY = ("ゲートウェイ");
                    DESTINATIONIP = ("あて先IPアドレス");
                    SENSORNO = ("センサ番号");
                    SENSORLANSETGROUP = ("センサLAN設定");
                    SENSORLANSETBUTTON = ("設定更新");
                    DEFAULTBUTTON = ("デフォルトに戻す");
                    SENSORLANCANCELBUTTON = ("キャンセル");
                    SETTING = ("設定する");
                    NOSETTING = ("設定しない");
                    // Each \r\n is a Windows CR-LF line break, so this warning shows as three
                    // lines in a message box or multi-line label.
                    CAMERALANSETALARM = ("センサ設定を変更するときは、\r\nセンサの初期化スイッチを押したうえで、\r\n必ずＰＣとセンサのＬＡＮ接続を１対１にしてください！");
                    SENSORNAME = ("センサ名称");
                    SENSORNOLABEL = ("センサ番号");
                    IPSETBUTTON = ("適用");
                    IPCANCELBUTTON = ("キャンセル");
                    LANIRGROUPBOX = ("センサIP登録");
                    // In this case IPENTRYBUTTON and AREASETBUTTON hold the same word, as do
                    // IPERASEBUTTON and AREAERASEBUTTON; they stay separate fields, so changing
                    // one leaves the other as it is.
                    IPENTRYBUTTON = ("登録");
                    IPERASEBUTTON = ("削除");
                    SENSORIMAGELABEL = ("センサ熱画像");
                    SETGROUPBOX = ("設定センサ");
                    ALARMRESETBUTTON = ("警報解除");
                    ALARMREADBUTTON = ("現状設定読み込み");
                    ALARMAREAGROUP = ("警報判定エリア");
                    STARTLABEL = ("始点");
                    ENDLABEL = ("終点");
                    ALARMVALUEGROUP = ("警報値設定");
                    ALARM1GROUP = ("警報設定値１");
                    ALARM2GROUP = ("警報設定値２");

                    // The ALARM1 and ALARM2 button fields come in pairs that hold identical texts
                    // in every case; being separate fields, changing one of a pair leaves the
                    // other unchanged.
                    ALARM1NOOUTBUTTON = ("接点出力なし");
                    ALARM2NOOUTBUTTON = ("接点出力なし");
                    ALARM1OVERBUTTON = ("上限");
                    ALARM2OVERBUTTON = ("上限");
                    ALARM1BELOWBUTTON = ("下限");
                    ALARM2BELOWBUTTON = ("下限");
                    ALARMOUTGROUP = ("発報設定");
                    ALARMCONDITIONCOMBO1 = ("自動復帰");
                    ALARMCONDITIONCOMBO2 = ("自己保持");
                    // The four styles cover each pairing of the two contact types over the two
                    // alarms, 2 × 2 = 4 combinations in the order A/A, B/A, A/B, B/B for alarm 1
                    // then alarm 2, and ALARMOUTSTYLE5 is the no-output choice.
                    ALARMOUTSTYLE1 = ("警報1 A接 警報2 A接");
                    ALARMOUTSTYLE2 = ("警報1 B接 警報2 A接");
                    ALARMOUTSTYLE3 = ("警報1 A接 警報2 B接");
                    ALARMOUTSTYLE4 = ("警報1 B接 警報2 B接");
                    ALARMOUTSTYLE5 = ("接点出力なし");
                    ALARMIMAGEGROUP = ("警報出力時の画像保存");
                    // Three image-save choices in a fixed order in every case: none, save on alarm
                    // 1, save on alarm 2.
                    ALARMIMAGESAVECOMBO1 = ("保存しない");
                    ALARMIMAGESAVECOMBO2 = ("警報１の発報時保存");
                    ALARMIMAGESAVECOMBO3 = ("警報２の発報時保存");
                    ALARMIMAGECHECKBUTTON = ("警報画像確認");
                    ALARMIMAGEERASEBUTTON = ("警報画像消去");
                    // Each dialog has its own apply and cancel fields even where the words match,
                    // as ALARMSETBUTTON and EMISETBUTTON do in this case.
                    ALARMSETBUTTON = ("適用");
                    ALARMCANCELBUTTON = ("キャンセル");

                    SELFDIAGNOSTICALARM = ("機器異常");
                    // In every case but Japanese, MASKSWITCH, ALARMAREABUTTON and MASKAREABUTTON
                    // receive the same English text.
                    MASKSWITCH = ("除外エリア有無");
                    ALARMAREABUTTON = ("警報エリア");
                    MASKAREABUTTON = ("除外エリア");

                    CAMERANOGROUP = ("設定センサ");
                    EMISETGROUP = ("放射率");
                    // Emissivity range 0.10 to 1.00 written with periods; SETRANGELABEL_B on the
                    // next line holds the same range in the comma form.
                    SETRANGELABEL = ("設定範囲(0.10～1.00)");
                    SETRANGELABEL_B = ("設定範囲(0,10～1,00)");
                    EMISETBUTTON = ("適用");
                    EMICANCELBUTTON = ("キャンセル");
                    IMAGEPROCESSGROUP = ("画像処理");
                    MOVINGAVERAGE = ("画面平均化");
                    SMOOTH = ("空間平滑化");
                    MEDIAN = ("メディアンフィルタ");
                    ROTGROUP = ("回転");
                    UPDOWN = ("上下回転");
                    LEFTRIGHT = ("左右回転");
                    IMAGEFORMSETBUTTON = ("適用");
                    IMAGEFORMCANCELBUTTON = ("キャンセル");

                    // The graph menu items have their own access letters; GRAPHMENUITEM and
                    // GRAPHSETMENUITEM share wording here but differ in letter, &G against &S.
                    GRAPHDATAMENUITEM = ("グラフデータ(&D)");
                    GRAPHSAVEMENUITEM = ("グラフデータ保存(&S)");
                    GRAPHMENUITEM = ("グラフ設定(&G)");
                    GRAPHSETMENUITEM = ("グラフ設定(&S)");

                    LISTSENSORNAME = ("センサ");
                    SETNO = ("番号");
                    GRAPHSENSORNO = ("センサ番号");
                    // STARTX to ENDY name the two corners of an area as four coordinates, start
                    // corner first, then end corner.
                    STARTX = ("始点X");
                    STARTY = ("始点Y");
                    ENDX = ("終点X");
                    ENDY = ("終点Y");
                    AREADATA = ("領域");
                    AREAAVE = ("領域平均");
                    AREAMAX = ("領域最大値");
                    AREAMIN = ("領域最小値");
                    AREADELTA = ("領域差分");
                    TIMEDELTA = ("時間差分");
                    SPOT = ("スポット");
                    ALARMSET = ("警報");
                    ALARMON = ("警報有効");
                    // ALARMOFF is the same three dashes in every case, so its text does not change
                    // when the language does.
                    ALARMOFF = ("---");
                    ALARMVALUE = ("警報設定値");
                    ALARMCONDITION = ("判定条件");
                    OVER = ("上限");
                    BELOW = ("下限");
                    SAVESENSORNAME = ("センサ");
                    GRAPHNOWDATA = ("現在値");
                    ALARMNO = ("警報 No");
                    SETVALUE = ("設定値");

                    GRAPHAUTOSAVEMENUITEM = ("データ自動保存(&A)");
                    SETLISTSENSORNAME = ("センサ");
                    SENSORNOGROUP = ("設定センサ");
                    AREASETGROUP = ("グラフエリア設定");
                    GRAPHSETSTARTLABEL = ("始点");
                    GRAPHSETENDLABEL = ("終点");
                    AREAGROUP = ("エリア内データ");
                    ALARMSETGROUP = ("警報設定");
                    ALARMONBUTTON = ("警報有効");
                    ALARMOFFBUTTON = ("警報無効");
                    ALARMVALUELABEL = ("警報設定値");
                    OVERBUTTON = ("上限");
                    BELOWBUTTON = ("下限");
                    INTERVALGROUP = ("測定間隔");
                    AREASETBUTTON = ("登録");
                    AREAERASEBUTTON = ("削除");
                    GRAPHSETBUTTON = ("適用");
                    GRAPHCANCELBUTTON = ("キャンセル");
                    AREALABEL_A = ("比較エリア");
                    TIMEDELTALABEL = ("データ前との差");

                    IMAGECHECKMENUITEM = ("ファイル(&F)");
                    IMAGECHECKSAVEMENUITEM = ("データ保存(&S)");

                    // The preferences texts only label the choices; the choices take effect
                    // through setStringClass, setTempRange and setPoint.
                    PROPERTYFORM = ("環境設定");
                    LANGGROUPBOX = ("言語");
                    JAPANESEBUTTON = ("日本語");
                    ENGLISHBUTTON = ("英語");
                    TEMPSCALEGROUPBOX = ("温度目盛り");
                    CELSIUSBUTTON = ("摂氏");
                    FAHRENHEITBUTTON = ("華氏");

                    POINTGROUPBOX = ("小数点");
                    PERIODBUTTON = ("ピリオド");
                    COMMABUTTON = ("カンマ");

                    PROPERTYAPPLYBUTTON = ("適用");
                    PROPERTYCANCELBUTTON = ("キャンセル");

                    PIXELEQFORM = ("簡易補正");
                    EXPLANETORYNOTE = ("補正したいセンサにチェックをつけると補正を行います。");
                    PIXELEQ_ON = ("補正完了！");
                    PIXELEQ_OFF = ("補正なし");

                    // INTERFACEFORM and PROPERTYFORM hold the same caption in this case, each as
                    // its own literal.
                    INTERFACEFORM = ("環境設定");
                    INTERFACE = ("インターフェース");
                    LANBUTTON = ("ＬＡＮ");
                    // The two serial captions separate automatic and manual USB selection;
                    // LANBUTTON captions the network choice beside them.
                    SERIAL_USB_BUTTON = ("ＵＳＢ(自動)");
                    SERIAL_MANUAL_BUTTON = ("ＵＳＢ（手動）");

                    LANGUAGE = ("言語");
                    TEMPERATURE_UNIT = ("温度単位");
                    CELSIUS_C = ("摂氏");
                    FAHRENHEIT_F = ("華氏");
                    KELVIN_K = ("ケルビン");
                    INTERFACEAPPLY = ("適用");
                    INTERFACECANCEL = ("キャンセル");

                    OFFSETSENSORNOGROUP = ("設定センサ");
                    OFFSETCHECKBUTTON = ("設定値確認");
                    OFFSETSETGROUP = ("オフセット調整");
                    OFFSETUNITLABEL = ("");
                    // The offset range -128 to 128 as shown to the user; this class only provides
                    // the label and checks no value against it.
                    OFFSETSETRANGELABEL = ("設定範囲(-128～128)");
                    OFFSETSETBUTTON = ("適用");
                    OFFSETCANCELBUTTON = ("キャンセル");

                    DISPLAYSTRGROUP = ("表示文字");
                    DISPLAYSTRINSTRLABEL = ("設定値内");
                    DISPLAYSTROUTSTRLABEL = ("設定値外");
                    DISPLAYSTRAPPLYBUTTON = ("適用");
                    DISPLAYSTRCANCELBUTTON = ("キャンセル");

                    OKMESSAGE = ("");
                    // NGMESSAGE carries a full warning sentence in this case; every other case
                    // loads the two letters NG.
                    NGMESSAGE = ("発熱の可能性があります！");
                    TPUFORMNAME = "体表面温度チェッカ";

                    // Message texts use \r\n wherever a line break is wanted, and each language
                    // places its own breaks, so the number of lines in a message can differ
                    // between languages for the same field.
                    INTERVALERROR = "保存間隔が０秒になっています!\r\n１秒以上に変更してください。";
                    SAVEMESSAGE = "データセーブ中";
                    // ALARMMESSAGE is the same single symbol in every case, so it does not change
                    // with the language.
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "センサ";
                    CONNECTERROR = "接続エラー!";
                    SETMAXOVER = "これ以上登録できません!";
                    NOGRAPHDATA = "グラフデータがありません!";
                    GRAPHLOSTMESSAGE = "センサのIPアドレス等を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    LANSETMESSAGE = "設定変更の確認";
                    NOHELPFILEERROR = "ヘルプファイルが開けません!\r\nファイルが既定の場所に存在しないか,\r\nAcrobatReaderのインストールが必要です。";
                    SENDSETDATAMESSAGE = "設定情報送信中";
                    SENDERROR = "送信できませんでした";
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    NOALARMIMAGE = "画像が保存されていません！";
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    ERASECONFIRMMESSAGE = "確認";
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
                    NOIPENTRYMESSAGE = "センサIP未登録";
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";

                    NoLabel = "No";

                    // Only the Japanese case translates the firmware and self-reset texts.
                    FIRMWAREVERSIONMISSINGMSG = "Ver非対応です。";
                    FIRMWAREVERSIONMISSINGCAPTION = "エラー";

                    SELFRESETCAPTION = "セルフリセット設定";
                    SELFRESETGROUP = "セルフリセット";
                    SELFRESETON = "定周期(約５分)セルフリセット有効";
                    SELFRESETOFF = "定周期(約５分)セルフリセット無効";
                    SELFRESETCHECKBUTTON = "設定値確認";
                    SELFRESETSETBUTTON = "適用";
                    SELFRESETCANCELBUTTON = "キャンセル";
                    SELFRESETSETTINGGRUOP = "設定センサ";

                    // Leaves the Japanese table; RANGEUNIT and the value labels are written
                    // afterwards by the second switch of this method.
                    break;

                /******* English *******/
                case (int)Lang.English:
                    // The same font name and the same repeat-on-throw pattern as the Japanese
                    // case; only the China case falls back to a different name.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }

                    // English table. Much of it is repeated word for word in the USA case; the
                    // differences include the LAN help file, the window title, the two comparison
                    // captions and the pixel equalisation results.
                    SENSOR =("Sensor");
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME =("TP-L02 Application Software");
                    SAVEFORM =("Saving Setup");
                    LANSETFORM =("Network Setup");
                    IPSETFORM =("IP Registration");
                    ALARMFORM =("Alarm Setup");
                    ALARMIMAGEFORM =("Retrieved Image");
                    EMISSIVITYSETFORM =("Emissivity Setup");
                    IMAGEPROCESSFORM =("Image Filter");
                    GRAPHFORM =("Zone Trending");
                    GRAPHSETFORM =("Zone Setup");
                    OFFSETFORM =("OFFSET Setup");
                    DISPLAYSTRFORM =("Message Setup");

                    ALLCAMERATAB =("All Sensors");
                    CAMERABUTTON_RUN =("Run");
                    CAMERABUTTON_STOP =("Stop");

                    // The same access letters as the Japanese menu captions, so a shortcut such as
                    // Alt with F reaches the same menu after switching between the two languages.
                    MAINMENUFILE =("Image/Data File(&F)");
                    SAVESTARTMENU =("Start Saving(&R)");
                    SAVESTOPMENU =("Stop Saving(&P)");
                    SAVESETMENU =("Image/Data Setup(&S)");
                    SENSORSETMENU =("Sensor Setup(&S)");
                    SENSORLANSETMENU =("Network(Sensor)(&L)");
                    IPSETMENU =("IP Address(&I)");
                    SENSORALARMSETMENU =("Alarm(Sensor)(&A)");
                    EMISSIVITYSETMENU =("Emissivity(&E)");
                    OFFSETMENU =("OFFSET Setup(&O)");
                    FUNCTIONMENU =("Function(&D)");
                    RANGEMENU =("Temp Range(&R)");
                    MANUALMENU =("Manual");
                    AUTOMENU =("Auto");
                    IMAGEPROCESSMENU =("Image Filter(&P)");
                    MAXMENU =("Max Temp Pt.(&A)");
                    MINMENU =("Min Temp Pt.(&I)");
                    GRAPHMENU =("Zone Trending(&G)");
                    EASYMENU =("Pixel EQ(&C)");
                    PROPERTYMENU =("Preferences(&S)");
                    DISPLAYSTRSETMENU =("Message Setup(&M)");
                    WINDOWSIZE =("Window Size(&V)");
                    SIZE_DEFAULT =("Default");
                    SIZE_15 =("150%");
                    BEEP =("Beep [On/Off](&B)");

                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Version(&V)";

                    SAVESETGROUP =("Saving Setup");
                    SAVESENSORGROUP =("Sensor Selection");
                    SAVEINTERVAL =("Saving Interval");
                    SAVEMODE =("Saving Mode Setup");
                    INFINITE =("Continuous");
                    TIMERANGE =("Duration");
                    TIMESET =("Saving Schadule");
                    STARTTIME =("Start Time");
                    STOPTIME =("End Time");
                    SAVESTYLE =("Data Format");
                    SAVECSV =("Data(CSV)");
                    SAVEBMP =("Image(JPEG)");
                    SAVEFOLDER =("Directory");
                    FOLDERREFERENCE =("Browse");
                    // SAVESET and SAVECANCEL caption the save dialog's buttons; the other dialogs
                    // use their own pairs, such as IPSETBUTTON and IPCANCELBUTTON.
                    SAVESET =("Ok");
                    SAVECANCEL =("Cancel");
                    SAVETXT =("Data(TXT)");
                    MESSAGE_A = "Invalid File Name!";

                    IPADDRESS =("IP Address");
                    SUBNETMASK =("Subnet Mask");
                    DEFAULTGATEWAY =("Gateway"); 
                    DESTINATIONIP =("Destination IP Address");
                    SENSORNO =("Sensor number");
                    SENSORLANSETGROUP =("Network Setup");
                    SENSORLANSETBUTTON =("Apply");
                    DEFAULTBUTTON =("Default");
                    SENSORLANCANCELBUTTON =("Cancel");
                    SETTING =("Enable");
                    NOSETTING =("Disable");
                    // Three lines after the breaks, the same line count as the Japanese warning
                    // though not the same wording.
                    CAMERALANSETALARM =("Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup");
                    SENSORNAME =("Sensor ID");
                    SENSORNOLABEL =("Sensor#");
                    IPSETBUTTON =("Apply");
                    IPCANCELBUTTON =("Cancel");
                    LANIRGROUPBOX =("IP Registration");
                    IPENTRYBUTTON =("Enter");
                    IPERASEBUTTON =("Delete");
                    SENSORIMAGELABEL =("Sensor Image");
                    SETGROUPBOX =("Sensor Selection");
                    ALARMRESETBUTTON =("Alarm Reset");
                    ALARMREADBUTTON =("Read Setup");
                    ALARMAREAGROUP =("Alarm Area Coordinates");
                    STARTLABEL =("Left/Top");
                    ENDLABEL =("Right/Bottom");
                    ALARMVALUEGROUP =("Parameter Setup");
                    ALARM1GROUP =("Alarm 1");
                    ALARM2GROUP =("Alarm 2");
                    ALARM1NOOUTBUTTON =("Alarm Off");
                    ALARM2NOOUTBUTTON =("Alarm Off");
                    ALARM1OVERBUTTON =("High");
                    ALARM2OVERBUTTON =("High");
                    ALARM1BELOWBUTTON =("Low");
                    ALARM2BELOWBUTTON =("Low");
                    ALARMOUTGROUP =("Config. Functions");
                    ALARMCONDITIONCOMBO1 =("Auto AL/IM Reset");
                    ALARMCONDITIONCOMBO2 =("Manual AL/IM Reset");
                    // N.O. and N.C. take the places of the A and B contacts in the Japanese styles
                    // in the same order, so style 2 means alarm 1 N.C. and alarm 2 N.O.
                    ALARMOUTSTYLE1 =("AL-1 N.O./AL-2 N.O.");
                    ALARMOUTSTYLE2 =("AL-1 N.C./AL-2 N.O.");
                    ALARMOUTSTYLE3 =("AL-1 N.O./AL-2 N.C.");
                    ALARMOUTSTYLE4 =("AL-1 N.C./AL-2 N.C.");
                    ALARMOUTSTYLE5 =("No contact output");
                    ALARMIMAGEGROUP =("Image Save Setup");
                    ALARMIMAGESAVECOMBO1 =("None");
                    ALARMIMAGESAVECOMBO2 =("Alarm 1");
                    ALARMIMAGESAVECOMBO3 =("Alarm 2");
                    ALARMIMAGECHECKBUTTON =("Retrieve Image");
                    ALARMIMAGEERASEBUTTON =("Delete Image");
                    ALARMSETBUTTON =("Apply");
                    ALARMCANCELBUTTON =("Cancel");
                   
                    SELFDIAGNOSTICALARM = ("SelfDiagnosticAlarm");
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON =("AlarmArea");
                    MASKAREABUTTON =("ExclusionArea");

                    CAMERANOGROUP =("Sensor Selection");
                    EMISETGROUP =("Emissivity");
                    // Period and comma forms of the same emissivity range, as in the other cases.
                    SETRANGELABEL =("Range(0.10-1.00)");
                    SETRANGELABEL_B =("Range(0,10～1,00)");
                    EMISETBUTTON =("Apply");
                    EMICANCELBUTTON =("Cancel");
                    IMAGEPROCESSGROUP =("Filter Selection");
                    MOVINGAVERAGE =("Frame Average");
                    SMOOTH =("9PixelAverage");
                    MEDIAN =("9PixelMedian");
                    ROTGROUP =("Image Rotation");
                    UPDOWN =("Upside Down");
                    LEFTRIGHT =("Mirror");
                    IMAGEFORMSETBUTTON =("Apply");
                    IMAGEFORMCANCELBUTTON =("Cancel");
                    GRAPHDATAMENUITEM =("Trend Data(&D)");
                    GRAPHSAVEMENUITEM =("Save(&S)");
                    GRAPHMENUITEM =("Zone Setup(&G)");
                    GRAPHSETMENUITEM =("Zone Setup(&S)");

                    LISTSENSORNAME =("Sensor");
                    SETNO =("Zone#");
                    GRAPHSENSORNO =("Sensor#");
                    STARTX =("Left X");
                    STARTY =("Top Y");
                    ENDX =("Right X");
                    ENDY =("Bottom Y");
                    AREADATA =("Zone Filter");
                    AREAAVE =("Average");
                    AREAMAX =("Max Temp");
                    AREAMIN =("Min Temp");
                    AREADELTA =("Temp Value Comparison(Zone)");
                    TIMEDELTA =("Temp Value Comparison(Time)");
                    SPOT =("Spot");
                    ALARMSET =("AL(On/Off)");
                    ALARMON =("Enable");
                    ALARMOFF =("---");
                    ALARMVALUE =("AL Set Value");
                    ALARMCONDITION =("AL(High/Low)");
                    OVER =("High");
                    BELOW =("Low");
                    SAVESENSORNAME =("Sensor");
                    GRAPHNOWDATA = ("CurrentValue");
                    ALARMNO =("Alarm No");
                    SETVALUE = ("");
                    GRAPHAUTOSAVEMENUITEM =("AutoSave(&A)");
                    SETLISTSENSORNAME =("Sensor");
                    SENSORNOGROUP =("Sensor Selection");
                    AREASETGROUP =("Zone Setup");
                    GRAPHSETSTARTLABEL =("Left_X/Top_Y");
                    GRAPHSETENDLABEL =("Right_X/Bottom_Y");
                    AREAGROUP =("Data Filter");
                    ALARMSETGROUP =("Alarm Setup");
                    ALARMONBUTTON =("Enable");
                    ALARMOFFBUTTON =("Disable");
                    ALARMVALUELABEL =("Set Value");
                    OVERBUTTON =("High");
                    BELOWBUTTON =("Low");
                    INTERVALGROUP =("Logging Interval");
                    AREASETBUTTON =("Enter");
                    AREAERASEBUTTON =("Delete");
                    GRAPHSETBUTTON =("Apply");
                    GRAPHCANCELBUTTON =("Cancel");
                    AREALABEL_A =("Comparing Zone");
                    TIMEDELTALABEL =(":Comparing with past N data");

                    IMAGECHECKMENUITEM =("File(&F)");
                    IMAGECHECKSAVEMENUITEM =("Save(&S)");

                    PROPERTYFORM =("Preferences");
                    LANGGROUPBOX =("Language");
                    JAPANESEBUTTON =("Japanese");
                    ENGLISHBUTTON =("English");
                    TEMPSCALEGROUPBOX =("Temperature Unit");
                    CELSIUSBUTTON =("Celsius");
                    FAHRENHEITBUTTON =("Fahrenheit");

                    POINTGROUPBOX =("Decimal Separator");
                    PERIODBUTTON =("Period");
                    COMMABUTTON =("Comma");

                    PROPERTYAPPLYBUTTON =("Apply");
                    PROPERTYCANCELBUTTON =("Cancel");

                    PIXELEQFORM =("PixelEQ");
                    EXPLANETORYNOTE =("Check the box for Pixel EQ");
                    PIXELEQ_ON = ("(Pixel EQ) Completed!");
                    PIXELEQ_OFF = ("(Pixel EQ) is not performed.");

                    INTERFACEFORM =("Preferences");
                    INTERFACE =("INTERFACE");
                    LANBUTTON =("LAN");
                    SERIAL_USB_BUTTON =("USB(AUTO)");
                    SERIAL_MANUAL_BUTTON =("USB(MANUAL)");

                    LANGUAGE =("LANGUAGE");
                    TEMPERATURE_UNIT =("TEMPERATURE_UNIT");
                    CELSIUS_C =("Celsius");
                    FAHRENHEIT_F =("Fahrenheit");
                    KELVIN_K =("Kelvin");
                    INTERFACEAPPLY =("Apply");
                    INTERFACECANCEL =("Cancel");

                    OFFSETSENSORNOGROUP =("Sensor Selection");
                    OFFSETCHECKBUTTON =("Read Setup");
                    OFFSETSETGROUP =("OFFSET Value");
                    OFFSETUNITLABEL =("");
                    OFFSETSETRANGELABEL =("Range(-128_128)");
                    OFFSETSETBUTTON =("Apply");
                    OFFSETCANCELBUTTON =("Cancel");

                    DISPLAYSTRGROUP =("Message");
                    DISPLAYSTRINSTRLABEL =("Message A");
                    DISPLAYSTROUTSTRLABEL =("Message B");
                    DISPLAYSTRAPPLYBUTTON = ("Apply");
                    DISPLAYSTRCANCELBUTTON = ("Cancel");

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    // The break splits INTERVALERROR into two lines: the first states the
                    // interval, the second the required change.
                    INTERVALERROR ="Logging Interval set to 0.\r\nChange it to 1sec or longer.";
                    SAVEMESSAGE ="Saving";
                    ALARMMESSAGE ="●";
                    NORMALMESSAGE ="Sensor";
                    // Split into two lines here, while the Japanese CONNECTERROR is a single line.
                    CONNECTERROR ="Connection\r\nError!";
                    SETMAXOVER ="Maximum Entry Exceeded!";
                    NOGRAPHDATA ="No Graph Data Found!";
                    GRAPHLOSTMESSAGE ="Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                    LANSETMESSAGE ="Caution:Network Setup has changed!";
                    NOHELPFILEERROR ="Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
                    SENDSETDATAMESSAGE ="Sending Parameters";
                    SENDERROR ="Update Failed";
                    GRAPHLOSTMESSAGE2 ="Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                    NOALARMIMAGE ="No Image Data Found!";
                    FOLDERERRORMESSAGE ="Invalid File Name!";
                    SAVENOSETUPMESSAGE ="Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                    ERASECONFIRMMESSAGE ="Notice";
                    ERASEMESSAGE ="Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                    ENTRYERRORMESSAGE ="Unable to resistor by Temp Value Comparison.";
                    IPENTRYERRORMESSAGE ="IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
                    IPADDRESSERRORMESSAGE ="Invalid IP Address.\r\nUse 0 to 255.";
                    IPDATAOVERLAPMESSAGE ="Overlapped IP Address or Sensor Number.";
                    NOIPENTRYMESSAGE ="No IPAddress found!";
                    CABLEERROR ="Communication error.\r\n Click [Run] button again.";

                    NoLabel = "No";

                    // The same English text is assigned here and in each case after this one.
                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the English table.
                    break;

                /******* USAの英語 *******/
                case (int)Lang.USA:
                    // USA case; the font steps are identical to the English case.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }

                    // USA table. It mostly repeats the English wording, but as separate literals,
                    // so editing one case does not change the other.
                    SENSOR =("Sensor");
                    // Only the USA case points LANHELPPDF at a different help file and uses a
                    // different window title. The other languages but Japanese use the shared
                    // English help file names.
                    LANHELPPDF = "BRADETIX-101Soft.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME =("BRADETIX-101 Application SoftWare");
                    SAVEFORM =("Saving Setup");
                    LANSETFORM =("Network Setup");
                    IPSETFORM =("IP Registration");
                    ALARMFORM =("Alarm Setup");
                    ALARMIMAGEFORM =("Retrieved Image");
                    EMISSIVITYSETFORM =("Emissivity Setup");
                    IMAGEPROCESSFORM =("Image Filter");
                    GRAPHFORM =("Zone Trending");
                    GRAPHSETFORM =("Zone Setup");
                    OFFSETFORM = ("OFFSET Setup");
                    DISPLAYSTRFORM = ("Message Setup");

                    ALLCAMERATAB =("All Sensors");
                    CAMERABUTTON_RUN =("Run");
                    CAMERABUTTON_STOP =("Stop");

                    MAINMENUFILE =("Image/Data File(&F)");
                    SAVESTARTMENU =("Start Saving(&R)");
                    SAVESTOPMENU =("Stop Saving(&P)");
                    SAVESETMENU =("Image/Data Setup(&S)");
                    SENSORSETMENU =("Sensor Setup(&S)");
                    SENSORLANSETMENU =("Network(Sensor)(&L)");
                    IPSETMENU =("IP Address(&I)");
                    SENSORALARMSETMENU =("Alarm(Sensor)(&A)");
                    EMISSIVITYSETMENU =("Emissivity(&E)");
                    OFFSETMENU = ("OFFSET Setup(&O)");
                    FUNCTIONMENU =("Function(&D)");
                    RANGEMENU =("Temp Range(&R)");
                    MANUALMENU =("Manual");
                    AUTOMENU =("Auto");
                    IMAGEPROCESSMENU =("Image Filter(&P)");
                    MAXMENU =("Max Temp Pt.(&A)");
                    MINMENU =("Min Temp Pt.(&I)");
                    GRAPHMENU =("Zone Trending(&G)");
                    EASYMENU =("Pixel EQ(&C)");
                    PROPERTYMENU =("Preferences(&S)");
                    DISPLAYSTRSETMENU = ("Message Setup(&M)");
                    WINDOWSIZE =("Window Size(&V)");
                    SIZE_DEFAULT =("Default");
                    SIZE_15 =("150%");
                    BEEP =("Beep [On/Off](&B)");

                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Version(&V)";

                    SAVESETGROUP =("Saving Setup");
                    SAVESENSORGROUP =("Sensor Selection");
                    SAVEINTERVAL =("Saving Interval");
                    SAVEMODE =("Saving Mode Setup");
                    INFINITE =("Continuous");
                    TIMERANGE =("Duration");
                    TIMESET =("Saving Schadule");
                    STARTTIME =("Start Time");
                    STOPTIME =("End Time");
                    SAVESTYLE =("Data Format");
                    SAVECSV =("Data(CSV)");
                    SAVEBMP =("Image(JPEG)");
                    SAVEFOLDER =("Directory");
                    FOLDERREFERENCE =("Browse");
                    SAVESET =("Ok");
                    SAVECANCEL =("Cancel");
                    SAVETXT =("Data(TXT)");
                    MESSAGE_A ="Invalid File Name!";

                    IPADDRESS =("IP Address");
                    SUBNETMASK =("Subnet Mask");
                    DEFAULTGATEWAY =("Gateway"); 
                    DESTINATIONIP =("Destination IP Address");
                    SENSORNO =("Sensor number");
                    SENSORLANSETGROUP =("Network Setup");
                    SENSORLANSETBUTTON =("Apply");
                    DEFAULTBUTTON =("Default");
                    SENSORLANCANCELBUTTON =("Cancel");
                    SETTING =("Enable");
                    NOSETTING =("Disable");
                    CAMERALANSETALARM =("Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup");
                    SENSORNAME =("Sensor ID");
                    SENSORNOLABEL =("Sensor#");
                    IPSETBUTTON =("Apply");
                    IPCANCELBUTTON =("Cancel");
                    LANIRGROUPBOX =("IP Registration");
                    IPENTRYBUTTON =("Enter");
                    IPERASEBUTTON =("Delete");
                    SENSORIMAGELABEL =("Sensor Image");
                    SETGROUPBOX =("Sensor Selection");
                    ALARMRESETBUTTON =("Alarm Reset");
                    ALARMREADBUTTON =("Read Setup");
                    ALARMAREAGROUP =("Alarm Area Coordinates");
                    STARTLABEL =("Left/Top");
                    ENDLABEL =("Right/Bottom");
                    ALARMVALUEGROUP =("Parameter Setup");
                    ALARM1GROUP =("Alarm 1");
                    ALARM2GROUP =("Alarm 2");
                    ALARM1NOOUTBUTTON =("Alarm Off");
                    ALARM2NOOUTBUTTON =("Alarm Off");
                    ALARM1OVERBUTTON =("High");
                    ALARM2OVERBUTTON =("High");
                    ALARM1BELOWBUTTON =("Low");
                    ALARM2BELOWBUTTON =("Low");
                    ALARMOUTGROUP =("Config. Functions");
                    ALARMCONDITIONCOMBO1 =("Auto AL/IM Reset");
                    ALARMCONDITIONCOMBO2 =("Manual AL/IM Reset");
                    ALARMOUTSTYLE1 =("AL-1 N.O./AL-2 N.O.");
                    ALARMOUTSTYLE2 =("AL-1 N.C./AL-2 N.O.");
                    ALARMOUTSTYLE3 =("AL-1 N.O./AL-2 N.C.");
                    ALARMOUTSTYLE4 =("AL-1 N.C./AL-2 N.C.");
                    ALARMOUTSTYLE5 =("No contact output");
                    ALARMIMAGEGROUP =("Image Save Setup");
                    ALARMIMAGESAVECOMBO1 =("None");
                    ALARMIMAGESAVECOMBO2 =("Alarm 1");
                    ALARMIMAGESAVECOMBO3 =("Alarm 2");
                    ALARMIMAGECHECKBUTTON =("Retrieve Image");
                    ALARMIMAGEERASEBUTTON =("Delete Image");
                    ALARMSETBUTTON =("Apply");
                    ALARMCANCELBUTTON =("Cancel");
                   
                    SELFDIAGNOSTICALARM = ("SelfDiagnosticAlarm");
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON =("AlarmArea");
                    MASKAREABUTTON =("ExclusionArea");

                    CAMERANOGROUP =("Sensor Selection");
                    EMISETGROUP =("Emissivity");
                    SETRANGELABEL =("Range(0.10-1.00)");
                    SETRANGELABEL_B =("Range(0,10～1,00)");
                    EMISETBUTTON =("Apply");
                    EMICANCELBUTTON =("Cancel");
                    IMAGEPROCESSGROUP =("Filter Selection");
                    MOVINGAVERAGE =("Frame Average");
                    SMOOTH =("9PixelAverage");
                    MEDIAN =("9PixelMedian");
                    ROTGROUP =("Image Rotation");
                    UPDOWN =("Upside Down");
                    LEFTRIGHT =("Mirror");
                    IMAGEFORMSETBUTTON =("Apply");
                    IMAGEFORMCANCELBUTTON =("Cancel");
                    GRAPHDATAMENUITEM =("Trend Data(&D)");
                    GRAPHSAVEMENUITEM =("Save(&S)");
                    GRAPHMENUITEM =("Zone Setup(&G)");
                    GRAPHSETMENUITEM =("Zone Setup(&S)");

                    LISTSENSORNAME =("Sensor");
                    SETNO =("Zone#");
                    GRAPHSENSORNO =("Sensor#");
                    STARTX =("Left X");
                    STARTY =("Top Y");
                    ENDX =("Right X");
                    ENDY =("Bottom Y");
                    AREADATA =("Zone Filter");
                    AREAAVE =("Average");
                    AREAMAX =("Max Temp");
                    AREAMIN =("Min Temp");
                    // These two captions use wording different from the English case's text for
                    // the same fields.
                    AREADELTA =("Difference:Area");
                    TIMEDELTA =("Difference:Time");
                    SPOT =("Spot");
                    ALARMSET =("AL(On/Off)");
                    ALARMON =("Enable");
                    ALARMOFF =("---");
                    ALARMVALUE =("AL Set Value");
                    ALARMCONDITION =("AL(High/Low)");
                    OVER =("High");
                    BELOW =("Low");
                    SAVESENSORNAME =("Sensor");
                    GRAPHNOWDATA = ("CurrentValue");
                    ALARMNO =("Alarm No");
                    SETVALUE = ("");
                    GRAPHAUTOSAVEMENUITEM =("AutoSave(&A)");
                    SETLISTSENSORNAME =("Sensor");
                    SENSORNOGROUP =("Sensor Selection");
                    AREASETGROUP =("Zone Setup");
                    GRAPHSETSTARTLABEL =("Left_X/Top_Y");
                    GRAPHSETENDLABEL =("Right_X/Bottom_Y");
                    AREAGROUP =("Data Filter");
                    ALARMSETGROUP =("Alarm Setup");
                    ALARMONBUTTON =("Enable");
                    ALARMOFFBUTTON =("Disable");
                    ALARMVALUELABEL =("Set Value");
                    OVERBUTTON =("High");
                    BELOWBUTTON =("Low");
                    INTERVALGROUP =("Logging Interval");
                    AREASETBUTTON =("Enter");
                    AREAERASEBUTTON =("Delete");
                    GRAPHSETBUTTON =("Apply");
                    GRAPHCANCELBUTTON =("Cancel");
                    AREALABEL_A =("Comparing Zone");
                    TIMEDELTALABEL =(":Comparing with past N data");

                    IMAGECHECKMENUITEM =("File(&F)");
                    IMAGECHECKSAVEMENUITEM =("Save(&S)");

                    PROPERTYFORM =("Preferences");
                    LANGGROUPBOX =("Language");
                    JAPANESEBUTTON =("Japanese");
                    ENGLISHBUTTON =("English");
                    TEMPSCALEGROUPBOX =("Temperature Unit");
                    CELSIUSBUTTON =("Celsius");
                    FAHRENHEITBUTTON =("Fahrenheit");

                    POINTGROUPBOX =("Decimal Separator");
                    PERIODBUTTON =("Period");
                    COMMABUTTON =("Comma");

                    PROPERTYAPPLYBUTTON =("Apply");
                    PROPERTYCANCELBUTTON =("Cancel");

                    PIXELEQFORM =("PixelEQ");
                    EXPLANETORYNOTE =("Check the box for Pixel EQ");
                    // The pixel equalisation results read as ON and OFF here, while the English
                    // case reports completion and non-performance.
                    PIXELEQ_ON = ("PixelEQ ON!");
                    PIXELEQ_OFF = ("PixelEQ OFF!");

                    INTERFACEFORM =("Preferences");
                    INTERFACE =("INTERFACE");
                    LANBUTTON =("LAN");
                    SERIAL_USB_BUTTON =("USB(AUTO)");
                    SERIAL_MANUAL_BUTTON =("USB(MANUAL)");

                    LANGUAGE =("LANGUAGE");
                    TEMPERATURE_UNIT =("TEMPERATURE_UNIT");
                    CELSIUS_C =("Celsius");
                    FAHRENHEIT_F =("Fahrenheit");
                    KELVIN_K =("Kelvin");
                    INTERFACEAPPLY =("Apply");
                    INTERFACECANCEL =("Cancel");

                    OFFSETSENSORNOGROUP =("Sensor Selection");
                    OFFSETCHECKBUTTON =("Read Setup");
                    OFFSETSETGROUP =("OFFSET Value");
                    OFFSETUNITLABEL =("");
                    OFFSETSETRANGELABEL =("Range(-128_128)");
                    OFFSETSETBUTTON =("Apply");
                    OFFSETCANCELBUTTON =("Cancel");

                    DISPLAYSTRGROUP =("Message");
                    DISPLAYSTRINSTRLABEL =("Message A");
                    DISPLAYSTROUTSTRLABEL =("Message B");
                    DISPLAYSTRAPPLYBUTTON = ("Apply");
                    DISPLAYSTRCANCELBUTTON = ("Cancel");

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    INTERVALERROR ="Logging Interval set to 0.\r\nChange it to 1sec or longer.";
                    SAVEMESSAGE ="Saving";
                    ALARMMESSAGE ="●";
                    NORMALMESSAGE ="Sensor";
                    CONNECTERROR ="Connection\r\nError!";
                    SETMAXOVER ="Maximum Entry Exceeded!";
                    NOGRAPHDATA ="No Graph Data Found!";
                    GRAPHLOSTMESSAGE ="Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                    LANSETMESSAGE ="Caution:Network Setup has changed!";
                    NOHELPFILEERROR ="Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
                    SENDSETDATAMESSAGE ="Sending Parameters";
                    SENDERROR ="Update Failed";
                    GRAPHLOSTMESSAGE2 ="Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                    NOALARMIMAGE ="No Image Data Found!";
                    FOLDERERRORMESSAGE ="Invalid File Name!";
                    SAVENOSETUPMESSAGE ="Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                    ERASECONFIRMMESSAGE ="Notice";
                    ERASEMESSAGE ="Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                    ENTRYERRORMESSAGE ="Unable to resistor by Temp Value Comparison.";
                    IPENTRYERRORMESSAGE ="IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
                    IPADDRESSERRORMESSAGE ="Invalid IP Address.\r\nUse 0 to 255.";
                    IPDATAOVERLAPMESSAGE ="Overlapped IP Address or Sensor Number.";
                    NOIPENTRYMESSAGE ="No IPAddress found!";
                    CABLEERROR ="Communication error.\r\n Click [Run] button again.";

                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the USA table.
                    break;

                /******* German *******/
                case (int)Lang.German:
                    // German case; the font steps are identical to the English case.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    
                    // German table. Several fields, such as CAMERABUTTON_STOP and VERSIONMENU,
                    // hold the same text as in the English case.
                    SENSOR =("Sensor");
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME =("TP-L02 Anwendungssoftware");
                    SAVEFORM =("Setup speichern");
                    LANSETFORM =("Netzwerk Setup");
                    IPSETFORM =("IP Registrierung");
                    ALARMFORM =("Alarm Setup");
                    ALARMIMAGEFORM =("Bild laden");
                    // Literals in this case contain non-ASCII letters such as ä, ö, ü and ß; the
                    // source file has to be read by the compiler in an encoding that keeps them,
                    // or these texts would change.
                    EMISSIVITYSETFORM =("Emissivität Setup");
                    IMAGEPROCESSFORM =("Bildfilter");
                    GRAPHFORM =("Bereichstrend");
                    GRAPHSETFORM =("Bereichskonfiguration");
                    OFFSETFORM = ("Setup OFFSET");
                    DISPLAYSTRFORM = ("Setup Message");

                    // Literals in this stretch drop the parentheses used before and after it;
                    // parentheses around a string literal do not change its value, so both forms
                    // assign the same text.
                    ALLCAMERATAB = "Alle Sensoren";
                    CAMERABUTTON_RUN = "Start";
                    CAMERABUTTON_STOP = "Stop";

                    MAINMENUFILE = "Bild-/Daten-Datei(&F)";
                    SAVESTARTMENU = "Start Speichern(&R)";
                    SAVESTOPMENU = "Stop Speichern(&P)";
                    SAVESETMENU = "Bild-/Daten-Setup(&S)";
                    SENSORSETMENU = "Sensor Setup(&S)";
                    SENSORLANSETMENU = "Netzwerk(Sensor)(&L)";
                    IPSETMENU = "IP-Addresse(&I)";
                    SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                    EMISSIVITYSETMENU = "Emissivität(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funktion(&D)";
                    RANGEMENU = "Temp.-Bereich(&R)";
                    MANUALMENU = "Manuell";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Bildfilter(&P)";
                    MAXMENU = "Max Temp Pt.(&A)";
                    MINMENU = "Min Temp Pt.(&I)";
                    GRAPHMENU = "Bereichstrend(&G)";
                    EASYMENU = "Pixelabgleich(&C)";
                    PROPERTYMENU = "Voreinstellungen(&S)";
                    DISPLAYSTRSETMENU = ("Setup Message(&M)");
                    WINDOWSIZE = "Fenstergröße(&V)";
                    SIZE_DEFAULT = "Vorgabe";
                    SIZE_15 = "150%";
                    BEEP = "Signalton[An/Aus](&B)";

                    HELPMENU = "Hilfe(&H)";
                    HELPSUBMENU = "Hilfe(&H)";
                    VERSIONMENU = "Version(&V)";

                    SAVESETGROUP = "Setup speichern";
                    SAVESENSORGROUP = "Sensorauswahl";
                    SAVEINTERVAL = "Speicherinterval";
                    SAVEMODE = "Setup Speichermodus";
                    INFINITE = "kontinuierlich";
                    TIMERANGE = "Dauer";
                    TIMESET = "Speicherplanung";
                    STARTTIME = "Startzeit";
                    STOPTIME = "Endzeit";
                    SAVESTYLE = "Datenformat";
                    SAVECSV = "Daten(CSV)";
                    SAVEBMP = "Bild(JPEG)";
                    SAVEFOLDER = "Verzeichnis";
                    FOLDERREFERENCE = "durchsuchen";
                    SAVESET = "OK";
                    SAVECANCEL = "Abbruch";
                    SAVETXT = "Daten(TXT)";
                    MESSAGE_A = "Ungültiger Dateiname!";

                    IPADDRESS = "IP-Addresse";
                    SUBNETMASK = "Subnetzmaske";
                    DEFAULTGATEWAY = "Default Gateway";
                    DESTINATIONIP = "Ziel-IP-Adresse";
                    SENSORNO = "Sensor Nr.";
                    SENSORLANSETGROUP = "Netzwerk-Setup";
                    SENSORLANSETBUTTON = "anwenden";
                    DEFAULTBUTTON = "Voreinstellung";
                    SENSORLANCANCELBUTTON = "Abbruch";
                    SETTING = "aktivieren";
                    NOSETTING = "deaktivieren";
                    // Split into three lines, like the other cases' versions of this warning.
                    CAMERALANSETALARM = "Achtung!\r\nFühren Sie vor dem Netzwerk-Setup die Sensor-Reset-Funktion aus \r\nund verbinden Sie den Sensor mit dem PC";
                    SENSORNAME = "Sensor-ID";
                    SENSORNOLABEL = "Sensor#";
                    IPSETBUTTON = "Anwenden";
                    IPCANCELBUTTON = "Abbruch";
                    LANIRGROUPBOX = "IP-Registrierung";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Löschen";
                    SENSORIMAGELABEL = "Sensorbild";
                    SETGROUPBOX = "Sensorauswahl";
                    ALARMRESETBUTTON = "Alarm Reset";
                    ALARMREADBUTTON = "Setup lesen";
                    ALARMAREAGROUP = "Alarm-Bereichskoordinaten";
                    STARTLABEL = "Links/Oben";
                    ENDLABEL = "Rechts/Unten";
                    ALARMVALUEGROUP = "Parameter Setup";
                    ALARM1GROUP = "Alarm 1";
                    ALARM2GROUP = "Alarm 2";
                    ALARM1NOOUTBUTTON = "Alarm AUS";
                    ALARM2NOOUTBUTTON = "Alarm AUS";
                    ALARM1OVERBUTTON = "Hoch";
                    ALARM2OVERBUTTON = "Hoch";
                    ALARM1BELOWBUTTON = "Niedrig";
                    ALARM2BELOWBUTTON = "Niedrig";
                    ALARMOUTGROUP = "Konfig. Funktionen";
                    ALARMCONDITIONCOMBO1 = "Auto Alarm/Bild Reset";
                    ALARMCONDITIONCOMBO2 = "Manuell Alarm/Bild Reset";
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                    ALARMOUTSTYLE5 = "Alarm AUS";
                    ALARMIMAGEGROUP = "Setup Bild speichern";
                    ALARMIMAGESAVECOMBO1 = "inaktiv";
                    ALARMIMAGESAVECOMBO2 = "Alarm 1";
                    ALARMIMAGESAVECOMBO3 = "Alarm 2";
                    ALARMIMAGECHECKBUTTON = "Bild laden";
                    ALARMIMAGEERASEBUTTON = "Bild löschen";
                    ALARMSETBUTTON = "Anwenden";
                    ALARMCANCELBUTTON = "Abbruch";

                    SELFDIAGNOSTICALARM = ("Selbstdiagnosealarm");
                    // The mask texts stay in English here, as in each non-Japanese case.
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON = ("AlarmArea");
                    MASKAREABUTTON = ("ExclusionArea");


                    CAMERANOGROUP = ("Sensorauswahl");
                    EMISETGROUP = ("Emissivität");
                    SETRANGELABEL = ("Bereich(0.10-1.00)");
                    SETRANGELABEL_B = ("Bereich(0,10-1,00)");
                    EMISETBUTTON = ("Anwenden");
                    EMICANCELBUTTON = ("Abbruch");
                    IMAGEPROCESSGROUP = ("Filterauswahl");
                    MOVINGAVERAGE = ("Bilddurchschnitt");
                    SMOOTH = ("8 Pixel Durchschnitt");
                    MEDIAN = ("8 Pixel Median");
                    ROTGROUP = ("Bild drehen");
                    UPDOWN = ("Umkehrung");
                    LEFTRIGHT = ("Spiegel");
                    IMAGEFORMSETBUTTON = ("Anwenden");
                    IMAGEFORMCANCELBUTTON = ("Abbruch");
                    GRAPHDATAMENUITEM = ("Trend Daten(&D)");
                    GRAPHSAVEMENUITEM = ("Speichern(&S)");
                    GRAPHMENUITEM = ("Ausschnitt-Setup(&G)");
                    GRAPHSETMENUITEM = ("Setup(&S)");

                    LISTSENSORNAME = ("Sensor");
                    SETNO = ("Ausschnitt#");
                    GRAPHSENSORNO = ("Sensor#");
                    STARTX = ("links");
                    STARTY = ("oben");
                    ENDX = ("rechts");
                    ENDY = ("unten");
                    AREADATA = ("Ausschnittfilter");
                    AREAAVE = ("Durchschnitt");
                    AREAMAX = ("hoch");
                    AREAMIN = ("niedrig");
                    AREADELTA = ("Temperaturwertvergleich(Zone)");
                    TIMEDELTA = ("Temperaturwertvergleich(Zeit)");
                    SPOT = ("Punkt");
                    ALARMSET = ("AL(AN/AUS)");
                    ALARMON = ("aktivieren");
                    ALARMOFF = ("---");
                    ALARMVALUE = ("AL Sollwert");
                    ALARMCONDITION = ("AL(hoch/niedrig)");
                    OVER = ("hoch");
                    BELOW = ("niedrig");
                    SAVESENSORNAME = ("Sensor");
                    GRAPHNOWDATA = ("Aktuelle Temp");
                    ALARMNO = ("Alarm No");
                    SETVALUE = ("");
                    GRAPHAUTOSAVEMENUITEM = ("AutoTrend speichern[An/Aus](&A)");
                    SETLISTSENSORNAME = ("Sensor");
                    SENSORNOGROUP = ("Sensorauswahl");
                    AREASETGROUP = ("Ausschnitt-Setup");
                    GRAPHSETSTARTLABEL = ("Links/Oben");
                    GRAPHSETENDLABEL = ("Rechts/Unten");
                    AREAGROUP = ("Datenfilter");
                    ALARMSETGROUP = ("Alarm Setup");
                    ALARMONBUTTON = ("aktivieren");
                    ALARMOFFBUTTON = ("deaktivieren");
                    ALARMVALUELABEL = ("Sollwert");
                    OVERBUTTON = ("hoch");
                    BELOWBUTTON = ("niedrig");
                    INTERVALGROUP = ("Logging-Intervall");
                    AREASETBUTTON = ("Enter");
                    AREAERASEBUTTON = ("Löschen");
                    GRAPHSETBUTTON = ("Anwenden");
                    GRAPHCANCELBUTTON = ("Abbruch");
                    AREALABEL_A = ("Vergleichszone");
                    TIMEDELTALABEL = ("...n : T0-Tn");

                    IMAGECHECKMENUITEM = ("Datei(&F)");
                    IMAGECHECKSAVEMENUITEM = ("Speichern(&S)");

                    PROPERTYFORM = ("Voreinstellungen");
                    LANGGROUPBOX = ("Sprache");
                    JAPANESEBUTTON = ("japanisch");
                    ENGLISHBUTTON = ("englisch");
                    TEMPSCALEGROUPBOX = ("Temperatureinheit");
                    CELSIUSBUTTON = ("Celsius");
                    FAHRENHEITBUTTON = ("Fahrenheit");

                    POINTGROUPBOX = ("Dezimaltrennung");
                    PERIODBUTTON = ("Periode");
                    COMMABUTTON = ("Komma");

                    PROPERTYAPPLYBUTTON = ("Anwenden");
                    PROPERTYCANCELBUTTON = ("Abbruch");

                    PIXELEQFORM = ("Pixelabgleich");
                    EXPLANETORYNOTE = ("Status Pixelabgleich prüfen");
                    PIXELEQ_ON = ("Pixelabgleich abgeschlossen");
                    PIXELEQ_OFF = ("Pixelabgleich nicht durchgeführt");

                    INTERFACEFORM = ("Voreinstellungen");
                    INTERFACE = ("Schnittstelle");
                    LANBUTTON = ("LAN");
                    SERIAL_USB_BUTTON = ("USB(Auto)");
                    SERIAL_MANUAL_BUTTON = ("USB(Manuell)");

                    LANGUAGE = ("Sprache");
                    TEMPERATURE_UNIT = ("Temperatureinheit");
                    CELSIUS_C = ("Celsius");
                    FAHRENHEIT_F = ("Fahrenheit");
                    KELVIN_K = ("Kelvin");
                    INTERFACEAPPLY = ("Anwenden");
                    INTERFACECANCEL = ("Abbruch");

                    OFFSETSENSORNOGROUP = ("Sensorauswahl");
                    OFFSETCHECKBUTTON = ("Setup lesen");
                    OFFSETSETGROUP = ("OFFSET");
                    OFFSETUNITLABEL = ("");
                    OFFSETSETRANGELABEL = ("Bereich(-128_128)");
                    OFFSETSETBUTTON = ("Anwenden");
                    OFFSETCANCELBUTTON = ("Abbruch");

                    DISPLAYSTRGROUP = ("Message");
                    DISPLAYSTRINSTRLABEL = ("Message A");
                    DISPLAYSTROUTSTRLABEL = ("Message B");
                    DISPLAYSTRAPPLYBUTTON = ("Anwenden");
                    DISPLAYSTRCANCELBUTTON = ("Abbruch");

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    // Two lines after the break, like the English INTERVALERROR.
                    INTERVALERROR ="Speicherintervall auf 0 gesetzt\r\nauf 1 s oder länger setzten";
                    SAVEMESSAGE ="speichern";
                    ALARMMESSAGE ="●";
                    NORMALMESSAGE ="Sensor";
                    CONNECTERROR ="Verbindungsfehler";
                    SETMAXOVER ="Maximale Einträge überschritten!";
                    NOGRAPHDATA ="Keine Grafikdaten gefunden!";
                    GRAPHLOSTMESSAGE ="Grafikdaten gehen bei Änderung der IP-Adresse verloren!\r\nWollen Sie trotzdem fortfahren?";
                    LANSETMESSAGE ="Achtung! Netzwerkkonfiguration wurde geändert!";
                    NOHELPFILEERROR ="Hilfedatei kann nicht geöffnet werden!\r\nHilfedatei ist nicht ordnungsgemäß installiert oder\r\nAcrobatReader muß installiert sein!";
                    SENDSETDATAMESSAGE ="Sende Parameter";
                    SENDERROR ="Update fehlgeschlagen";
                    GRAPHLOSTMESSAGE2 ="Grafikdaten gehen verloren, wenn Sie die Einstellung ändern.\r\nWollen Sie trotzdem fortfahren?";
                    NOALARMIMAGE ="Keine Bilddaten gefunden";
                    FOLDERERRORMESSAGE ="ungültiger Verzeichnisname";
                    SAVENOSETUPMESSAGE ="Bild/Datenspeicherung nicht eingestellt.\r\nGehe zu Bild/Datenspeicherung[S]";
                    ERASECONFIRMMESSAGE ="Bemerkung";
                    ERASEMESSAGE ="Vergleichsinformation geht verloren, wenn Sie diese Zoneninformation löschen.\r\nWollen Sie trotzdem fortfahren?";
                    ENTRYERRORMESSAGE ="durch Temperaturwertvergleich nicht erfassbar";
                    IPENTRYERRORMESSAGE ="IP-Adresse ist nicht gesetzt.\r\nGehe zu SensorSetup [S] => IP-Adresse[I]";
                    IPADDRESSERRORMESSAGE ="Ungültige IP-Adresse.\r\nVerwenden Sie 0 bis 255.";
                    IPDATAOVERLAPMESSAGE ="Sich überschneidende IP-Adressen bzw. Sensornummern";
                    NOIPENTRYMESSAGE ="Keine IP-Adresse gefunden!";
                    CABLEERROR ="Kommunikationsfehler.\r\nKlicken Sie erneut auf [START].";

                    // Plain "No" here, as in the Japanese and English cases.
                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the German table.
                    break;

                /******* Italian *******/
                case (int)Lang.Italia:
                    // Italia case, reached for value 4; the font steps match the English case.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    
                    // Italian table, a flat list of literal assignments like the other cases.
                    SENSOR =("Sensore");
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME =("TP-L02 Software");
                    SAVEFORM =("Setup Memorizzazione");
                    LANSETFORM =("Setup LAN");
                    IPSETFORM =("Registrazione IP");
                    ALARMFORM =("Setup Allarmi");
                    ALARMIMAGEFORM =("Cerca immagine");
                    EMISSIVITYSETFORM =("Impostazione Emissività");
                    IMAGEPROCESSFORM =("Filtro");
                    GRAPHFORM =("Trend a zone");
                    GRAPHSETFORM =("Selezione Zone");
                    OFFSETFORM = ("Setup OFFSET");
                    DISPLAYSTRFORM = ("Setup Message");

                    // ALLCAMERATAB is assigned without parentheses while its neighbours use them;
                    // the value is the same either way.
                    ALLCAMERATAB ="Tutti";
                    CAMERABUTTON_RUN =("Run");
                    CAMERABUTTON_STOP =("Stop");

                    MAINMENUFILE =("File Dati/Immagine(&F)");
                    SAVESTARTMENU =("Inizio Registrazione(&R)");
                    SAVESTOPMENU =("Fine Registrazione(&P)");
                    SAVESETMENU =("Impostazione file(&S)");
                    SENSORSETMENU =("Setup Sensore(&S)");
                    SENSORLANSETMENU =("Network(Sensore)(&L)");
                    IPSETMENU =("Indirizzo IP(&I)");
                    SENSORALARMSETMENU =("Allarme(Sensore)(&A)");
                    EMISSIVITYSETMENU =("Emissività(&E)");
                    OFFSETMENU = ("Setup OFFSET(&O)");
                    FUNCTIONMENU =("Funzioni(&D)");
                    RANGEMENU =("Range Temperatura(&R)");
                    MANUALMENU =("Manuale");
                    AUTOMENU =("Auto");
                    IMAGEPROCESSMENU =("Filtro immagine(&P)");
                    MAXMENU =("Temp. Max.(&A)");
                    MINMENU =("Temp. Min.(&I)");
                    GRAPHMENU =("Trend a zone(&G)");
                    EASYMENU =("Eq. Pixel(&C)");
                    PROPERTYMENU =("Preferenze(&S)");
                    DISPLAYSTRSETMENU = ("Setup Message(&M)");
                    WINDOWSIZE = "Dimensioni Finestra(&V)";
                    SIZE_DEFAULT = "Standard";
                    SIZE_15 = "150%";
                    BEEP = "Beep [On/Off](&B)";

                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";

                    SAVESETGROUP =("Setup Salvataggio");
                    SAVESENSORGROUP =("Selez. Sensore");
                    SAVEINTERVAL =("Intervallo salvataggio");
                    SAVEMODE =("Modalità salvataggio");
                    INFINITE =("Continuo");
                    TIMERANGE =("Durata");
                    TIMESET =("Programmazione salvataggio");
                    STARTTIME =("Ora inizio");
                    STOPTIME =("Ora fine");
                    SAVESTYLE =("Formato dati");
                    SAVECSV =("Dati(CSV)");
                    SAVEBMP =("Immagine(JPEG)");
                    SAVEFOLDER =("Directory");
                    FOLDERREFERENCE =("Cerca");
                    SAVESET =("Ok");
                    SAVECANCEL =("Annulla");
                    SAVETXT =("Dati(TXT)");
                    MESSAGE_A ="Nome file non valido";

                    IPADDRESS =("Indirizzo IP");
                    SUBNETMASK =("Subnet Mask");
                    DEFAULTGATEWAY =("Default Gateway"); 
                    DESTINATIONIP =("Indirizzo IP di destinazione");
                    SENSORNO =("Sensore");
                    SENSORLANSETGROUP =("Setup LAN");
                    SENSORLANSETBUTTON =("Applica");
                    DEFAULTBUTTON =("Default");
                    SENSORLANCANCELBUTTON =("Annulla");
                    SETTING =("Abilita");
                    NOSETTING =("Disabilita");
                    // Three lines after the breaks, like the other versions of this warning.
                    CAMERALANSETALARM =("Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup");
                    SENSORNAME =("ID sensore");
                    SENSORNOLABEL =("N°sensore");
                    IPSETBUTTON =("Applica");
                    IPCANCELBUTTON =("Annulla");
                    LANIRGROUPBOX =("Registrazione IP");
                    IPENTRYBUTTON =("Enter");
                    IPERASEBUTTON =("Cancella");
                    SENSORIMAGELABEL =("Immagine sensore");
                    SETGROUPBOX =("Selezione Sensore");
                    ALARMRESETBUTTON =("Reset allarme");
                    ALARMREADBUTTON =("Leggi Setup");
                    ALARMAREAGROUP =("Coordinate Allarme");
                    STARTLABEL =("Sx./Alto");
                    ENDLABEL =("Dx./Basso");
                    ALARMVALUEGROUP =("Impostazione Parametri");
                    ALARM1GROUP =("Allarme 1");
                    ALARM2GROUP =("Allarme 2");
                    ALARM1NOOUTBUTTON =("Allarme Off");
                    ALARM2NOOUTBUTTON =("Allarme Off");
                    ALARM1OVERBUTTON =("Max.");
                    ALARM2OVERBUTTON =("Max.");
                    ALARM1BELOWBUTTON =("Min.");
                    ALARM2BELOWBUTTON =("Min.");
                    ALARMOUTGROUP =("Configurazione");
                    ALARMCONDITIONCOMBO1 =("Auto All./Reset immagine");
                    ALARMCONDITIONCOMBO2 =("Man. All./Reset immagine");
                    ALARMOUTSTYLE1 =("AL-1 N.O./AL-2 N.O.");
                    ALARMOUTSTYLE2 =("AL-1 N.C./AL-2 N.O.");
                    ALARMOUTSTYLE3 =("AL-1 N.O./AL-2 N.C.");
                    ALARMOUTSTYLE4 =("AL-1 N.C./AL-2 N.C.");
                    ALARMOUTSTYLE5 =("Allarme Off");
                    ALARMIMAGEGROUP =("Impostaz. Salvataggio");
                    ALARMIMAGESAVECOMBO1 =("No");
                    ALARMIMAGESAVECOMBO2 =("Allarme 1");
                    ALARMIMAGESAVECOMBO3 =("Allarme 2");
                    ALARMIMAGECHECKBUTTON =("Apri Immagine");
                    ALARMIMAGEERASEBUTTON =("Cancella Immagine");
                    ALARMSETBUTTON =("Applica");
                    ALARMCANCELBUTTON =("Annulla");
                    
                    SELFDIAGNOSTICALARM = ("AL auto diagnostica");
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON =("AlarmArea");
                    MASKAREABUTTON =("ExclusionArea");

                    CAMERANOGROUP =("Selezione Sensore");
                    EMISETGROUP =("Emissività");
                    SETRANGELABEL =("Range(0.10-1.00)");
                    SETRANGELABEL_B =("Range(0,10-1,00)");
                    EMISETBUTTON =("Applica");
                    EMICANCELBUTTON =("Annulla");
                    IMAGEPROCESSGROUP =("Filtro immagine");
                    MOVINGAVERAGE =("Media riquadro");
                    SMOOTH =("Media 8 pixel");
                    MEDIAN =("Mediana 8 pixel");
                    ROTGROUP =("Rotazione Immagine");
                    UPDOWN =("Capovolta");
                    LEFTRIGHT =("Specchio");
                    IMAGEFORMSETBUTTON =("Applica");
                    IMAGEFORMCANCELBUTTON =("Annulla");
                    GRAPHDATAMENUITEM =("Dati Trend(&D)");
                    GRAPHSAVEMENUITEM =("Salva(&S)");
                    GRAPHMENUITEM =("Impostazione zone(&G)");
                    GRAPHSETMENUITEM =("Setup(&S)");

                    LISTSENSORNAME =("Sensore");
                    SETNO =("Zona n°");
                    GRAPHSENSORNO =("Sensore");
                    STARTX =("Sinistra");
                    STARTY =("Alto");
                    ENDX =("Destra");
                    ENDY =("Basso");
                    AREADATA =("Filtro Zone");
                    AREAAVE =("Media");
                    AREAMAX =("Max.");
                    AREAMIN =("Min.");
                    AREADELTA = ("Comparazione temperature (zone)");
                    TIMEDELTA = ("Comparazione temperature (tempo)");
                    SPOT =("Spot");
                    ALARMSET =("Al (On/Off)");
                    ALARMON =("Abilita");
                    ALARMOFF =("---");
                    ALARMVALUE =("Impostazione Allarmi");
                    ALARMCONDITION =("Al (Max/min)");
                    OVER =("Max.");
                    BELOW =("Min.");
                    SAVESENSORNAME =("Sensore");
                    GRAPHNOWDATA = ("Temperatura attuale");
                    ALARMNO =("AL N°");
                    SETVALUE = ("");
                    GRAPHAUTOSAVEMENUITEM =("Salvataggio automatico(&A)");
                    SETLISTSENSORNAME =("Sensore");
                    SENSORNOGROUP =("Selezione Sensore");
                    AREASETGROUP =("setup Zone");
                    GRAPHSETSTARTLABEL =("Sx./Alto");
                    GRAPHSETENDLABEL =("Dx./Basso");
                    AREAGROUP =("Filtro Dati");
                    ALARMSETGROUP =("Media");
                    ALARMONBUTTON =("Abilita");
                    ALARMOFFBUTTON =("Disabilita");
                    ALARMVALUELABEL =("Impostazioni");
                    OVERBUTTON =("Max.");
                    BELOWBUTTON =("Min.");
                    INTERVALGROUP =("Intervallo acquisizione");
                    AREASETBUTTON =("Enter");
                    AREAERASEBUTTON =("Cancella");
                    GRAPHSETBUTTON =("Applica");
                    GRAPHCANCELBUTTON =("Annulla");
                    AREALABEL_A =("Comparazione zone");
                    TIMEDELTALABEL = ("...n : T0-Tn");

                    IMAGECHECKMENUITEM =("File(&F)");
                    IMAGECHECKSAVEMENUITEM =("Salva(&S)");
                    
                    PROPERTYFORM =("Preferenze");
                    LANGGROUPBOX =("Lingua");
                    JAPANESEBUTTON =("Giapponese");
                    ENGLISHBUTTON =("Inglese");
                    TEMPSCALEGROUPBOX =("Unità di misura");
                    CELSIUSBUTTON =("Celsius");
                    FAHRENHEITBUTTON =("Fahrenheit");

                    POINTGROUPBOX =("Separatore decimale");
                    PERIODBUTTON =("Punto");
                    COMMABUTTON =("Virgola");

                    PROPERTYAPPLYBUTTON =("Applica ");
                    PROPERTYCANCELBUTTON =("Annulla");

                    PIXELEQFORM =("Eq. Pixel");
                    EXPLANETORYNOTE =("Selezionare per equalizzazione pixel");
                    PIXELEQ_ON = ("Eq pixel completata");
                    PIXELEQ_OFF = ("Eq pixel non attuata");

                    INTERFACEFORM =("Preferenze");
                    INTERFACE =("Interfaccia");
                    LANBUTTON =("LAN");
                    SERIAL_USB_BUTTON =("USB(Auto)");
                    SERIAL_MANUAL_BUTTON =("USB(Manuale)");
                    
                    LANGUAGE =("Lingua");
                    TEMPERATURE_UNIT =("Unità di misura");
                    CELSIUS_C =("Celsius");
                    FAHRENHEIT_F =("Fahrenheit");
                    KELVIN_K =("Kelvin");
                    INTERFACEAPPLY =("Applica");
                    INTERFACECANCEL =("Annulla");

                    OFFSETSENSORNOGROUP =("Selezione Sensore");
                    OFFSETCHECKBUTTON =("Leggi Setup");
                    OFFSETSETGROUP =("OFFSET");
                    OFFSETUNITLABEL =("");
                    OFFSETSETRANGELABEL =("Range(-128_128)");
                    OFFSETSETBUTTON =("Applica");
                    OFFSETCANCELBUTTON =("Annulla");

                    DISPLAYSTRGROUP =("Message");
                    DISPLAYSTRINSTRLABEL =("Message A");
                    DISPLAYSTROUTSTRLABEL =("Message B");
                    DISPLAYSTRAPPLYBUTTON = ("Applica");
                    DISPLAYSTRCANCELBUTTON = ("Annulla");

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    // INTERVALERROR is a single line here with no break, unlike the English and
                    // German versions.
                    INTERVALERROR ="Intervallo salvataggio a 0";
                    SAVEMESSAGE ="Salva";
                    ALARMMESSAGE ="●";
                    NORMALMESSAGE ="Sensore";
                    // Two lines, like the English CONNECTERROR.
                    CONNECTERROR ="Errore\r\nConnessione";
                    SETMAXOVER ="Superato il valore massimo";
                    NOGRAPHDATA ="Dati non trovati";
                    GRAPHLOSTMESSAGE ="Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE ="Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR ="Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                    SENDSETDATAMESSAGE ="Invio parametri";
                    SENDERROR ="Aggiornamento non riuscito";
                    GRAPHLOSTMESSAGE2 ="Modicficando le impostazioni si perderanno i dati.\r\nContinuare ?";
                    NOALARMIMAGE ="Nessuna immagine trovata";
                    FOLDERERRORMESSAGE ="Percorso nin valido";
                    SAVENOSETUPMESSAGE ="Criteri salvataggio non impostati: impostarli ?";
                    ERASECONFIRMMESSAGE ="Nota";
                    ERASEMESSAGE ="Cancellando le informazioni a zona si perderanno le informazioni di comparazione.\r\nContinuare ?";
                    ENTRYERRORMESSAGE ="Unable to resistor by Temp Value Comparison.";
                    IPENTRYERRORMESSAGE ="Indirizzo IP non impostato";
                    IPADDRESSERRORMESSAGE ="Indirizzo IP non valido: impostare da 0 a 255";
                    IPDATAOVERLAPMESSAGE ="Indirizzo IP già esistente";
                    NOIPENTRYMESSAGE ="Indirizzo IP non trovato";
                    CABLEERROR ="Errore di comunicazione: premere nuovamente RUN";

                    // The "N°" form; the France and Spain cases load the same text.
                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the Italia table.
                    break;

                /******* フランス語 *******/
                case (int)Lang.France:
                    // Reached for value 7. Case labels match by value, so this case sitting
                    // between Italia and Spain, rather than after China, changes nothing.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }

                    // Texts for Lang.France, written as plain literals without parentheses.
                    SENSOR = "Sensore";
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Software";
                    SAVEFORM = "Setup Memorizzazione";
                    LANSETFORM = "Setup LAN";
                    IPSETFORM = "Registrazione IP";
                    ALARMFORM = "Setup Allarmi";
                    ALARMIMAGEFORM = "Cerca immagine";
                    EMISSIVITYSETFORM = "Impostazione Emissività";
                    IMAGEPROCESSFORM = "Filtro";
                    GRAPHFORM = "Trend a zone";
                    GRAPHSETFORM = "Selezione Zone";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";

                    ALLCAMERATAB = "Tutti";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";

                    MAINMENUFILE = "File Dati/Immagine(&F)";
                    SAVESTARTMENU = "Inizio Registrazione(&R)";
                    SAVESTOPMENU = "Fine Registrazione(&P)";
                    SAVESETMENU = "Impostazione file(&S)";
                    SENSORSETMENU = "Setup Sensore(&S)";
                    SENSORLANSETMENU = "Network(Sensore)(&L)";
                    IPSETMENU = "Indirizzo IP(&I)";
                    SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                    EMISSIVITYSETMENU = "Emissività(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funzioni(&D)";
                    RANGEMENU = "Range Temperatura(&R)";
                    MANUALMENU = "Manuale";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Filtro immagine(&P)";
                    MAXMENU = "Temp. Max.(&A)";
                    MINMENU = "Temp. Min.(&I)";
                    GRAPHMENU = "Trend a zone(&G)";
                    EASYMENU = "Eq. Pixel(&C)";
                    PROPERTYMENU = "Preferenze(&S)";
                    DISPLAYSTRSETMENU = "表示文字設定(&M)";
                    WINDOWSIZE = "表示サイズ(&V)";
                    SIZE_DEFAULT = "標準";
                    SIZE_15 = "1.5倍";
                    BEEP = "警報音の有無(&B)";

                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";

                    SAVESETGROUP = "Setup Salvataggio";
                    SAVESENSORGROUP = "Selez. Sensore";
                    SAVEINTERVAL = "Intervallo salvataggio";
                    SAVEMODE = "Modalità salvataggio";
                    INFINITE = "Continuo";
                    TIMERANGE = "Durata";
                    TIMESET = "Programmazione salvataggio";
                    STARTTIME = "Data inizio";
                    STOPTIME = "Data fine";
                    SAVESTYLE = "Formato dati";
                    SAVECSV = "Dati(CSV)";
                    SAVEBMP = "Immagine(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Cerca";
                    SAVESET = "Ok";
                    SAVECANCEL = "Cancella";
                    SAVETXT = "Dati(TXT)";
                    MESSAGE_A = "Nome file non valido";

                    IPADDRESS = "Indirizzo IP";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Default Gateway";
                    DESTINATIONIP = "Indirizzo IP di destinazione";
                    SENSORNO = "Sensore";
                    SENSORLANSETGROUP = "Setup LAN";
                    SENSORLANSETBUTTON = "Applica";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancella";
                    SETTING = "Abilita";
                    NOSETTING = "Disabilita";
                    // Three lines after the breaks.
                    CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";
                    SENSORNAME = "ID sensore";
                    SENSORNOLABEL = "N°sensore";
                    IPSETBUTTON = "Applica";
                    IPCANCELBUTTON = "Cancella";
                    LANIRGROUPBOX = "Registrazione IP";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Cancella";
                    SENSORIMAGELABEL = "Immagine sensore";
                    SETGROUPBOX = "Selezione Sensore";
                    ALARMRESETBUTTON = "Reset allarme";
                    ALARMREADBUTTON = "Leggi Setup";
                    ALARMAREAGROUP = "Coordinate Allarme";
                    STARTLABEL = "Sx./Alto";
                    ENDLABEL = "Dx./Basso";
                    ALARMVALUEGROUP = "Impostazione Parametri";
                    ALARM1GROUP = "Allarme 1";
                    ALARM2GROUP = "Allarme 2";
                    ALARM1NOOUTBUTTON = "Allarme Off";
                    ALARM2NOOUTBUTTON = "Allarme Off";
                    ALARM1OVERBUTTON = "Max.";
                    ALARM2OVERBUTTON = "Max.";
                    ALARM1BELOWBUTTON = "Min.";
                    ALARM2BELOWBUTTON = "Min.";
                    ALARMOUTGROUP = "Configurazione";
                    ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
                    ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                    ALARMOUTSTYLE5 = "Allarme Off";
                    ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    ALARMIMAGESAVECOMBO1 = "No";
                    ALARMIMAGESAVECOMBO2 = "Allarme 1";
                    ALARMIMAGESAVECOMBO3 = "Allarme 2";
                    ALARMIMAGECHECKBUTTON = "Apri Immagine";
                    ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    ALARMSETBUTTON = "Applica";
                    ALARMCANCELBUTTON = "Cancella";

                    SELFDIAGNOSTICALARM = "機器異常";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";

                    CAMERANOGROUP = "Selezione Sensore";
                    EMISETGROUP = "Emissività";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10-1,00)";
                    EMISETBUTTON = "Applica";
                    EMICANCELBUTTON = "Cancella";
                    IMAGEPROCESSGROUP = "Filtro immagine";
                    MOVINGAVERAGE = "Media riquadro";
                    SMOOTH = "Media 8 pixel";
                    MEDIAN = "Mediana 8 pixel";
                    ROTGROUP = "Rotazione Immagine";
                    UPDOWN = "Capovolta";
                    LEFTRIGHT = "Specchio";
                    IMAGEFORMSETBUTTON = "Applica";
                    IMAGEFORMCANCELBUTTON = "Cancella";
                    GRAPHDATAMENUITEM = "Dati Trend(&D)";
                    GRAPHSAVEMENUITEM = "Salva(&S)";
                    GRAPHMENUITEM = "Impostazione zone(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";

                    LISTSENSORNAME = "Sensore";
                    SETNO = "Zona n°";
                    GRAPHSENSORNO = "Sensore";
                    STARTX = "Sinistra";
                    STARTY = "Alto";
                    ENDX = "Destra";
                    ENDY = "Basso";
                    AREADATA = "Filtro Zone";
                    AREAAVE = "Media";
                    AREAMAX = "Max.";
                    AREAMIN = "Min.";
                    AREADELTA = "領域差分";
                    TIMEDELTA = "時間差分";
                    SPOT = "Spot";
                    ALARMSET = "Al (On/Off)";
                    ALARMON = "Abilita";
                    ALARMOFF = "---";
                    ALARMVALUE = "Impostazione Allarmi";
                    ALARMCONDITION = "Al (Max/min)";
                    OVER = "Max.";
                    BELOW = "Min.";
                    SAVESENSORNAME = "Sensore";
                    GRAPHNOWDATA = "Temperatura attuale";
                    ALARMNO = "AL N°";
                    SETVALUE = "";
                    SETLISTSENSORNAME = "Sensore";
                    SENSORNOGROUP = "Selezione Sensore";
                    AREASETGROUP = "setup Zone";
                    GRAPHSETSTARTLABEL = "Sx./Alto";
                    GRAPHSETENDLABEL = "Dx./Basso";
                    AREAGROUP = "Filtro Dati";
                    ALARMSETGROUP = "Media";
                    ALARMONBUTTON = "Abilita";
                    ALARMOFFBUTTON = "Disabilita";
                    ALARMVALUELABEL = "Impostazioni";
                    OVERBUTTON = "Max.";
                    BELOWBUTTON = "Min.";
                    INTERVALGROUP = "Intervallo acquisizione";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "Applica";
                    GRAPHCANCELBUTTON = "Cancella";
                    AREALABEL_A = "比較エリア";
                    TIMEDELTALABEL = "データ前との差";

                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Salva(&S)";

                    PROPERTYFORM = "Preferenze";
                    LANGGROUPBOX = "Lingua";
                    JAPANESEBUTTON = "日本語";
                    ENGLISHBUTTON = "英語";
                    TEMPSCALEGROUPBOX = "Unità di misura";
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";

                    POINTGROUPBOX = "Separatore decimale";
                    PERIODBUTTON = "Punto";
                    COMMABUTTON = "Virgola";

                    PROPERTYAPPLYBUTTON = "Applica ";
                    PROPERTYCANCELBUTTON = "Cancella";

                    PIXELEQFORM = "Eq. Pixel";
                    EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                    PIXELEQ_ON = "補正完了！";
                    PIXELEQ_OFF = "補正なし";

                    INTERFACEFORM = "Preferenze";
                    INTERFACE = "インターフェース";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuale)";

                    LANGUAGE = "Lingua";
                    TEMPERATURE_UNIT = "Unità di misura";
                    CELSIUS_C = "Celsius";
                    FAHRENHEIT_F = "Fahrenheit";
                    KELVIN_K = "ケルビン";
                    INTERFACEAPPLY = "Applica";
                    INTERFACECANCEL = "Cancella";

                    OFFSETSENSORNOGROUP = "";
                    OFFSETCHECKBUTTON = "";
                    OFFSETSETGROUP = "";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "";
                    OFFSETSETBUTTON = "";
                    OFFSETCANCELBUTTON = "";

                    DISPLAYSTRGROUP = "";
                    DISPLAYSTRINSTRLABEL = "";
                    DISPLAYSTROUTSTRLABEL = "";
                    DISPLAYSTRAPPLYBUTTON = "";
                    DISPLAYSTRCANCELBUTTON = "";

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    INTERVALERROR = "Intervallo salvataggio a 0";
                    SAVEMESSAGE = "Salva";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensore";
                    CONNECTERROR = "Errore Connessione";
                    SETMAXOVER = "Superato il valore massimo";
                    NOGRAPHDATA = "Dati non trovati";
                    GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                    SENDSETDATAMESSAGE = "Invio parametri";
                    SENDERROR = "Aggiornamento non riuscito";
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    NOALARMIMAGE = "画像が保存されていません！";
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    ERASECONFIRMMESSAGE = "確認";
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
                    NOIPENTRYMESSAGE = "センサIP未登録";
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";

                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the France table.
                    break;

                /******* スペイン語 *******/
                case (int)Lang.Spain:
                    // Reached for value 8, the highest Lang value; the font steps match the other
                    // cases except China.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }

                    // Texts for Lang.Spain, written as plain literals without parentheses.
                    SENSOR = "Sensore";
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 Software";
                    SAVEFORM = "Setup Memorizzazione";
                    LANSETFORM = "Setup LAN";
                    IPSETFORM = "Registrazione IP";
                    ALARMFORM = "Setup Allarmi";
                    ALARMIMAGEFORM = "Cerca immagine";
                    EMISSIVITYSETFORM = "Impostazione Emissività";
                    IMAGEPROCESSFORM = "Filtro";
                    GRAPHFORM = "Trend a zone";
                    GRAPHSETFORM = "Selezione Zone";
                    OFFSETFORM = "Setup OFFSET";
                    DISPLAYSTRFORM = "Setup Message";

                    ALLCAMERATAB = "Tutti";
                    CAMERABUTTON_RUN = "Run";
                    CAMERABUTTON_STOP = "Stop";

                    MAINMENUFILE = "File Dati/Immagine(&F)";
                    SAVESTARTMENU = "Inizio Registrazione(&R)";
                    SAVESTOPMENU = "Fine Registrazione(&P)";
                    SAVESETMENU = "Impostazione file(&S)";
                    SENSORSETMENU = "Setup Sensore(&S)";
                    SENSORLANSETMENU = "Network(Sensore)(&L)";
                    IPSETMENU = "Indirizzo IP(&I)";
                    SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                    EMISSIVITYSETMENU = "Emissività(&E)";
                    OFFSETMENU = "Setup OFFSET(&O)";
                    FUNCTIONMENU = "Funzioni(&D)";
                    RANGEMENU = "Range Temperatura(&R)";
                    MANUALMENU = "Manuale";
                    AUTOMENU = "Auto";
                    IMAGEPROCESSMENU = "Filtro immagine(&P)";
                    MAXMENU = "Temp. Max.(&A)";
                    MINMENU = "Temp. Min.(&I)";
                    GRAPHMENU = "Trend a zone(&G)";
                    EASYMENU = "Eq. Pixel(&C)";
                    PROPERTYMENU = "Preferenze(&S)";
                    DISPLAYSTRSETMENU = "表示文字設定(&M)";
                    WINDOWSIZE = "表示サイズ(&V)";
                    SIZE_DEFAULT = "標準";
                    SIZE_15 = "1.5倍";
                    BEEP = "警報音の有無(&B)";

                    HELPMENU = "Help(&H)";
                    HELPSUBMENU = "Help(&H)";
                    VERSIONMENU = "Versione(&V)";

                    SAVESETGROUP = "Setup Salvataggio";
                    SAVESENSORGROUP = "Selez. Sensore";
                    SAVEINTERVAL = "Intervallo salvataggio";
                    SAVEMODE = "Modalità salvataggio";
                    INFINITE = "Continuo";
                    TIMERANGE = "Durata";
                    TIMESET = "Programmazione salvataggio";
                    STARTTIME = "Data inizio";
                    STOPTIME = "Data fine";
                    SAVESTYLE = "Formato dati";
                    SAVECSV = "Dati(CSV)";
                    SAVEBMP = "Immagine(JPEG)";
                    SAVEFOLDER = "Directory";
                    FOLDERREFERENCE = "Cerca";
                    SAVESET = "Ok";
                    SAVECANCEL = "Cancella";
                    SAVETXT = "Dati(TXT)";
                    MESSAGE_A = "Nome file non valido";

                    IPADDRESS = "Indirizzo IP";
                    SUBNETMASK = "Subnet Mask";
                    DEFAULTGATEWAY = "Default Gateway";
                    DESTINATIONIP = "Indirizzo IP di destinazione";
                    SENSORNO = "Sensore";
                    SENSORLANSETGROUP = "Setup LAN";
                    SENSORLANSETBUTTON = "Applica";
                    DEFAULTBUTTON = "Default";
                    SENSORLANCANCELBUTTON = "Cancella";
                    SETTING = "Abilita";
                    NOSETTING = "Disabilita";
                    CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";
                    SENSORNAME = "ID sensore";
                    SENSORNOLABEL = "N°sensore";
                    IPSETBUTTON = "Applica";
                    IPCANCELBUTTON = "Cancella";
                    LANIRGROUPBOX = "Registrazione IP";
                    IPENTRYBUTTON = "Enter";
                    IPERASEBUTTON = "Cancella";
                    SENSORIMAGELABEL = "Immagine sensore";
                    SETGROUPBOX = "Selezione Sensore";
                    ALARMRESETBUTTON = "Reset allarme";
                    ALARMREADBUTTON = "Leggi Setup";
                    ALARMAREAGROUP = "Coordinate Allarme";
                    STARTLABEL = "Sx./Alto";
                    ENDLABEL = "Dx./Basso";
                    ALARMVALUEGROUP = "Impostazione Parametri";
                    ALARM1GROUP = "Allarme 1";
                    ALARM2GROUP = "Allarme 2";
                    ALARM1NOOUTBUTTON = "Allarme Off";
                    ALARM2NOOUTBUTTON = "Allarme Off";
                    ALARM1OVERBUTTON = "Max.";
                    ALARM2OVERBUTTON = "Max.";
                    ALARM1BELOWBUTTON = "Min.";
                    ALARM2BELOWBUTTON = "Min.";
                    ALARMOUTGROUP = "Configurazione";
                    ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
                    ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
                    ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                    ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                    ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                    ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                    ALARMOUTSTYLE5 = "Allarme Off";
                    ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                    ALARMIMAGESAVECOMBO1 = "No";
                    ALARMIMAGESAVECOMBO2 = "Allarme 1";
                    ALARMIMAGESAVECOMBO3 = "Allarme 2";
                    ALARMIMAGECHECKBUTTON = "Apri Immagine";
                    ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                    ALARMSETBUTTON = "Applica";
                    ALARMCANCELBUTTON = "Cancella";

                    SELFDIAGNOSTICALARM = "機器異常";
                    MASKSWITCH = "ExclusionArea ON/OFF";
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";

                    CAMERANOGROUP = "Selezione Sensore";
                    EMISETGROUP = "Emissività";
                    SETRANGELABEL = "Range(0.10-1.00)";
                    SETRANGELABEL_B = "Range(0,10-1,00)";
                    EMISETBUTTON = "Applica";
                    EMICANCELBUTTON = "Cancella";
                    IMAGEPROCESSGROUP = "Filtro immagine";
                    MOVINGAVERAGE = "Media riquadro";
                    SMOOTH = "Media 8 pixel";
                    MEDIAN = "Mediana 8 pixel";
                    ROTGROUP = "Rotazione Immagine";
                    UPDOWN = "Capovolta";
                    LEFTRIGHT = "Specchio";
                    IMAGEFORMSETBUTTON = "Applica";
                    IMAGEFORMCANCELBUTTON = "Cancella";
                    GRAPHDATAMENUITEM = "Dati Trend(&D)";
                    GRAPHSAVEMENUITEM = "Salva(&S)";
                    GRAPHMENUITEM = "Impostazione zone(&G)";
                    GRAPHSETMENUITEM = "Setup(&S)";
                    GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";

                    LISTSENSORNAME = "Sensore";
                    SETNO = "Zona n°";
                    GRAPHSENSORNO = "Sensore";
                    STARTX = "Sinistra";
                    STARTY = "Alto";
                    ENDX = "Destra";
                    ENDY = "Basso";
                    AREADATA = "Filtro Zone";
                    AREAAVE = "Media";
                    AREAMAX = "Max.";
                    AREAMIN = "Min.";
                    AREADELTA = "領域差分";
                    TIMEDELTA = "時間差分";
                    SPOT = "Spot";
                    ALARMSET = "Al (On/Off)";
                    ALARMON = "Abilita";
                    ALARMOFF = "---";
                    ALARMVALUE = "Impostazione Allarmi";
                    ALARMCONDITION = "Al (Max/min)";
                    OVER = "Max.";
                    BELOW = "Min.";
                    SAVESENSORNAME = "Sensore";
                    GRAPHNOWDATA = "Temperatura attuale";
                    ALARMNO = "AL N°";
                    SETVALUE = "";
                    SETLISTSENSORNAME = "Sensore";
                    SENSORNOGROUP = "Selezione Sensore";
                    AREASETGROUP = "setup Zone";
                    GRAPHSETSTARTLABEL = "Sx./Alto";
                    GRAPHSETENDLABEL = "Dx./Basso";
                    AREAGROUP = "Filtro Dati";
                    ALARMSETGROUP = "Media";
                    ALARMONBUTTON = "Abilita";
                    ALARMOFFBUTTON = "Disabilita";
                    ALARMVALUELABEL = "Impostazioni";
                    OVERBUTTON = "Max.";
                    BELOWBUTTON = "Min.";
                    INTERVALGROUP = "Intervallo acquisizione";
                    AREASETBUTTON = "Enter";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "Applica";
                    GRAPHCANCELBUTTON = "Cancella";
                    AREALABEL_A = "比較エリア";
                    TIMEDELTALABEL = "データ前との差";

                    IMAGECHECKMENUITEM = "File(&F)";
                    IMAGECHECKSAVEMENUITEM = "Salva(&S)";

                    PROPERTYFORM = "Preferenze";
                    LANGGROUPBOX = "Lingua";
                    JAPANESEBUTTON = "日本語";
                    ENGLISHBUTTON = "英語";
                    TEMPSCALEGROUPBOX = "Unità di misura";
                    CELSIUSBUTTON = "Celsius";
                    FAHRENHEITBUTTON = "Fahrenheit";

                    POINTGROUPBOX = "Separatore decimale";
                    PERIODBUTTON = "Punto";
                    COMMABUTTON = "Virgola";

                    PROPERTYAPPLYBUTTON = "Applica ";
                    PROPERTYCANCELBUTTON = "Cancella";

                    PIXELEQFORM = "Eq. Pixel";
                    EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                    PIXELEQ_ON = "補正完了！";
                    PIXELEQ_OFF = "補正なし";

                    INTERFACEFORM = "Preferenze";
                    INTERFACE = "インターフェース";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(Auto)";
                    SERIAL_MANUAL_BUTTON = "USB(Manuale)";

                    LANGUAGE = "Lingua";
                    TEMPERATURE_UNIT = "Unità di misura";
                    CELSIUS_C = "Celsius";
                    FAHRENHEIT_F = "Fahrenheit";
                    KELVIN_K = "ケルビン";
                    INTERFACEAPPLY = "Applica";
                    INTERFACECANCEL = "Cancella";

                    OFFSETSENSORNOGROUP = "";
                    OFFSETCHECKBUTTON = "";
                    OFFSETSETGROUP = "";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "";
                    OFFSETSETBUTTON = "";
                    OFFSETCANCELBUTTON = "";

                    DISPLAYSTRGROUP = "";
                    DISPLAYSTRINSTRLABEL = "";
                    DISPLAYSTROUTSTRLABEL = "";
                    DISPLAYSTRAPPLYBUTTON = "";
                    DISPLAYSTRCANCELBUTTON = "";

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "TP-U";

                    INTERVALERROR = "Intervallo salvataggio a 0";
                    SAVEMESSAGE = "Salva";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "Sensore";
                    CONNECTERROR = "Errore Connessione";
                    SETMAXOVER = "Superato il valore massimo";
                    NOGRAPHDATA = "Dati non trovati";
                    GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                    LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                    NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                    SENDSETDATAMESSAGE = "Invio parametri";
                    SENDERROR = "Aggiornamento non riuscito";
                    GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                    NOALARMIMAGE = "画像が保存されていません！";
                    FOLDERERRORMESSAGE = "保存先名が無効です!";
                    SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                    ERASECONFIRMMESSAGE = "確認";
                    ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                    ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
                    IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
                    IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
                    IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
                    NOIPENTRYMESSAGE = "センサIP未登録";
                    CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";

                    NoLabel = "N°";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the Spain table.
                    break;


                /******* 韓国語 *******/
                case (int)Lang.ROK:
                    // ROK case, reached for value 5; the font steps match the English case.
                    try
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                    
                    // Korean texts in Hangul; like the Japanese and Chinese literals, they depend
                    // on the source file keeping its encoding when it is saved.
                    SENSOR = "센서";
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 실용 소프트웨어";
                    SAVEFORM = "저장 설정";
                    LANSETFORM = "센서 네트워크(LAN)설정";
                    IPSETFORM = "IP 등록";
                    ALARMFORM = "경보 설정";
                    ALARMIMAGEFORM = "경보 화상 확인";
                    EMISSIVITYSETFORM = "방사율 설정";
                    IMAGEPROCESSFORM = "화상 처리";
                    GRAPHFORM = "그래프";
                    GRAPHSETFORM = "그래프 설정";
                    OFFSETFORM = "옵셋 설정";
                    DISPLAYSTRFORM = "표시 문자 설정";

                    ALLCAMERATAB = "센서 전체 표시";
                    CAMERABUTTON_RUN = "표시";
                    CAMERABUTTON_STOP = "정지";

                    MAINMENUFILE = "파일(&F)";
                    SAVESTARTMENU = "데이터 저장 시작(&R)";
                    SAVESTOPMENU = "데이터 저장 정지(&P)";
                    SAVESETMENU = "저장 설정(&S)";
                    SENSORSETMENU = "센서설정(&S)";
                    SENSORLANSETMENU = "센서 네트워크(LAN)설정(&L)";
                    IPSETMENU = "IP 등록(&I)";
                    SENSORALARMSETMENU = "센서 경보 설정(&A)";
                    EMISSIVITYSETMENU = "방사율 설정(&E)";
                    OFFSETMENU = "옵셋 설정(&O)";
                    FUNCTIONMENU = "기능(&D)";
                    RANGEMENU = "온도스케일(&R)";
                    MANUALMENU = "수동";
                    AUTOMENU = "자동";
                    IMAGEPROCESSMENU = "화상 처리(&P)";
                    MAXMENU = "최대값 표시(&A)";
                    MINMENU = "최소값 표시(&I)";
                    GRAPHMENU = "그래프(&G)";
                    EASYMENU = "간이 보정(&C)";
                    PROPERTYMENU = "환경설정(&S)";
                    DISPLAYSTRSETMENU = "표시 문자 설정(&M)";
                    WINDOWSIZE = "표시 사이즈(&V)";
                    SIZE_DEFAULT = "표준";
                    SIZE_15 = "1.5배";
                    BEEP = "경보음 유·무(&B)";

                    HELPMENU = "도움말(&H)";
                    HELPSUBMENU = "도움말(&H)";
                    VERSIONMENU = "버전 정보(&V)";

                    SAVESETGROUP = "저장 설정";
                    SAVESENSORGROUP = "저장 센서 선택";
                    SAVEINTERVAL = "저장 간격";
                    SAVEMODE = "저장 모드 설정";
                    INFINITE = "무제한";
                    TIMERANGE = "시간 지정";
                    TIMESET = "저장 시각 설정";
                    STARTTIME = "시작 시간";
                    STOPTIME = "종료 시간";
                    SAVESTYLE = "저장 형식";
                    SAVECSV = "데이터 저장(CSV)";
                    SAVEBMP = "열화상 저장(JPEG)";
                    SAVEFOLDER = "저장 장소";
                    FOLDERREFERENCE = "참조";
                    SAVESET = "적용";
                    SAVECANCEL = "취소";
                    SAVETXT = "데이터 저장(TXT)";
                    MESSAGE_A = "폴더파일명이 잘못되었습니다!";

                    IPADDRESS = "IP 주소";
                    SUBNETMASK = "서브넷 마스크";
                    DEFAULTGATEWAY = "게이트웨이";
                    DESTINATIONIP = "대상 IP 주소";
                    SENSORNO = "센서 번호";
                    SENSORLANSETGROUP = "센서 네트워크(LAN)설정";
                    SENSORLANSETBUTTON = "설정 변경";
                    DEFAULTBUTTON = "설정 초기화";
                    SENSORLANCANCELBUTTON = "취소";
                    SETTING = "설정함";
                    NOSETTING = "설정하지 않음";
                    // Three lines after the breaks, with the one-to-one connection written as
                    // digits.
                    CAMERALANSETALARM = "센서 설정 시에는\r\n센서 초기화 단추를 누른 후,\r\nPC와 센서의 LAN 접속을 반드시 1:1로 실행하여 주십시오.";
                    SENSORNAME = "센서 명칭";
                    SENSORNOLABEL = "센서 번호";
                    IPSETBUTTON = "적용";
                    IPCANCELBUTTON = "취소";
                    LANIRGROUPBOX = "센서 IP 등록";
                    IPENTRYBUTTON = "등록";
                    IPERASEBUTTON = "삭제";
                    SENSORIMAGELABEL = "센서 열화상";
                    SETGROUPBOX = "설정 센서";
                    ALARMRESETBUTTON = "경보 해제";
                    ALARMREADBUTTON = "현재 설정 읽기";
                    ALARMAREAGROUP = "경보 판정 영역";
                    STARTLABEL = "시작점";
                    ENDLABEL = "종료점";
                    ALARMVALUEGROUP = "경보값 설정";
                    ALARM1GROUP = "경보 설정값1";
                    ALARM2GROUP = "경보 설정값2";
                    ALARM1NOOUTBUTTON = "접점 출력 없음";
                    ALARM2NOOUTBUTTON = "접점 출력 없음";
                    ALARM1OVERBUTTON = "상한";
                    ALARM2OVERBUTTON = "상한";
                    ALARM1BELOWBUTTON = "하한";
                    ALARM2BELOWBUTTON = "하한";
                    ALARMOUTGROUP = "경보 발생 설정";
                    ALARMCONDITIONCOMBO1 = "자동 복귀";
                    ALARMCONDITIONCOMBO2 = "자기 보관 유지";
                    // The contact style texts keep the same order as the other cases: A/A, B/A,
                    // A/B, B/B, then no output.
                    ALARMOUTSTYLE1 = "경보1 A접점 경보2 A접점";
                    ALARMOUTSTYLE2 = "경보1 B접점 경보2 A접점";
                    ALARMOUTSTYLE3 = "경보1 A접점 경보2 B접점";
                    ALARMOUTSTYLE4 = "경보1 B접점 경보2 B접점";
                    ALARMOUTSTYLE5 = "접점 출력 없음";
                    ALARMIMAGEGROUP = "경보 출력시의 화상 저장";
                    ALARMIMAGESAVECOMBO1 = "저장 안함";
                    ALARMIMAGESAVECOMBO2 = "경보1 발생시 저장";
                    ALARMIMAGESAVECOMBO3 = "경보2 발생시 저장";
                    ALARMIMAGECHECKBUTTON = "경보 화상 확인";
                    ALARMIMAGEERASEBUTTON = "경보 화상 삭제";
                    ALARMSETBUTTON = "적용";
                    ALARMCANCELBUTTON = "취소";

                    // Translated diagnostic text, followed by the three mask texts left in
                    // English.
                    SELFDIAGNOSTICALARM = ("기기이상");
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON = ("AlarmArea");
                    MASKAREABUTTON = ("ExclusionArea");

                    CAMERANOGROUP = "설정 센서";
                    EMISETGROUP = "방사율";
                    SETRANGELABEL = "설정 범위(0.10～1.00)";
                    SETRANGELABEL_B = "설정 범위(0,10-1,00)";
                    EMISETBUTTON = "적용";
                    EMICANCELBUTTON = "취소";
                    IMAGEPROCESSGROUP = "화상 처리 선택";
                    MOVINGAVERAGE = "화면 평균화";
                    SMOOTH = "공간 평괄화";
                    MEDIAN = "중앙값 필터";
                    ROTGROUP = "회전";
                    UPDOWN = "상하 회전";
                    LEFTRIGHT = "좌우 회전";
                    IMAGEFORMSETBUTTON = "적용";
                    IMAGEFORMCANCELBUTTON = "취소";
                    GRAPHDATAMENUITEM = "그래프 데이터(&D)";
                    GRAPHSAVEMENUITEM = "그래프 데이터 저장(&S)";
                    GRAPHMENUITEM = "그래프 구역 설정(&G)";
                    GRAPHSETMENUITEM = "그래프 설정(&S)";
                    GRAPHAUTOSAVEMENUITEM = "데이터 자동저장(&A)";

                    LISTSENSORNAME = "센서";
                    SETNO = "구역 번호";
                    GRAPHSENSORNO = "센서 번호";
                    STARTX = "시작점X(좌)";
                    STARTY = "시작점Y(상)";
                    ENDX = "종료점X(우)";
                    ENDY = "종료점Y(하)";
                    AREADATA = "영역";
                    AREAAVE = "영역 평균";
                    AREAMAX = "영역 최대값";
                    AREAMIN = "영역 최소값";
                    AREADELTA = "영역차이분";
                    TIMEDELTA = "시간차이분";
                    SPOT = "최고점";
                    ALARMSET = "경보";
                    ALARMON = "유효 경보";
                    ALARMOFF = "---";
                    ALARMVALUE = "경보 설정값";
                    ALARMCONDITION = "판정 조건";
                    OVER = "상한";
                    BELOW = "하한";
                    SAVESENSORNAME = "센서";
                    GRAPHNOWDATA = "현재값";
                    ALARMNO = "경보 No";
                    SETVALUE = "설정값";
                    SETLISTSENSORNAME = "센서";
                    SENSORNOGROUP = "설정 센서";
                    AREASETGROUP = "그래프 영역 설정";
                    GRAPHSETSTARTLABEL = "시작점";
                    GRAPHSETENDLABEL = "종료점";
                    AREAGROUP = "영역내 데이터";
                    ALARMSETGROUP = "경보 설정";
                    ALARMONBUTTON = "유효 경보";
                    ALARMOFFBUTTON = "무효 경보";
                    ALARMVALUELABEL = "경보 설정값";
                    OVERBUTTON = "상한";
                    BELOWBUTTON = "하한";
                    INTERVALGROUP = "측정 간격";
                    AREASETBUTTON = "등록";
                    AREAERASEBUTTON = "삭제";
                    GRAPHSETBUTTON = "적용";
                    GRAPHCANCELBUTTON = "취소";
                    AREALABEL_A = "비교영역";
                    TIMEDELTALABEL = "...n : T0-Tn";

                    IMAGECHECKMENUITEM = "파일(&F)";
                    IMAGECHECKSAVEMENUITEM = "데이터 저장(&S)";

                    PROPERTYFORM = "환경설정";
                    LANGGROUPBOX = "언어";
                    JAPANESEBUTTON = "일본어";
                    ENGLISHBUTTON = "영어";
                    TEMPSCALEGROUPBOX = "온도단위";
                    CELSIUSBUTTON = "섭씨";
                    FAHRENHEITBUTTON = "화씨";

                    POINTGROUPBOX = "소수점";
                    PERIODBUTTON = "주기";
                    COMMABUTTON = "콤마";

                    PROPERTYAPPLYBUTTON = "적용";
                    PROPERTYCANCELBUTTON = "취소";

                    PIXELEQFORM = "간이 보정";
                    // This case splits EXPLANETORYNOTE into two lines with \r\n, while the
                    // Japanese version of the note is one line.
                    EXPLANETORYNOTE = "보정하고자 하는 센서를 체크 표시하면,\r\n보정을 실행합니다.";
                    PIXELEQ_ON = "보정완료";
                    PIXELEQ_OFF = "보정안함";

                    INTERFACEFORM = "환경설정";
                    INTERFACE = "인터페이스";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(자동)";
                    SERIAL_MANUAL_BUTTON = "USB(수동)";

                    LANGUAGE = "언어";
                    TEMPERATURE_UNIT = "온도단위";
                    CELSIUS_C = "섭씨";
                    FAHRENHEIT_F = "화씨";
                    KELVIN_K = "켈빈";
                    INTERFACEAPPLY = "적용";
                    INTERFACECANCEL = "취소";

                    OFFSETSENSORNOGROUP = "설정 센서";
                    OFFSETCHECKBUTTON = "현재 설정 읽기";
                    OFFSETSETGROUP = "옵셋 조정";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "설정 범위(-128_128)";
                    OFFSETSETBUTTON = "적용";
                    OFFSETCANCELBUTTON = "취소";

                    DISPLAYSTRGROUP = "표시 문자";
                    DISPLAYSTRINSTRLABEL = "설정값 범위일 경우";
                    DISPLAYSTROUTSTRLABEL = "설정값을 벗어난 경우";
                    DISPLAYSTRAPPLYBUTTON = "적용";
                    DISPLAYSTRCANCELBUTTON = "취소";

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    // TPUFORMNAME has its own translated wording in the Japanese, ROK and China
                    // cases; the other cases load the same short text.
                    TPUFORMNAME = "고속판별 얼굴온도 감지기";

                    INTERVALERROR = "저장 간격이 0초로 설정되어 있습니다.\r\n1초 이상으로 변경하여 주십시오.";
                    SAVEMESSAGE = "데이터 저장중";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "센서";
                    CONNECTERROR = "접속불량";
                    SETMAXOVER = "더 이상 등록할 수 없습니다.";
                    NOGRAPHDATA = "그래프 데이터가 없습니다.";
                    GRAPHLOSTMESSAGE = "센서 IP 주소 등을 변경하면, 그래프 정보가 사라집니다.\r\n계속하시겠습니까?";
                    LANSETMESSAGE = "설정 변경 확인";
                    NOHELPFILEERROR = "도움말 파일을 열 수 없습니다.\r\n파일이 지정 장소에 존재하지 않거나,\r\nAcrobat Reader를 설치하여 주십시오.";
                    SENDSETDATAMESSAGE = "설정정보 송신중";
                    SENDERROR = "송신할 수 없습니다.";
                    GRAPHLOSTMESSAGE2 = "환경설정을 변경하면, 그래프정보가 사라집니다.\r\n계속하시겠습니까?";
                    NOALARMIMAGE = "화상데이터가 저장되어 있지 않습니다.";
                    FOLDERERRORMESSAGE = "저장 장소를 잘못 지정하였습니다.";
                    SAVENOSETUPMESSAGE = "저장 설정을 실행하여 주십시오.";
                    ERASECONFIRMMESSAGE = "확인";
                    ERASEMESSAGE = "삭제를 실행하면, 등록한 영역차이분의 정보도 같이 지워집니다.\r\n계속하시겠습니까?";
                    ENTRYERRORMESSAGE = "영역 부분이「영역차이분」,「시간차이분」인 경우, 재등록이 불가능합니다.";
                    IPENTRYERRORMESSAGE = "우선 IP를 등록하여 주십시오!\r\nIP등록은「센서설정」→「IP등록」에서 설정하여 주십시오.";
                    IPADDRESSERRORMESSAGE = "입력한 IP어드레스를 설정할 수 없습니다.\r\n0~255까지의 숫자 중에서 설정하여 주십시오.";
                    IPDATAOVERLAPMESSAGE = "등록한 센서번호 또는, IP어드레스가 사용중입니다.\r\n중복되지 않는 센서번호·IP어드레스로 변경하여 주십시오.";
                    NOIPENTRYMESSAGE = "센서IP 미등록";
                    CABLEERROR = "통신 이상이 발생하였습니다.\r\n다시 한번「표시」단추를 눌러주십시오.";

                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the ROK table.
                    break;


                /******* 中国語 *******/
                case (int)Lang.China:
                    // China case, reached for value 6.
                    try
                    {
                        // Tries a font name different from the default one; langStr is set first
                        // so it names the font being built.
                        langStr = "SimSun";
                        setFont(langStr, 10);
                    }
                    catch
                    {
                        // Runs only if the first setFont throws: langStr is reset to the default
                        // name so it matches langFont again, then setFont builds that font. A
                        // throw here leaves the method with none of this case's texts assigned.
                        langStr = "MS UI Gothic";
                        setFont(langStr, 10);
                    }
                   
                    // Chinese texts in Simplified characters; the font is set before them, so code
                    // that reads langFont afterwards gets the font chosen for these texts.
                    SENSOR = "传感器";
                    LANHELPPDF = "TP_L02_EN_HelpFile_en.pdf";
                    USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                    FORMNAME = "TP-L02 应用软件";
                    SAVEFORM = "保存设定";
                    LANSETFORM = "传感器网络设定";
                    IPSETFORM = "IP登录";
                    ALARMFORM = "报警设定";
                    ALARMIMAGEFORM = "报警图像设定";
                    EMISSIVITYSETFORM = "放射率设定";
                    IMAGEPROCESSFORM = "图像处理";
                    GRAPHFORM = "图表";
                    GRAPHSETFORM = "图表区域设定";
                    OFFSETFORM = "偏差设定";
                    DISPLAYSTRFORM = "表示文字设定";

                    ALLCAMERATAB = "显示全部传感器";
                    CAMERABUTTON_RUN = "显示";
                    CAMERABUTTON_STOP = "停止";

                    MAINMENUFILE = "文件(&F)";
                    SAVESTARTMENU = "开始数据保存(&R)";
                    SAVESTOPMENU = "停止数据保存(&P)";
                    SAVESETMENU = "保存设定(&S)";
                    SENSORSETMENU = "传感器设定(&S)";
                    SENSORLANSETMENU = "传感器网络设定(&L)";
                    IPSETMENU = "IP登录(&I)";
                    SENSORALARMSETMENU = "传感器报警设定(&A)";
                    EMISSIVITYSETMENU = "放射率设定(&E)";
                    OFFSETMENU = "偏差设定(&O)";
                    FUNCTIONMENU = "功能(&D)";
                    RANGEMENU = "温度刻度(&R)";
                    MANUALMENU = "手动";
                    AUTOMENU = "自动";
                    IMAGEPROCESSMENU = "图像处理(&P)";
                    MAXMENU = "最大值显示(&A)";
                    MINMENU = "最小值显示(&I)";
                    GRAPHMENU = "图表(&G)";
                    EASYMENU = "简易修正(&C)";
                    PROPERTYMENU = "环境设定(&S)";
                    DISPLAYSTRSETMENU = "表示文字设定(&M)";
                    WINDOWSIZE = "显示尺寸(&V)";
                    SIZE_DEFAULT = "标准";
                    SIZE_15 = "1.5倍";
                    BEEP = "报警声的有/无(&B)";

                    HELPMENU = "帮助(&H)";
                    HELPSUBMENU = "帮助(&H)";
                    VERSIONMENU = "版本(&V)";

                    SAVESETGROUP = "保存设定";
                    SAVESENSORGROUP = "保存传感器";
                    SAVEINTERVAL = "保存间隔";
                    SAVEMODE = "保存模式设定";
                    INFINITE = "无限制";
                    TIMERANGE = "时间指定";
                    TIMESET = "保存时刻设定";
                    STARTTIME = "开始时间";
                    STOPTIME = "结束时间";
                    SAVESTYLE = "保存形式";
                    SAVECSV = "数据保存(CSV)";
                    SAVEBMP = "热成像保存(JPEG)";
                    SAVEFOLDER = "保存场所";
                    FOLDERREFERENCE = "参照";
                    SAVESET = "应用";
                    SAVECANCEL = "取消";
                    SAVETXT = "数据保存(TXT)";
                    MESSAGE_A = "文件名无效";

                    IPADDRESS = "IP地址";
                    SUBNETMASK = "子网掩码";
                    DEFAULTGATEWAY = "默认网关";
                    DESTINATIONIP = "目标IP地址";
                    SENSORNO = "传感器编号";
                    SENSORLANSETGROUP = "传感器网络设定";
                    SENSORLANSETBUTTON = "设置变更";
                    DEFAULTBUTTON = "复归";
                    SENSORLANCANCELBUTTON = "取消";
                    SETTING = "设置";
                    NOSETTING = "不设置";
                    // Three lines after the breaks.
                    CAMERALANSETALARM = "传感器设定时\r\n在按下传感器初始化按钮后\r\n请务必将PC机和传感器1对1进行网络连接！";
                    SENSORNAME = "传感器名称";
                    SENSORNOLABEL = "传感器编号";
                    IPSETBUTTON = "应用";
                    IPCANCELBUTTON = "取消";
                    LANIRGROUPBOX = "传感器IP登录";
                    IPENTRYBUTTON = "存储";
                    IPERASEBUTTON = "削除";
                    SENSORIMAGELABEL = "传感器热成像";
                    SETGROUPBOX = "设定传感器";
                    ALARMRESETBUTTON = "报警解除";
                    ALARMREADBUTTON = "现状设定读入";
                    ALARMAREAGROUP = "报警设定区域";
                    STARTLABEL = "起始点";
                    ENDLABEL = "终止点";
                    ALARMVALUEGROUP = "报警值设定";
                    ALARM1GROUP = "报警设定值1";
                    ALARM2GROUP = "报警设定值2";
                    ALARM1NOOUTBUTTON = "无接点输出";
                    ALARM2NOOUTBUTTON = "无接点输出";
                    ALARM1OVERBUTTON = "上限";
                    ALARM2OVERBUTTON = "上限";
                    ALARM1BELOWBUTTON = "下限";
                    ALARM2BELOWBUTTON = "下限";
                    ALARMOUTGROUP = "通报设定";
                    ALARMCONDITIONCOMBO1 = "自动复位";
                    ALARMCONDITIONCOMBO2 = "自己保持";
                    // Contact styles in the same A/B order as the other cases.
                    ALARMOUTSTYLE1 = "报警1 A接点/报警2 A接点";
                    ALARMOUTSTYLE2 = "报警1 B接点/报警2 A接点";
                    ALARMOUTSTYLE3 = "报警1 A接点/报警2 B接点";
                    ALARMOUTSTYLE4 = "报警1 B接点/报警2 B接点";
                    ALARMOUTSTYLE5 = "无接点输出";
                    ALARMIMAGEGROUP = "报警输出时的图像保存";
                    ALARMIMAGESAVECOMBO1 = "不保存";
                    ALARMIMAGESAVECOMBO2 = "报警1通报图像保存";
                    ALARMIMAGESAVECOMBO3 = "报警2通报图像保存";
                    ALARMIMAGECHECKBUTTON = "报警图像确认";
                    ALARMIMAGEERASEBUTTON = "报警图像消除";
                    ALARMSETBUTTON = "应用";
                    ALARMCANCELBUTTON = "取消";

                    SELFDIAGNOSTICALARM = ("仪器异常");
                    MASKSWITCH = ("ExclusionArea ON/OFF");
                    ALARMAREABUTTON = "AlarmArea";
                    MASKAREABUTTON = "ExclusionArea";

                    CAMERANOGROUP = "设定传感器";
                    EMISETGROUP = "放射率";
                    SETRANGELABEL = "设定范围(0.10～1.00)";
                    SETRANGELABEL_B = "设定范围(0,10～1,00)";
                    EMISETBUTTON = "应用";
                    EMICANCELBUTTON = "取消";
                    IMAGEPROCESSGROUP = "图像处理";
                    MOVINGAVERAGE = "平面平均化";
                    SMOOTH = "空间平滑化";
                    MEDIAN = "中值筛选";
                    ROTGROUP = "回转";
                    UPDOWN = "上下回转";
                    LEFTRIGHT = "左右回转";
                    IMAGEFORMSETBUTTON = "应用";
                    IMAGEFORMCANCELBUTTON = "取消";
                    GRAPHDATAMENUITEM = "图表数据(&D)";
                    GRAPHSAVEMENUITEM = "图表数据保存(&S)";
                    GRAPHMENUITEM = "图表区域设定(&G)";
                    GRAPHSETMENUITEM = "图表区域设定(&S)";
                    GRAPHAUTOSAVEMENUITEM = "数据自动保存(&A)";

                    LISTSENSORNAME = "传感器";
                    SETNO = "编号";
                    GRAPHSENSORNO = "传感器编号";
                    STARTX = "起点X";
                    STARTY = "起点Y";
                    ENDX = "终点X";
                    ENDY = "终点Y";
                    AREADATA = "区域";
                    AREAAVE = "区域平均";
                    AREAMAX = "区域最大值";
                    AREAMIN = "区域最小值";
                    AREADELTA = "区域差分";
                    TIMEDELTA = "时间差分";
                    SPOT = "斑点";
                    ALARMSET = "报警";
                    ALARMON = "报警有效";
                    ALARMOFF = "---";
                    ALARMVALUE = "报警设定值";
                    ALARMCONDITION = "判定條件";
                    OVER = "上限";
                    BELOW = "下限";
                    SAVESENSORNAME = "传感器";
                    GRAPHNOWDATA = "现在值";
                    ALARMNO = "报警 No";
                    SETVALUE = "设定值";
                    SETLISTSENSORNAME = "传感器";
                    SENSORNOGROUP = "设定传感器";
                    AREASETGROUP = "图像区域设定";
                    GRAPHSETSTARTLABEL = "起点";
                    GRAPHSETENDLABEL = "终点";
                    AREAGROUP = "区域内数据";
                    ALARMSETGROUP = "报警设定";
                    ALARMONBUTTON = "报警有效";
                    ALARMOFFBUTTON = "报警无效";
                    ALARMVALUELABEL = "报警设定值";
                    OVERBUTTON = "上限";
                    BELOWBUTTON = "下限";
                    INTERVALGROUP = "测量间隔";
                    AREASETBUTTON = "存储";
                    AREAERASEBUTTON = "削除";
                    GRAPHSETBUTTON = "应用";
                    GRAPHCANCELBUTTON = "取消";
                    AREALABEL_A = "比较区域";
                    TIMEDELTALABEL = "和N数据前的差";

                    IMAGECHECKMENUITEM = "文件(&F)";
                    IMAGECHECKSAVEMENUITEM = "数据保存(&S)";

                    PROPERTYFORM = "环境设定";
                    LANGGROUPBOX = "语言";
                    JAPANESEBUTTON = "日语";
                    ENGLISHBUTTON = "英语";
                    TEMPSCALEGROUPBOX = "温度刻度";
                    CELSIUSBUTTON = "摄氏度";
                    FAHRENHEITBUTTON = "华氏度";

                    POINTGROUPBOX = "小数点";
                    PERIODBUTTON = "间隔号";
                    COMMABUTTON = "逗号";

                    PROPERTYAPPLYBUTTON = "应用";
                    PROPERTYCANCELBUTTON = "取消";

                    PIXELEQFORM = "简易修正";
                    EXPLANETORYNOTE = "对需修正的传感器进行检查和修正";
                    PIXELEQ_ON = "修正结束";
                    PIXELEQ_OFF = "没有修正";

                    INTERFACEFORM = "环境设定";
                    INTERFACE = "通信接口";
                    LANBUTTON = "LAN";
                    SERIAL_USB_BUTTON = "USB(自动)";
                    SERIAL_MANUAL_BUTTON = "USB(手动)";

                    LANGUAGE = "语言";
                    TEMPERATURE_UNIT = "温度刻度";
                    CELSIUS_C = "摄氏度";
                    FAHRENHEIT_F = "华氏度";
                    KELVIN_K = "K温度";
                    INTERFACEAPPLY = "应用";
                    INTERFACECANCEL = "取消";

                    OFFSETSENSORNOGROUP = "设定传感器";
                    OFFSETCHECKBUTTON = "现状设定读入";
                    OFFSETSETGROUP = "偏差调整";
                    OFFSETUNITLABEL = "";
                    OFFSETSETRANGELABEL = "设定范围(-128_128)";
                    OFFSETSETBUTTON = "应用";
                    OFFSETCANCELBUTTON = "取消";

                    DISPLAYSTRGROUP = "表示文字";
                    DISPLAYSTRINSTRLABEL = "设定值以内";
                    DISPLAYSTROUTSTRLABEL = "设定值以外";
                    DISPLAYSTRAPPLYBUTTON = "应用";
                    DISPLAYSTRCANCELBUTTON = "取消";

                    OKMESSAGE = ("");
                    NGMESSAGE = ("NG");
                    TPUFORMNAME = "体表面温度测试器";

                    INTERVALERROR = "保存间隔现在为0！\r\n请设定为1秒以上";
                    SAVEMESSAGE = "数据保存中";
                    ALARMMESSAGE = "●";
                    NORMALMESSAGE = "传感器";
                    CONNECTERROR = "接续出错";
                    SETMAXOVER = "无法登录！";
                    NOGRAPHDATA = "无区域数据！";
                    GRAPHLOSTMESSAGE = "改变传感器的IP地址等会造成区域情报丢失\r\n还要进行吗？";
                    LANSETMESSAGE = "设定变更的确认";
                    NOHELPFILEERROR = "帮助文件无法打开\r\n文件在不在既定的场所\r\n必须安装AcrobatReader";
                    SENDSETDATAMESSAGE = "设定情报送信中";
                    SENDERROR = "送信失败";
                    GRAPHLOSTMESSAGE2 = "变更设定值后图像情报将会丢失，\r\n要继续吗？";
                    NOALARMIMAGE = "图像未保存！";
                    FOLDERERRORMESSAGE = "需保存的文件名无效！";
                    SAVENOSETUPMESSAGE = "请进行保存设定。";
                    ERASECONFIRMMESSAGE = "确认";
                    ERASEMESSAGE = "消除后已登录的区域差分情报也将消除，\r\n要继续吗？";
                    ENTRYERRORMESSAGE = "区域差分、时间差分不能再次登录";
                    IPENTRYERRORMESSAGE = "请先登录IP!\r\nIP登录：“传感器设定”→“IP登录”";
                    IPADDRESSERRORMESSAGE = "IP地址无效。\r\n请设定成0～255之间的数字";
                    IPDATAOVERLAPMESSAGE = "传感器编号或IP地址重复，\r\n请变更成不重复的编号或地址";
                    NOIPENTRYMESSAGE = "传感器IP未登录";
                    // CABLEERROR is a single line here, while the Japanese and ROK versions use a
                    // break.
                    CABLEERROR = "通信异常请再次按“显示”键";

                    NoLabel = "No";

                    FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                    FIRMWAREVERSIONMISSINGCAPTION = "error";

                    SELFRESETCAPTION = "Self Reset Setting";
                    SELFRESETGROUP = "SelfReset";
                    SELFRESETON = "Reset   :   ON";
                    SELFRESETOFF = "Reset   :   OFF";
                    SELFRESETCHECKBUTTON = "Read Setup";
                    SELFRESETSETBUTTON = "Apply";
                    SELFRESETCANCELBUTTON = "Cancel";
                    SELFRESETSETTINGGRUOP = "Sensor Selection";

                    // Ends the China table and the text switch. An argument that matched no case
                    // reaches this point having changed only selectedLang, and the unit switch
                    // below finds no case for it either.
                    break;
            }

            //単位のセット
            switch (inLangNumber)
            {
                /******* 日本語 *******/
                case (int)Lang.Japanese:
                    // Unit step for the same inLangNumber, run after the texts, so it writes
                    // RANGEUNIT and the value labels last. It reads selectedTemperatureScale as it
                    // stands now: with scale 0 and Lang.German this yields RANGEUNIT "˚C" and both
                    // labels "Wert[˚C]".
                    switch (selectedTemperatureScale)
                    {
                        // A scale other than 0 or 1 matches neither inner case, so RANGEUNIT and
                        // both labels keep their earlier values, or stay null if no unit step has
                        // run before.
                        case (int)TempScale.Celsius:
                            // The unit string is also written inside each label's brackets, so
                            // RANGEUNIT and the labels agree after every branch.
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("値[˚C]");
                            VALUE2LABEL = ("値[˚C]");
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("値[˚F]");
                            VALUE2LABEL = ("値[˚F]");
                            break;
                    }
                    // C# does not let control fall from one case label into the next, so each
                    // outer case needs its own break after its inner switch.
                    break;

                /******* English *******/
                case (int)Lang.English:
                    // The same unit strings as the Japanese branch; only the word before the
                    // bracket changes with the language.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Value[˚C]");
                            VALUE2LABEL = ("Value[˚C]");
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Value[˚F]");
                            VALUE2LABEL = ("Value[˚F]");
                            break;
                    }
                    break;

                /******* USA *******/
                case (int)Lang.USA:
                    // The same texts as the English branch.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Value[˚C]");
                            VALUE2LABEL = ("Value[˚C]");
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Value[˚F]");
                            VALUE2LABEL = ("Value[˚F]");
                            break;
                    }
                    break;

                /******* German *******/
                case (int)Lang.German:
                    // German word before the unit; the unit strings are the same as in the other
                    // branches.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Wert[˚C]");
                            VALUE2LABEL = ("Wert[˚C]");
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Wert[˚F]");
                            VALUE2LABEL = ("Wert[˚F]");
                            break;
                    }
                    break;

                /******* Italian *******/
                case (int)Lang.Italia:
                    // Italian labels use an abbreviation before the unit.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Temp.[˚C]");
                            VALUE2LABEL = ("Temp.[˚C]");
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Temp.[˚F]");
                            VALUE2LABEL = ("Temp.[˚F]");
                            break;
                    }
                    break;


                // Spain is listed before France here, again without effect, since cases match by
                // value.
                case (int)Lang.Spain:
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                    }
                    break;

                // Reached for value 7, with the same unit strings as every other branch.
                case (int)Lang.France:
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;
                    }
                    break; 
                
                /******* 韓国語 *******/
                case (int)Lang.ROK:
                    // Korean word before the unit; the unit strings are unchanged.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "온도[˚C]";
                            VALUE2LABEL = "온도[˚C]";
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "온도[˚F]";
                            VALUE2LABEL = "온도[˚F]";
                            break;
                    }
                    break;

                /******* 中国語 *******/
                case (int)Lang.China:
                    // Chinese word before the unit; the unit strings are unchanged.
                    switch (selectedTemperatureScale)
                    {
                        case (int)TempScale.Celsius:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "温度[˚C]";
                            VALUE2LABEL = "温度[˚C]";
                            break;
                        case (int)TempScale.Fahrenheit:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "温度[˚F]";
                            VALUE2LABEL = "温度[˚F]";
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes only RANGEUNIT and the two value labels, leaving every other text as loaded,
        /// so a scale change needs no full reload. It nests the switches the other way round from
        /// the unit step in setStringClass, scale outside and language inside, but each pair yields
        /// the same strings, so a wording change must be made in both places. Example: selectedLang
        /// 6 and selectedTemperatureScale 1 give RANGEUNIT "˚F" and both labels "温度[˚F]".
        /// </summary>
        public static void setTempRange()
        {
            // Reads the stored fields, not parameters: selectedTemperatureScale must be changed
            // before the call, and selectedLang must hold a Lang value, as setStringClass stores
            // it.
            switch (selectedTemperatureScale)
            {
                /******* 摂氏 *******/
                case (int)TempScale.Celsius:
                    // A selectedLang with no matching case, such as one stored from an
                    // out-of-range setStringClass argument, leaves the three fields unchanged.
                    switch (selectedLang)
                    {
                        /******* 日本語 *******/
                        case (int)Lang.Japanese:
                            // The same texts the Japanese branch of the unit step in
                            // setStringClass writes for Celsius.
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("値[˚C]");
                            VALUE2LABEL = ("値[˚C]");
                            break;

                        /******* 英語 *******/
                        case (int)Lang.English:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Value[˚C]");
                            VALUE2LABEL = ("Value[˚C]");
                            break;

                        /******* 英語(USA) *******/
                        case (int)Lang.USA:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Value[˚C]");
                            VALUE2LABEL = ("Value[˚C]");
                            break;

                        /******* ドイツ語 *******/
                        case (int)Lang.German:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Wert[˚C]");
                            VALUE2LABEL = ("Wert[˚C]");
                            break;

                        /******* イタリア語 *******/
                        case (int)Lang.Italia:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = ("Temp.[˚C]");
                            VALUE2LABEL = ("Temp.[˚C]");
                            break;

                        /******* スペイン語 *******/
                        case (int)Lang.Spain:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;

                        /******* フランス語 *******/
                        case (int)Lang.France:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";
                            break;

                        /******* 韓国語 *******/
                        case (int)Lang.ROK:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "온도[˚C]";
                            VALUE2LABEL = "온도[˚C]";
                            break;

                        /******* 中国語 *******/
                        case (int)Lang.China:
                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "温度[˚C]";
                            VALUE2LABEL = "温度[˚C]";
                            break;
                    }
                    // Without this break the Celsius branch would not compile, since control
                    // cannot fall through into the Fahrenheit label.
                    break;

                /******* 華氏 *******/
                case (int)TempScale.Fahrenheit:
                    // The same language cases as the Celsius branch with the unit letter changed
                    // to F; the two branches differ in nothing else.
                    switch (selectedLang)
                    {
                        /******* 日本語 *******/
                        case (int)Lang.Japanese:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("値[˚F]");
                            VALUE2LABEL = ("値[˚F]");
                            break;

                        /******* 英語 *******/
                        case (int)Lang.English:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Value[˚F]");
                            VALUE2LABEL = ("Value[˚F]");
                            break;

                        /******* 英語(USA) *******/
                        case (int)Lang.USA:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Value[˚F]");
                            VALUE2LABEL = ("Value[˚F]");
                            break;

                        /******* ドイツ語 *******/
                        case (int)Lang.German:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Wert[˚F]");
                            VALUE2LABEL = ("Wert[˚F]");
                            break;

                        /******* イタリア語 *******/
                        case (int)Lang.Italia:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = ("Temp.[˚F]");
                            VALUE2LABEL = ("Temp.[˚F]");
                            break;

                        /******* スペイン語 *******/
                        case (int)Lang.Spain:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;

                        /******* フランス語 *******/
                        case (int)Lang.France:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";
                            break;

                       /******* 韓国語 *******/
                        case (int)Lang.ROK:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "온도[˚F]";
                            VALUE2LABEL = "온도[˚F]";
                           break;

                        /******* 中国語 *******/
                        case (int)Lang.China:
                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "温度[˚F]";
                            VALUE2LABEL = "温度[˚F]";
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds the culture kept in ci from a PointNumber value. Period maps to ja-JP, whose
        /// decimal separator is '.', and Comma to fr-FR, whose decimal separator is ','; so 36.5
        /// formatted with ci reads "36.5" in the first case and "36,5" in the second. Any other int
        /// falls to the installed UI culture, whose separator depends on the machine. selectedPoint
        /// is neither read nor written.
        /// </summary>
        public static void setPoint(int inPoint)
        {
            switch (inPoint)
            {
                case (int)PointNumber.Period:
                    // A new CultureInfo is created on each call; code that kept the previous ci
                    // object keeps formatting with it.
                    ci = new System.Globalization.CultureInfo("ja-JP");
                    break;
                case (int)PointNumber.Comma:
                    // Besides the comma decimal mark, fr-FR brings its own digit grouping and date
                    // and time patterns to anything formatted with ci.
                    ci = new System.Globalization.CultureInfo("fr-FR");
                    break;
                default:
                    // InstalledUICulture is the language of the operating system installation, not
                    // the current user's or thread's culture, so this branch follows the machine.
                    ci = System.Globalization.CultureInfo.InstalledUICulture;
                    break;
            }
        }
        /// <summary>
        /// Replaces langFont with a new Font of the given name and size, in points, the unit this
        /// Font constructor uses. The style is fixed to Bold, so a Regular font like the initial
        /// one cannot be produced through this method.
        /// </summary>
        public static void setFont(string inFontName, float inFontSize)
        {
            // A size of zero or less makes the Font constructor throw ArgumentException;
            // setStringClass passes 10, and any throw from here reaches the try/catch around its
            // call.
            langFont = new System.Drawing.Font(inFontName, inFontSize, System.Drawing.FontStyle.Bold);
        }

    }
}

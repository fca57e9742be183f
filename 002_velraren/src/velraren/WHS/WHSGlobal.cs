namespace velraren.WHS
{
    // General
    internal static class WHSGlobal
    {
        /// <summary>
        /// IDOK3 is 2 while IDOK2 is 3, so the numeric suffix does not follow the value. Pick these
        /// by value, not by name order.
        /// </summary>
        public const int IDOK3 = 2;
        /// <summary>
        /// Value 3 is shared by IDOK2, ID_AVNA_SHEDULE, IDCANCEL2 and IDC_PROXY. A handler that
        /// compares an incoming id against 3 matches all four names at once.
        /// </summary>
        public const int IDOK2 = 3;
        public const int ID_AVNA_SHEDULE = 3;
        public const int IDCANCEL2 = 3;
        public const int IDC_PROXY = 3;
        public const int IDD_LOG_FILTERDLG = 9;
        public const int ABOUT_WARNING = 10;
        public const int ABOUT_WARNING1 = 11;
        /// <summary>
        /// ABOUT_VERSION and ABOUT_ENTERPRISEVERSION are both 12, so either name resolves to the
        /// same string entry.
        /// </summary>
        public const int ABOUT_VERSION = 12;
        public const int ABOUT_ENTERPRISEVERSION = 12;
        public const int ABOUT_LICENSE = 13;
        public const int ABOUT_LICENSEPERSON = 14;
        public const int ABOUT_LICENSEFIRM = 15;
        public const int ABOUT_VERSIONBUILD = 16;
        public const int ABOUT_COPYRIGHT = 17;
        public const int ABOUT_COPYR_ACTIVESKIN = 18;
        public const int ABOUT_VERSIONACTIVESKIN = 19;
        public const int ABOUT_COPYR_WEBSTER = 20;
        public const int ABOUT_VERSIONWEBSTER = 21;
        /// <summary>
        /// ABOUT_VPS and IDI_ROUT_PAGE6 are both 22. Changing one of them alone would split what is
        /// now a single shared key.
        /// </summary>
        public const int ABOUT_VPS = 22;
        public const int IDI_ROUT_PAGE6 = 22;
        public const int ABOUT_VPSVERSION = 23;
        public const int ABOUT_VPSFAILED = 24;
        public const int ABOUT_VPSCOMPILE = 25;
        public const int IDS_SKIN_NAME = 26;
        public const int IDS_SKIN_AUTHOR = 27;
        public const int IDS_SKIN_APPLICATION = 28;
        public const int IDS_WHATSTHIS = 29;
        public const int RES_INFECTEDSTR = 30;
        public const int RES_ERROR = 31;
        public const int RES_OK = 32;
        public const int OPER_MOVE = 33;
        public const int OPER_MOVEERR = 34;
        public const int OPER_REPAIR = 35;
        public const int OPER_REPAIRERR = 36;
        public const int OPER_DELETE = 37;
        public const int OPER_DELETEERR = 38;
        public const int OPER_TREZOR = 39;
        public const int OPER_TREZORERR = 40;
        public const int ABOUT_XTTOOLKIT = 41;
        public const int ABOUT_COPYR_XTTOOLKIT = 42;
        public const int ABOUT_COPYR_UNRAR = 43;
        public const int ABOUT_KEY = 44;
        public const int ABOUT_KEYEXPIRATION = 45;
        public const int ABOUT_KEYPRODUCT = 46;
        public const int ABOUT_KEYCUSTOMER = 47;
        public const int HELP_AVAIL = 48;
        public const int HELP_NA = 49;
        public const int MENU_ABOUT = 50;
        public const int MENU_TASK_NEW = 51;
        public const int MENU_TASK_EDIT = 52;
        public const int MENU_TASK_RUN = 53;
        public const int MENU_TASK_DELETE = 54;
        public const int MENU_SESSION_DELETE = 55;
        public const int MENU_RES_DELETE = 56;
        public const int MENU_RES_REPAIR = 57;
        public const int MENU_RES_MOVE = 58;
        public const int MENU_RES_SCAN = 59;
        public const int MENU_RES_TREZOR = 60;
        public const int MENU_SESSION_RESULTS = 61;
        public const int MENU_SESSION_PAUSE = 62;
        public const int MENU_SESSION_STOP = 63;
        public const int MENU_TASKCOPY = 64;
        public const int MENU_REFRESH = 65;
        public const int CAP_EX_INCLUDE = 66;
        public const int CAP_EX_EXCLUDE = 67;
        public const int CAP_STD_EXCEPTIONS = 68;
        public const int CAP_EX_USERNAME = 69;
        public const int IDS_VELRAREN32 = 70;
        public const int IDS_UNNAMED = 71;
        public const int ABOUT_HOMEEDITION = 72;
        public const int IDC_REFRESH = 73;
        public const int CAP_EX_ADDRESS = 73;
        public const int LANGUAGE_ID = 74;
        public const int IDS_IDOK = 75;
        public const int IDS_INTERNALERROR = 76;
        public const int IDS_ENGINEERROR = 77;
        public const int IDS_ENGERRSUBJ = 78;
        public const int IDS_ENGERRTEXT = 79;
        public const int IDR_MAINFRAME = 80;
        public const int IDS_ENHUI = 81;
        public const int IDS_NOTASK = 82;
        public const int IDS_CRASHSUBJ = 83;
        public const int IDS_CRASHTEXT = 84;
        public const int IDS_READY = 85;
        public const int MENU_SCHED_NEW = 86;
        public const int MENU_SCHED_EDIT = 87;
        public const int MENU_SCHED_DELETE = 88;
        public const int MENU_TASK_PAUSE = 89;
        public const int MENU_TASK_CONTINUE = 90;
        public const int MENU_TASK_STOP = 91;
        public const int MENU_SESSION_CONTINUE = 92;
        public const int MENU_TASK_RESDEFAULT = 93;
        public const int MENU_TASK_RESUNMARK = 94;
        /// <summary>
        /// RJS_PAGE1_CAP is 95, and both the IDS_ and plain forms of the page 2 caption are 96. The
        /// two page captions stay one apart.
        /// </summary>
        public const int RJS_PAGE1_CAP = 95;
        public const int IDS_RJS_PAGE2_CAP = 96;
        public const int RJS_PAGE2_CAP = 96;
        /// <summary>
        /// The LIC_ block runs from 97 to 115 and overlaps dialog, icon and bitmap ids of the same
        /// value, such as 101, 102 and 105. Lookups that mix these kinds cannot be keyed by number
        /// alone.
        /// </summary>
        public const int LIC_SERVER = 97;
        public const int LIC_EXCHANGE = 98;
        public const int LIC_NOTES = 99;
        public const int LIC_CVP = 100;
        /// <summary>
        /// Value 101 is carried by a dialog, an icon and a license string at once. Keeping the
        /// value unchanged keeps all three lookups pointing at their current entries.
        /// </summary>
        public const int IDD_ERRORDLG = 101;
        public const int IDI_VELRAREN32 = 101;
        public const int LIC_PROXY = 101;
        public const int IDD_ABOUTDLG = 102;
        public const int IDR_TRAY_MENU = 102;
        public const int LIC_ENGINE = 102;
        public const int LIC_WORKSTATION = 103;
        public const int IDD_AVCLUSWZ_PAGE2 = 104;
        public const int LIC_CLIENT = 104;
        public const int IDI_KEY = 105;
        public const int IDD_AVCLUSWZ_PAGE4 = 105;
        public const int LIC_NEVEREXPIRE = 105;
        public const int IDI_USER = 106;
        public const int IDD_AVCLUSWZ_PAGE3 = 106;
        public const int ABOUT_KEYTYPE = 106;
        public const int IDD_VIRUSDLG = 107;
        public const int LIC_SITE = 107;
        public const int IDD_AVCLUSWZ_PAGE6 = 108;
        public const int LIC_RELEASE = 108;
        public const int IDD_WAIT = 109;
        public const int LIC_OEM = 109;
        public const int IDB_DISKETTE = 110;
        public const int LIC_SCHOOL = 110;
        public const int IDD_RES_SEL_FOLDER = 111;
        public const int LIC_TIME = 111;
        public const int LIC_DEVELOPER = 112;
        public const int IDD_SKINABOUTDLG = 113;
        public const int LIC_DEMO = 113;
        public const int LIC_BETA = 114;
        public const int ID_LOGVIEWER = 115;
        public const int LIC_HOME = 115;
        /// <summary>
        /// From here to 131 most values appear two or three times under different prefixes (IDB_,
        /// IDS_, BUTTON_, IDI_). Moving one name off its shared value means choosing a number that
        /// none of the others in the same lookup use.
        /// </summary>
        public const int MENU_RESULTS_PRINT = 116;
        public const int IDB_EXPLORER_REMOTE = 117;
        public const int IDS_PAGE = 117;
        public const int IDB_EXPLORER_CDROM = 118;
        public const int IDS_TASK = 118;
        public const int IDB_EXPLORER_FIXED = 119;
        public const int IDS_DATE = 119;
        public const int IDB_EXPLORER_REMOVABLE = 120;
        public const int IDS_PRINTJOB = 120;
        public const int IDI_EXCL_SMALL = 120;
        public const int IDB_FOLDERCLOSE = 121;
        public const int BUTTON_PRINT = 121;
        public const int IDI_UPGRADE = 121;
        public const int IDB_FOLDEROPEN = 122;
        public const int BUTTON_FILTER = 122;
        public const int IDI_RENEW = 122;
        public const int BUTTON_SETTINGS = 123;
        public const int IDI_UNINSTALL = 123;
        public const int BUTTON_IAVS = 124;
        public const int IDI_EXPAND_NORM = 124;
        public const int BUTTON_NEW = 125;
        public const int IDI_EXPAND_HIGH = 125;
        public const int BUTTON_EDIT = 126;
        public const int IDI_SHRINK_NORM = 126;
        public const int BUTTON_DELETE = 127;
        public const int IDI_SHRINK_HIGH = 127;
        public const int BUTTON_MOVE = 128;
        public const int BUTTON_REPAIR = 129;
        public const int IDR_SIMPLESTANDARD = 129;
        public const int IDD_SIMPLERESULTSDLG = 130;
        public const int IDB_CHEST_LISTVIEW = 130;
        /// <summary>
        /// 130 and 131 are each shared by four names across the results dialog, chest view, menu,
        /// toolbar and buttons.
        /// </summary>
        public const int BUTTON_CHEST = 130;
        public const int IDR_SIMPLERESULTSMENU = 131;
        public const int IDI_ASWAVAST_KEY = 131;
        public const int IDB_ROUT_IGMLIST1 = 131;
        public const int BUTTON_SCAN = 131;
        public const int ID_EDIT_LOG_FILTER = 132;
        public const int IDD_ASWAVAST_REGISTRATION_DLG = 132;
        public const int IDI_ASWAVAST_STOP = 132;
        public const int IDD_SELECTPROF = 133;
        public const int IDR_SIMPLERESULTSTOOLBAR = 133;
        public const int ID_EDIT_LOG_FIND = 133;
        public const int IDI_ASWAVAST_CONTINUE = 133;
        public const int IDD_DELETEDLG = 134;
        public const int IDI_ROUT_PROFILE = 134;
        public const int ID_FILE_EXPORTCURRENTLIST = 134;
        public const int ID_FILE_EXPORTSELECTEDLINES = 135;
        public const int IDD_ADD_OUT_FOLDER = 135;
        public const int IDD_SKINVIRUSDLG = 136;
        public const int ID_FILE_DELETECURRENTLOG = 136;
        public const int IDD_AVUINT_SETNATIVESCAN = 136;
        public const int BUTTON_PAUSE = 137;
        public const int BUTTON_STOP = 138;
        public const int IDR_SIMPLEMAINTOOLBAR = 139;
        public const int BUTTON_CONTINUE = 139;
        public const int IDD_SKINDELETEDLG = 140;
        public const int ABOUT_NOKEY = 140;
        public const int IDD_MOVEDLG = 141;
        public const int IDR_SIMPLEMAINMENU = 141;
        public const int MENU_SESSION_PROPERTIES = 141;
        public const int IDD_SKINMOVEDLG = 142;
        public const int MENU_SESSION_REPORT = 142;
        /// <summary>
        /// ID_DLG_ENHANCE starts a run of dialog command ids, 144 to 148, which sit on the same
        /// values as chest icons and about-box strings.
        /// </summary>
        public const int IDS_MOREINFO = 143;
        public const int ID_DLG_ENHANCE = 144;
        public const int IDS_ENTERADDRESS = 144;
        public const int ID_DLG_PROPERTIES = 145;
        public const int IDI_CHEST_ICON1 = 145;
        /// <summary>
        /// Value 145 has four names: a dialog command, a chest icon, a virus message and a network
        /// alert test string.
        /// </summary>
        public const int IDS_VIRUSMESSAGE2 = 145;
        public const int IDS_NETALERTTEST = 145;
        public const int ID_DLG_ABOUT = 146;
        public const int IDI_CHEST_ICON2 = 146;
        public const int ABOUT_PROFESSIONAL = 146;
        public const int ID_DLG_SETLAYOUT = 147;
        public const int IDI_CHEST_ICON3 = 147;
        public const int ABOUT_XERCES = 147;
        public const int ID_DLG_VERSIONS = 148;
        public const int IDI_CHEST_ICON4 = 148;
        public const int ABOUT_SUPPORT = 148;
        public const int IDR_SIMPLESTANDARD_RUNNING = 148;
        public const int IDD_CHEST_FILEPROPDLG = 149;
        public const int ABOUT_USERFORUM = 149;
        public const int ABOUT_BUY = 150;
        public const int ABOUT_REGISTER = 151;
        public const int ABOUT_KEYUPDATE = 152;
        /// <summary>
        /// 153 to 155 are shared between task configuration dialogs, chest commands and the alert
        /// menu entries.
        /// </summary>
        public const int IDD_TCFG_TASK = 153;
        public const int ID_FILE_SETNEWCHESTSERVER = 153;
        public const int MENU_ALERT_NEW = 153;
        public const int IDD_TCFG_PACK = 154;
        public const int IDR_HEARTBEAT = 154;
        public const int MENU_ALERT_EDIT = 154;
        public const int IDD_CHEST_SCANDLG = 155;
        public const int MENU_ALERT_DELETE = 155;
        public const int IDM_DISKC = 156;
        public const int CAP_SELECTEDALERTS = 156;
        public const int IDM_SETTINGS = 157;
        public const int IDD_INTERACTIVEDLG = 158;
        public const int CAP_ALERTS = 158;
        public const int IDD_REPAIRDLG = 159;
        public const int CAP_BROWSECOMPUTER = 159;
        public const int IDB_STATE = 160;
        public const int BUTTON_LICENSE = 160;
        /// <summary>
        /// IDI_ICONCHECK and CAP_ADMININSTALL are both 161.
        /// </summary>
        public const int IDI_ICONCHECK = 161;
        public const int CAP_ADMININSTALL = 161;
        public const int MENU_LICFILE = 162;
        public const int IDD_UNICODE_DIALOG_TREE = 163;
        public const int IDS_SHUTDOWN = 163;
        public const int IDS_UNKNOWN = 164;
        public const int IDS_BUTTON_START = 165;
        public const int IDM_TASKCREATENEW = 166;
        public const int IDM_TASKSEDIT = 167;
        public const int IDS_BUTTON_PAUSE = 167;
        public const int ID_TASKS_DELETE = 168;
        public const int IDS_BUTTON_PAUSE_ON = 168;
        public const int ID_TASKSTART = 169;
        public const int IDS_RECOMMENDEDACTION = 169;
        public const int IDM_TASK_PAUSE = 170;
        public const int IDR_ACCELERATOR1 = 170;
        public const int IDD_PROCESSDLG = 171;
        public const int IDB_RESULT_REPAIRED = 172;
        public const int IDM_TASK_CONTINUE = 173;
        public const int IDM_TASK_STOP = 174;
        /// <summary>
        /// 175 is skipped: IDM_TASK_STOP is 174 and IDM_ALLMEDIA is 176.
        /// </summary>
        public const int IDM_ALLMEDIA = 176;
        public const int IDR_SIMPLEMAINTOOLBAR_B = 177;
        public const int IDB_GREENBALL = 178;
        public const int IDB_VPS = 179;
        public const int ID_FILE_PROPERTIES = 180;
        public const int ID_FILE_DELETE = 181;
        public const int ID_SESSIONS_DELETE = 182;
        public const int ID_FILE_SCAN = 182;
        public const int ID_SESSIONS_SHOWRESULTS = 183;
        public const int ID_FILE_RESTORE = 183;
        public const int IDD_TCFG_RESULTS = 184;
        public const int ID_FILE_ADD = 184;
        public const int ID_FILE_EXTRACT = 185;
        /// <summary>
        /// 186 is skipped between ID_FILE_EXTRACT at 185 and ID_RESULTS_DELETEFILE at 187.
        /// </summary>
        public const int ID_RESULTS_DELETEFILE = 187;
        public const int ID_RESULTS_REPAIRFILE = 188;
        public const int ID_RESULTS_MOVE = 189;
        /// <summary>
        /// 190 to 194 each pair an item from the results or media menus with an RWS page caption,
        /// RWS_CAP_PAGE1 to RWS_CAP_PAGE5.
        /// </summary>
        public const int ID_RESULTS_MOVETOCHEST = 190;
        public const int IDD_HOMEED_INFO = 190;
        public const int RWS_CAP_PAGE1 = 190;
        public const int ID_RESULTS_SCANFILE = 191;
        public const int RWS_CAP_PAGE2 = 191;
        public const int IDM_DISKETTES = 192;
        public const int RWS_CAP_PAGE3 = 192;
        public const int IDM_CDDVD = 193;
        public const int RWS_CAP_PAGE4 = 193;
        public const int IDR_SIMPLERESULTSMENU2 = 194;
        public const int RWS_CAP_PAGE5 = 194;
        public const int ID_ACTION = 195;
        public const int IDB_RESULT_NORMAL = 196;
        public const int IDS_MULTISELECTION = 197;
        public const int ID_SESSIONS_PAUSE = 198;
        public const int IDS_NOSELECTION = 198;
        public const int ID_SESSIONS_STOP = 199;
        public const int ID_SESSIONS_DS = 200;
        /// <summary>
        /// The IDS_TYPE_ infection-type strings run from 200 to 209. They share values with session
        /// commands and license-expiry dialogs, such as 200 with IDD_LICEXPIRING and 203 with
        /// IDD_TRIALEXPIRED.
        /// </summary>
        public const int IDS_TYPE_VIRUS = 200;
        public const int IDD_LICEXPIRING = 200;
        public const int IDS_TYPE_INET_WORM = 201;
        public const int IDD_LICEXPIRED = 201;
        /// <summary>
        /// Value 202 has four names: two bitmaps, a type string and a trial-expiring dialog.
        /// </summary>
        public const int IDB_BITMAP1 = 202;
        public const int IDB_MEMORY = 202;
        public const int IDS_TYPE_TROJAN = 202;
        public const int IDD_TRIALEXPIRING = 202;
        public const int ID_VIEW_ENHANCEDTOOLBAR = 203;
        public const int IDS_TYPE_ADWARE = 203;
        public const int IDD_TRIALEXPIRED = 203;
        public const int ID_VIEW_TASKSTOOLBAR = 204;
        public const int IDS_TYPE_SPYWARE = 204;
        public const int ID_VIEW_SESSIONSTOOLBAR = 205;
        public const int IDS_TYPE_DROPER = 205;
        public const int ID_VIEW_RESULTSTOOLBAR = 206;
        public const int IDS_TYPE_KIT = 206;
        public const int IDS_TYPE_JOKE = 207;
        public const int IDD_TYPES = 208;
        public const int IDS_TYPE_DANGEROUS_ONLY = 208;
        public const int ID_DLG_VIEWSCANREPORTS = 209;
        public const int IDS_TYPE_DIALER = 209;
        public const int ID_FILE_VPSUPDATE = 210;
        public const int CAP_WS_TYPE = 210;
        public const int IDD_PROBLEMDLG = 211;
        public const int IDS_WS_TYPE_HERE = 211;
        public const int ID_SESSIONS_CONTINUE = 212;
        public const int CAP_WS_URL = 212;
        public const int IDI_ICON1 = 213;
        public const int IDR_SIMPLE_MAINFRAME = 213;
        public const int IDS_WS_URL_HERE = 213;
        public const int IDM_TASKS_RESUNMARK = 214;
        public const int IDS_FOUND_WORM = 215;
        /// <summary>
        /// The IDS_FOUND_ strings do not have one value each: 217 is both WORM2 and MALWARE, and
        /// 219 is both MALWARE3 and SPYWARE.
        /// </summary>
        public const int IDD_PRG_E_UPDATE = 216;
        public const int IDS_FOUND_TROJAN = 216;
        public const int IDS_FOUND_WORM2 = 217;
        public const int IDS_FOUND_MALWARE = 217;
        public const int IDS_FOUND_ADWARE = 218;
        public const int IDM_DISKETTEA = 219;
        public const int IDS_FOUND_MALWARE3 = 219;
        public const int IDS_FOUND_SPYWARE = 219;
        public const int IDD_FILTERDLG = 220;
        public const int ABOUT_VELRAREN = 220;
        public const int ID_VIEW_LOGDIALOGUE = 221;
        public const int ABOUT_COPYR_7ZIP = 222;
        /// <summary>
        /// Values 223 to 229 are unused, and IDB_BITMAP2 jumps to 230, which it shares with
        /// OPER_WILLBEDELETED.
        /// </summary>
        public const int IDB_BITMAP2 = 230;
        /// <summary>
        /// The OPER_WILLBE*, OPER_MARKEDTO* and OPER_CANCELED strings run from 230 to 241 without a
        /// gap. Their values also serve as scan menu and toolbar ids.
        /// </summary>
        public const int OPER_WILLBEDELETED = 230;
        public const int OPER_WILLBEMOVED = 231;
        public const int OPER_WILLBEREPAIRED = 232;
        public const int OPER_WILLBECHESTED = 233;
        public const int IDD_SCHEDEVENT = 234;
        public const int OPER_REPAIRED_MINORDIFF = 234;
        public const int OPER_WILLBEREPAIRED_MINORDIFF = 235;
        public const int IDR_SIMPLESCANMENU = 236;
        public const int OPER_MARKEDTODELETE = 236;
        public const int ID_Menu237 = 237;
        public const int OPER_MARKEDTOMOVE = 237;
        public const int ID_SIMPLESCAN_SUSPEND = 238;
        public const int OPER_MARKEDTOREPAIR = 238;
        public const int ID_SIMPLESCAN_STOP = 239;
        public const int OPER_MARKEDTOCHEST = 239;
        public const int ID_SIMPLESCAN_PAUSE = 240;
        public const int OPER_MARKEDTOREPAIR_MINORDIFF = 240;
        /// <summary>
        /// IDR_TOOLBAR1, IDR_SIMPLESCANTOOLBAR and OPER_CANCELED all equal 241.
        /// </summary>
        public const int IDR_TOOLBAR1 = 241;
        public const int IDR_SIMPLESCANTOOLBAR = 241;
        public const int OPER_CANCELED = 241;
        public const int IDR_SIMPLESCANTOOLBAR_B = 242;
        public const int IDD_PRG_APPEARANCE = 243;
        public const int IDD_TCFG_SENS = 245;
        public const int IDS_TYPE_ROOTKIT = 245;
        public const int IDS_TYPE_EXPLOIT = 246;
        public const int IDI_ICON2 = 248;
        public const int IDI_ABOUT = 248;
        public const int IDI_AD1 = 249;
        public const int IDI_AD2 = 250;
        public const int IDI_AD3 = 251;
        public const int IDI_AD4 = 252;
        public const int IDI_LOG_ICON1 = 253;
        public const int IDR_LOG_MAINFRAME = 254;
        /// <summary>
        /// Value 255 has three names: ID_HELP_ABOUTAVAST, IDS_READ_FAQ and IDS_READ_FAQ_LINK.
        /// </summary>
        public const int ID_HELP_ABOUTAVAST = 255;
        public const int IDS_READ_FAQ = 255;
        public const int IDS_READ_FAQ_LINK = 255;
        public const int IDD_PRG_E_PROXY = 256;
        public const int ID_SIMPLESCAN_START = 257;
        public const int IDI_PROXY = 257;
        public const int IDD_SCHEDEVENTS = 258;
        public const int ID_REFRESH = 259;
        public const int ID_DLG_VIRUS_LIST = 260;
        public const int IDI_VIRUS_SEARCH = 261;
        public const int IDD_ASWSIMPLE_VIRUSLIST = 262;
        public const int IDI_FSESSIONS = 263;
        public const int IDI_FTASKS = 264;
        public const int IDI_FAPPEAR = 265;
        public const int IDI_FVPS = 266;
        public const int IDB_BITMAP3 = 267;
        public const int IDD_PSWD_ENTER = 268;
        public const int IDD_PSWD_CHANGE = 269;
        public const int IDM_SCHED_NEW = 270;
        public const int IDM_SCHED_EDIT = 271;
        public const int IDM_SCHED_DELETE = 272;
        public const int IDI_AREAS = 273;
        public const int IDI_EXCLUSIONS = 274;
        public const int IDI_PACKERS = 275;
        public const int IDI_REPORT = 276;
        public const int IDI_RESULTS = 277;
        public const int IDI_SCHED = 278;
        public const int IDI_SSAVER = 279;
        public const int IDI_TASK = 280;
        public const int IDI_FILETYPE = 281;
        public const int IDI_RESULT_INFECTED = 282;
        public const int IDD_TCFG_ENGINES = 283;
        public const int IDI_SENSITIVE = 283;
        public const int IDB_RESULT_MOVED = 284;
        public const int IDI_PROVIDER = 285;
        public const int IDD_ASWSIMPLE_INEWS = 286;
        public const int ID_DLG_INEWS = 289;
        public const int ID_DLG_SHEDULESTARTUPSCAN = 290;
        public const int IDD_INTEGREPAIR = 290;
        public const int ID_DLG_LOGVIEWER = 291;
        public const int IDI_CONFIRM = 291;
        public const int IDM_SCHED_BOOT = 292;
        public const int ID_HELP_README = 293;
        public const int IDI_FSCHEDULER = 293;
        public const int IDB_RESULT_DELETED = 294;
        public const int ID_HELP_LICENSE = 294;
        public const int IDI_FNEWS = 294;
        public const int IDI_DONE = 295;
        public const int IDS_EXP_PRO = 295;
        public const int IDI_FAILED = 296;
        public const int IDS_EXP_PRO2 = 296;
        public const int IDS_EXP_PRO_DEMO = 296;
        public const int IDI_PAUSED = 297;
        public const int IDI_PLAY = 298;
        public const int IDI_CANCELED = 299;
        /// <summary>
        /// IDI_INTEG_0 to IDI_INTEG_4 are the consecutive values 301 to 305, so the index n maps to
        /// 301 + n. For example, IDI_INTEG_3 is 304. Value 300 is not used.
        /// </summary>
        public const int IDI_INTEG_0 = 301;
        public const int IDD_RSTD_PAGE2 = 302;
        public const int IDI_INTEG_1 = 302;
        public const int IDD_RSTD_ADD = 303;
        public const int IDI_INTEG_2 = 303;
        public const int IDI_INTEG_3 = 304;
        public const int IDI_ICON8 = 305;
        public const int IDI_INTEG_4 = 305;
        public const int IDI_AD5 = 306;
        public const int IDI_APPEAR = 307;
        public const int IDI_LANG = 308;
        public const int IDI_SOUND = 309;
        public const int IDI_UPDATE = 310;
        public const int ID_WHATISVRDB = 311;
        public const int IDD_VIRUSWARN = 312;
        public const int IDM_TASKS_RESDEFAULT = 315;
        public const int IDM_SYNCERPRG = 316;
        public const int IDD_DEFAULT_EXTENSIONS = 317;
        public const int IDM_OTHER = 318;
        public const int ID_VIEW_REFRESH = 319;
        public const int ID_SELECTALL = 320;
        public const int IDI_ROUT_PAGE1 = 321;
        public const int ID_INVERTSELECTION = 321;
        public const int ID_PRINT = 323;
        public const int ID_DLG_PROGRAMUPDATE = 324;
        public const int IDI_RESDEFRUN = 325;
        public const int IDI_RESRUN = 326;
        public const int IDI_ICON4 = 327;
        public const int IDI_RESDEF = 327;
        public const int IDI_CHECK = 328;
        public const int IDI_COMMON = 329;
        public const int ID_ACTION_DELETE = 330;
        public const int IDD_UPDATE_DETAILS = 330;
        public const int ID_ACTION_REPAIR = 331;
        public const int ID_ACTION_MOVE = 332;
        public const int ID_ACTION_CHEST = 333;
        public const int ID_ACTION_SCAN = 334;
        public const int IDD_PRG_E_LOG = 336;
        public const int ID_INTEGMERGE = 337;
        public const int ID_VIEW_VPSFILETOOLBAR = 337;
        public const int ID_VRDB = 338;
        public const int ID_VIEW_CHESTTOOLBAR = 338;
        public const int IDM_SESSION_REPORT = 339;
        /// <summary>
        /// Value 340 has three names: ID_IAVS_PROG, IDC_ACTKEY and IDC_REGISTRATION.
        /// </summary>
        public const int ID_IAVS_PROG = 340;
        public const int IDC_ACTKEY = 340;
        public const int IDC_REGISTRATION = 340;
        public const int ID_VIRUSES_FILTER = 341;
        public const int IDR_SCHEDULER = 341;
        public const int IDM_PRGFOLDERS = 342;
        public const int ID_DLG_INTRODUCTORYHELP = 342;
        public const int ID_DLG_HELP = 343;
        public const int ID_DLG_IAVSUPDATE = 344;
        public const int ID_DLG_VIRUSCHEST = 345;
        public const int ID_DLG_EXIT = 346;
        public const int ID_PROPERTIES = 347;
        public const int ID_DLG_UPDATING = 347;
        public const int ID_VIEW_SCHEDULERTOOLBAR = 348;
        public const int IDB_MAPI = 349;
        public const int IDM_MAPI = 350;
        public const int IDM_SMTP = 351;
        public const int IDD_MAPISETTINGS = 351;
        public const int IDD_SMTPSETTINGS2 = 352;
        public const int ID_FILE_SETTINGS353 = 353;
        public const int IDD_BUYME = 353;
        public const int IDB_PROF = 354;
        public const int IDD_ENTERNETALERT = 354;
        public const int ID_HELP_SUPPORT = 355;
        public const int IDI_MAILALERT = 355;
        public const int IDB_WAREZ = 356;
        public const int ID_USERFORUM = 356;
        public const int ID_HOMEPAGE = 357;
        public const int ID_SUPPORT = 358;
        public const int ID_BUYAVAST = 359;
        public const int ID_REGISTRATION_REGISTRATIONFORM = 360;
        public const int ID_GETLICENSEKEY = 361;
        public const int IDM_ALERT_NEW = 362;
        public const int ID_MAILALERT_EDIT = 363;
        public const int ID_MAILALERT_DELETE = 364;
        public const int IDM_WINPOPUP = 365;
        public const int ID_SELECTSCANAREA_LOCALDISKS = 367;
        public const int ID_SELECTSCANAREA_FLOPPYDISKS = 368;
        public const int ID_SELECTSCANAREA_CUSTOMDIRECTORIES = 369;
        public const int IDD_CHEST_RESTORE_CONFIRM = 369;
        public const int ID_STARTSCAN_STARTSCANNER = 370;
        public const int ID_SELECTSCANLEVEL_THOROUGHT = 371;
        public const int ID_SELECTSCANLEVEL_STANDARD = 372;
        public const int ID_SELECTSCANLEVEL_QUICK = 373;
        public const int IDB_NET_USER = 374;
        public const int ID_STARTSCAN_SCANARCHIVE = 374;
        public const int IDD_ADMININSTALL = 375;
        public const int IDM_PRINTER = 376;
        public const int IDM_MESSENGER = 377;
        public const int ID_NETALERT_MESSENGER = 378;
        public const int ID_FILE_EMAILIT = 379;
        public const int IDD_PRG_ENHCD = 381;
        public const int IDD_SHUTDOWN = 382;
        public const int IDI_CONNECT = 383;
        public const int IDI_ICON5 = 384;
        public const int IDI_ENHCD = 384;
        public const int IDM_AUTOSTART = 385;
        public const int IDM_AUTOSTARTALL = 386;
        public const int ID_VIRUSCLEANER = 386;
        public const int IDD_CHESTSEND = 387;
        public const int IDI_EXPIRATION = 387;
        public const int IDI_ICON6 = 389;
        public const int IDI_WAIT = 389;
        public const int IDI_SMTPSETTINGS = 390;
        public const int IDB_DESCVIEW = 395;
        public const int IDI_BATICON = 401;
        public const int IDD_NOPROPS = 401;
        public const int MENU_PROPERTIES = 403;
        public const int IDI_PROCESS = 405;
        public const int IDD_RNS_PAGE1 = 419;
        public const int IDD_RNS_PAGE2 = 420;
        public const int IDI_RNS_ICON = 421;
        public const int IDI_RSB_ICON = 422;
        public const int IDI_RWS_ICON = 423;
        public const int IDD_SIMPLESTANDARD_DIALOG = 423;
        public const int IDD_SIMPLESTANDARD_RESIDENT = 424;
        /// <summary>
        /// The SIMPLESTANDARD animation icons are not in numeric order by suffix: ANIM2 is 426 and
        /// ANIM6 is 427. ANIM1 is far away at 1024.
        /// </summary>
        public const int IDI_SIMPLESTANDARD_ANIM2 = 426;
        public const int IDI_SIMPLESTANDARD_ANIM6 = 427;
        public const int IDI_SIMPLESTANDARD_ANIM3 = 428;
        public const int IDI_SIMPLESTANDARD_ANIM4 = 429;
        public const int IDI_SIMPLESTANDARD_ANIM5 = 430;
        public const int IDR_SIMPLESTANDARD_MAINFRAME = 431;
        public const int IDB_SIMPLESTANDARD_LEFT = 432;
        public const int IDB_LOG_WARNING = 434;
        public const int IDB_LOG_ERROR = 435;
        public const int IDI_SCHED_PAUSED = 435;
        public const int IDB_LOG_INFO = 436;
        /// <summary>
        /// IDI_SCHED_0 to IDI_SCHED_4 are 436 to 440, so the state n maps to 436 + n.
        /// IDI_SCHED_PAUSED sits just before them at 435.
        /// </summary>
        public const int IDI_SCHED_0 = 436;
        public const int IDI_ICON9 = 437;
        public const int IDI_SCHED_1 = 437;
        public const int IDI_SCHED_2 = 438;
        public const int IDI_SCHED_3 = 439;
        public const int IDI_SCHED_4 = 440;
        public const int ID_COPY = 450;
        /// <summary>
        /// The IDM_ session and result commands run from 500 to 509. Their order matches the MENU_
        /// entries that share the same names.
        /// </summary>
        public const int IDM_SESSION_RESULTS = 500;
        public const int IDM_SESSION_DELETE = 501;
        public const int IDM_RESULT_DELETE = 502;
        public const int IDM_RESULT_REPAIR = 503;
        public const int IDM_RESULT_MOVE = 504;
        public const int IDM_RESULT_TREZOR = 505;
        public const int IDM_RESULT_SCAN = 506;
        public const int IDM_SESSION_PAUSE = 507;
        public const int IDM_SESSION_STOP = 508;
        public const int IDM_TASKCOPY = 509;

        // simple
        public const int IDD_ASWSIMPLE_DIALOG = 600;
        public const int IDD_ASWSIMPLE_DUMMYDLG = 601;
        public const int ID_TEST_STOP = 650;
        public const int ID_TEST_PAUSE = 651;
        public const int ID_TEST_PAUSE_ON = 652;
        public const int ID_TEST_GOTOBACKGROUND = 653;
        public const int ID_TOOLS_EXIT = 654;
        public const int ID_HELP_FIRST = 655;
        public const int ID_SETTINGS_SETTINGS = 657;
        public const int ID_SETTINGS_RESIDENT = 658;
        public const int ID_SETTINGS_BOOTTIMESCAN = 659;
        public const int ID_TOOLS_PROGRAMSTATE = 660;
        public const int ID_TOOLS_TESTRESULTS = 661;
        public const int ID_TOOLS_SHOWREPORTS = 662;
        public const int ID_TOOLS_INEWS = 663;
        public const int ID_TOOLS_VIRUSDIALOG = 664;
        public const int ID_TOOLS_CHEST = 665;
        public const int ID_TOOLS_LOGVIEWER = 666;
        public const int ID_TOOLS_UPDATEVPS = 667;
        public const int ID_TOOLS_UPDATEPROGRAM = 668;
        public const int ID_TOOLS_GOTO_ENHANCED = 669;

        /// <summary>
        /// Control ids start here. 1000 alone carries eight names from different dialogs. Control
        /// ids only have to be unique within one dialog, so the same number can be reused across
        /// dialogs.
        /// </summary>
        public const int IDC_SKN_HYPERLINK = 999;
        public const int IDC_ERRORDLG_YES = 1000;
        public const int IDC_PROV_LIST = 1000;
        public const int IDC_SETUP = 1000;
        public const int IDD_RES_RICHED = 1000;
        public const int IDC_BOOTS = 1000;
        public const int IDC_NORMALSERVER = 1000;
        public const int IDC_BUTTON_STOP = 1000;
        public const int IDC_BUTTON1 = 1000;
        public const int IDC_ERRORDLG_NO = 1001;
        public const int IDC_TREE_FOLDERS = 1001;
        public const int IDC_ENDTASK = 1001;
        public const int IDC_LISTPRODUCTS = 1001;
        public const int IDC_UNINSTALL = 1001;
        public const int IDC_TEMPLATE = 1001;
        public const int IDC_PROGRAMS = 1001;
        public const int IDC_FORMAT2 = 1001;
        public const int IDC_LIST1 = 1001;
        public const int IDC_EDIT2 = 1001;
        public const int IDC_RADIO_SEL_TYPE = 1001;
        public const int IDC_AVNA_DEF_SYSTEM_FILES = 1001;
        public const int IDC_TERMINALSERVER = 1001;
        public const int IDC_BUTTON_BACKGROUND = 1001;
        public const int IDC_BUTTON2 = 1001;
        public const int IDC_ERRORDLG_HELP = 1002;
        public const int IDC_CONFIG = 1002;
        public const int IDC_BITMAP = 1002;
        public const int IDC_STATIC_ICON = 1002;
        public const int IDC_FORMAT3 = 1002;
        public const int IDC_EDIT3 = 1002;
        public const int IDC_RADIO_SEL_TYPE2 = 1002;
        public const int IDC_PROCESS = 1002;
        public const int IDC_STATIC_HOMEPAGEURL = 1002;
        public const int IDC_PROGRAMS2 = 1002;
        public const int IDC_DLLS = 1002;
        public const int IDC_BUTTON3 = 1002;
        public const int IDC_ERRORDLG_GRADIENT = 1003;
        public const int IDC_TASK_CAP = 1003;
        public const int IDC_IPADDRESS = 1003;
        public const int IDC_OPEN = 1003;
        public const int IDC_DOCUMENTS = 1003;
        public const int IDC_STATIC_ICON5 = 1003;
        public const int IDC_COMMENT = 1003;
        public const int IDC_EDITFILELIST = 1003;
        public const int IDC_PICTURE_STATIC = 1003;
        public const int IDC_PSW_NEW1 = 1003;
        public const int IDC_FILEBAN = 1003;
        public const int IDC_SLIDER_TYPEOFTEST = 1003;
        public const int IDC_SLIDER_RESIDENT_LEVEL = 1003;
        public const int IDC_WARNING = 1003;
        public const int IDC_ERRORDLG_TEXT = 1004;
        public const int IDC_PROV_NAME = 1004;
        public const int IDC_SUBNETMASK = 1004;
        public const int IDC_STATIC_ICON2 = 1004;
        public const int IDC_RENAME = 1004;
        public const int IDC_STATIC_CM = 1004;
        public const int IDC_BUTTONFILELIST = 1004;
        public const int IDC_PSW_NEW2 = 1004;
        public const int IDC_PROCBAN = 1004;
        public const int IDC_CHECK_HDD = 1004;
        public const int IDC_SHOWALL = 1004;
        public const int IDC_ERRORDLG_CONFIRMATION = 1005;
        public const int IDC_NETNAME = 1005;
        public const int IDC_STARTNOW = 1005;
        public const int IDC_32BIT = 1005;
        public const int IDC_DETAILS = 1005;
        public const int IDC_EDITSCAN = 1005;
        public const int IDC_TASK_CAP2 = 1005;
        public const int IDC_EDIT5 = 1005;
        public const int IDC_STATIC_MESSAGE = 1005;
        public const int IDC_CHECK_FLOPPY = 1005;
        public const int IDC_EXPIREDAYS = 1005;
        public const int IDC_SKINFORM = 1006;
        public const int IDC_FORMAT = 1006;
        public const int IDC_16BIT = 1006;
        public const int IDC_MSG_DELIVER = 1006;
        public const int IDC_STATIC_REG_INFO = 1006;
        public const int IDC_CHECK_CD_DVD = 1006;
        public const int IDC_FAQ_HYPERLINK = 1006;
        public const int IDC_ABOUTDLG_TREE = 1007;
        public const int IDC_PROV_STATUS = 1007;
        public const int IDC_WORKING = 1007;
        public const int IDC_ALLOW = 1007;
        public const int IDC_MSDOS = 1007;
        public const int IDC_MSG_DISCARD = 1007;
        public const int IDC_CHECK_SELECTFOLDER = 1007;
        public const int IDC_ABOUTDLG_WARNING = 1008;
        public const int IDB_ACTIVESKIN = 1008;
        public const int IDC_TASK_NAME = 1008;
        public const int IDC_DOMWARN = 1008;
        public const int IDC_DENY = 1008;
        public const int IDC_CREATED = 1008;
        public const int IDC_MSG_MOVE = 1008;
        public const int IDC_ASWAVAST_STOP = 1008;
        public const int IDC_EDIT_SELECTED_PATHS = 1008;
        public const int IDC_STATIC_BORDER = 1009;
        public const int IDC_SCAN_OPEN = 1009;
        public const int IDC_PSW_OLD = 1009;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_SPAM_GROUPBOX = 1009;
        public const int IDC_HEURISTIC_SLIDER = 1009;
        public const int IDC_EXCHANGE5 = 1009;
        public const int IDC_CHECK_TEST_ARCHIVES = 1009;
        public const int IDD_SKINS_DLG = 1010;
        public const int IDC_LAST_INF = 1010;
        public const int IDC_ANSW_YES = 1010;
        public const int IDC_WSH = 1010;
        public const int IDC_FOLDER_BROWSE = 1010;
        public const int IDC_STATIC_BORDER5 = 1010;
        public const int IDC_REGISTRATIONNR_EDIT = 1010;
        public const int IDC_PSW_CURRENT = 1010;
        public const int IDC_IGNORE = 1010;
        public const int IDC_EXCHANGE2K = 1010;
        public const int IDC_EDIT_TESTED_FILE = 1010;
        public const int IDC_STATIC_OWN = 1010;
        public const int IDD_SKINSKINS_DLG = 1011;
        public const int IDC_LAST_SCAN_CAP = 1011;
        public const int IDC_ANSW_NO = 1011;
        public const int IDC_NOTE_INBOUND = 1011;
        public const int IDC_SMTP2K = 1011;
        public const int IDC_EDIT_NAME1 = 1011;
        public const int IDC_SKIPSYSTEMDLLS = 1011;
        public const int IDC_SKINS = 1012;
        public const int IDC_LAST_INF_CAP = 1012;
        public const int IDC_EXCEPTIONS = 1012;
        public const int IDC_NOTE_INFECTED = 1012;
        public const int IDC_ISA = 1012;
        public const int IDC_AVPOPWIZ = 1012;
        public const int IDC_EDIT_NAME2 = 1012;
        public const int IDC_CONFIG_CAP = 1013;
        public const int IDC_INFO = 1013;
        public const int IDC_NOTE_CLEAN = 1013;
        public const int IDC_SHAREPOINT = 1013;
        public const int IDC_EDIT_NAME3 = 1013;
        public const int IDC_WEBSTERPRO = 1014;
        public const int IDC_CONFIG_TEXT_CAP = 1014;
        public const int IDC_STARTSERV = 1014;
        public const int IDC_SCAN_ONATTACH = 1014;
        public const int IDC_TASK_NAME2 = 1014;
        public const int IDC_AVNA_21 = 1014;
        public const int IDC_STARTSIMPLE = 1014;
        public const int IDC_EDIT_NAME4 = 1014;
        public const int IDC_EDIT_WEBSTERHELP = 1015;
        public const int IDC_BANNER = 1015;
        public const int IDC_PROP_TAB = 1015;
        public const int IDC_OVERWRITE = 1015;
        public const int IDC_AVNA_22 = 1015;
        public const int IDC_EDIT_VALUE1 = 1015;
        public const int IDR_TBWHELP = 1016;
        public const int IDC_COMPLETE = 1016;
        public const int IDC_SHOW_INFO = 1016;
        public const int IDC_LAST_INF_CAP2 = 1016;
        public const int IDC_DOMINO = 1016;
        public const int IDC_SETPWD = 1016;
        public const int IDC_EDIT_VALUE2 = 1016;
        public const int IDC_PLAY = 1017;
        public const int IDC_TREE = 1017;
        public const int IDC_SHOW_TRAYICON = 1017;
        public const int IDC_LAST_INF2 = 1017;
        public const int IDC_CVP = 1017;
        public const int IDC_OUTLOOK = 1017;
        public const int IDC_EDIT_VALUE3 = 1017;
        public const int IDC_PAUSE = 1018;
        public const int IDC_DISPLAY = 1018;
        public const int IDC_SHOW_SPLASH = 1018;
        public const int IDC_EDITTASK = 1018;
        public const int IDC_SB = 1018;
        public const int IDC_EDIT_VALUE4 = 1018;
        public const int IDC_STOP = 1019;
        public const int IDC_TAB = 1019;
        public const int IDC_SHAREPOINT2K3 = 1019;
        public const int IDC_INETMAIL = 1019;
        public const int IDC_STATIC_TESTEDFILECAPTION = 1019;
        public const int IDC_RESULTS = 1020;
        public const int IDC_EDIT = 1020;
        public const int IDC_INTERACTIVE = 1020;
        public const int IDC_MAPI_PROFILE = 1020;
        public const int IDC_LAST_INF_CAP3 = 1020;
        public const int IDC_DISABLEANIM = 1020;
        public const int IDC_ARCHIVES = 1020;
        public const int IDC_STATIC_BLOCK1 = 1020;
        public const int IDC_FIND = 1021;
        public const int IDC_MAPI_PASSWORD = 1021;
        public const int IDC_LAST_INF3 = 1021;
        public const int IDC_SB2 = 1021;
        public const int IDC_P2PIM = 1021;
        public const int IDC_STATIC_BLOCK2 = 1021;
        public const int IDC_LIST = 1022;
        public const int IDC_OPEN_EXTENSIONS = 1022;
        public const int IDC_PROFILE_BROWSE = 1022;
        public const int IDC_STATIC_BLOCK3 = 1022;
        public const int IDC_INETMAIL2 = 1022;
        public const int IDC_WEBSHIELD = 1022;
        public const int IDC_CFG_TREE = 1023;
        public const int IDC_NOTE_OUTBOUND = 1023;
        public const int IDC_STATIC_BLOCK4 = 1023;
        public const int IDC_ALLFILES = 1024;
        public const int IDC_START = 1024;
        public const int IDI_SIMPLESTANDARD_ANIM1 = 1024;
        public const int IDC_PICTURE_STATIC2 = 1024;
        public const int IDC_SELECTED = 1025;
        public const int IDC_ANIMATE_EARTH = 1025;
        public const int IDC_AVNA_PATH = 1025;
        public const int IDC_EDIT_VALUE5 = 1025;
        public const int IDC_STARTPROTECT = 1026;
        public const int IDC_CFG_HELP = 1026;
        public const int IDC_CFG_SPEED = 1026;
        public const int IDC_STORE_FOLDER = 1026;
        public const int IDC_GRADIENT = 1026;
        public const int IDC_AVNA_ADVANCED_MODE = 1026;
        public const int IDC_EDIT_NAME5 = 1026;
        public const int IDC_BROWSE = 1027;
        public const int IDC_CFG_ADVANCED = 1027;
        public const int IDC_EDIT_FOLDER = 1027;
        public const int IDC_MOVE_FLDR = 1027;
        public const int IDC_AVNA_DEF_ACTION = 1027;
        public const int IDC_SUMMARY = 1028;
        public const int IDI_FOLDERTASKS = 1028;
        public const int IDC_CFG_NAME = 1028;
        public const int IDC_EDIT_ADDRESS = 1028;
        public const int IDC_STORE_VIRUSES = 1028;
        public const int IDC_AVNA_DEF_SF_STATIC = 1028;
        public const int IDC_LOCAL = 1029;
        public const int IDC_CFG_SSAVERS = 1029;
        public const int IDC_CFG_COMMENT = 1029;
        public const int IDC_FOLDER_LABEL = 1029;
        public const int IDC_REMOTE = 1030;
        public const int IDC_CFG_SETTINGS = 1030;
        public const int IDC_FLDRTREE = 1030;
        public const int ID_AVNA_UNSHEDULE = 1030;
        public const int IDC_FLOPPY = 1031;
        public const int IDD_TCFG_WRAP = 1031;
        public const int IDC_CFG_SCAN = 1031;
        public const int IDC_AVNA_ARCHIVES = 1031;
        public const int IDC_CDROM = 1032;
        public const int IDD_TCFG_WIZ = 1032;
        public const int IDC_CFG_REPEATSCAN = 1032;
        public const int IDC_PROFILE = 1032;
        public const int IDC_STATIC_BORDER1 = 1033;
        public const int IDC_CURRENTTESTPATH = 1033;
        public const int IDD_TCFG_ADD = 1033;
        public const int IDC_PWD = 1033;
        public const int IDD_TCFG_TREE = 1034;
        public const int IDC_ENABLESKINS = 1034;
        public const int IDD_CFG_TREE = 1034;
        public const int IDC_ALWAYS_PROFILE = 1034;
        public const int IDC_DELETE = 1035;
        public const int IDC_SKIN = 1035;
        public const int IDC_ALWAYS_PROFILE_TXT = 1035;
        public const int IDD_TCFG_HEAD = 1035;
        public const int IDD_TCFG_AREAS = 1036;
        public const int IDC_CHANGESKIN = 1036;
        public const int IDC_AND = 1036;
        public const int IDC_FILENAME = 1037;
        public const int IDD_TCFG_NONRESIDENT = 1037;
        public const int IDC_LANGLIST = 1037;
        public const int IDC_IFFAILED = 1037;
        public const int IDC_FOLDER_NAME = 1037;
        public const int IDC_DELETE3 = 1037;
        public const int IDC_BLOCK = 1037;
        public const int IDC_BIN = 1038;
        public const int IDD_TCFG_VIRFOUND = 1038;
        public const int IDC_TAGLIST = 1038;
        public const int IDC_LAST_SCAN = 1039;
        public const int IDC_PERMANENTLY = 1039;
        public const int IDD_TCFG_TYPE = 1039;
        public const int IDC_REBOOT = 1040;
        public const int IDD_TCFG_WORK = 1040;
        public const int IDD_TCFG_SSAVER = 1041;
        public const int IDC_PROCESSALL = 1041;
        public const int IDOKALL = 1041;
        public const int IDC_SHOWINFO = 1041;
        public const int IDC_REPAIR = 1042;
        public const int IDC_CONFIRM = 1042;
        public const int IDD_TCFG_NETALERT = 1042;
        public const int IDC_SHOWERRORINFO = 1042;
        /// <summary>
        /// Value 1043 has 25 names. Any code that maps this number back to a single name cannot
        /// recover which control was meant.
        /// </summary>
        public const int IDC_CHECK1 = 1043;
        public const int IDC_SHOWDLG = 1043;
        public const int IDC_RENAMEFILE = 1043;
        public const int IDD_TCFG_SCHED = 1043;
        public const int IDC_TREZOR = 1043;
        public const int IDC_SHOWSPLASH = 1043;
        public const int IDC_ALLPACKERS = 1043;
        public const int IDC_DEFEXTENSIONS = 1043;
        public const int IDC_RESULT_INFECTED = 1043;
        public const int IDC_REPORT = 1043;
        public const int IDC_DONTSHOW = 1043;
        public const int IDC_CHEST_LOG = 1043;
        public const int IDC_DISABLED = 1043;
        public const int IDC_LAYERED = 1043;
        public const int IDC_FULLFILES = 1043;
        public const int IDC_RJS_CHECK_SPLASH = 1043;
        public const int IDC_RJS_CHECK_IE = 1043;
        public const int IDC_ENABLEPUSH = 1043;
        public const int IDC_SENDVIRUSES = 1043;
        public const int IDC_SENDINFECTED = 1043;
        public const int IDC_DIALUPONLY = 1043;
        public const int IDC_AUTODELETE = 1043;
        public const int IDC_BOOTTIME = 1043;
        public const int IDC_CHECK_RANDOM_SKIN_ONSTARTUP = 1043;
        public const int IDC_BLOCKBYNAME = 1043;
        public const int IDC_USERNAME = 1044;
        public const int IDC_MOVEFILE = 1044;
        public const int IDC_SPECIALTASKS = 1044;
        public const int IDC_RESULT_HARDERROR = 1044;
        public const int IDD_TCFG_REPORT = 1044;
        public const int IDC_IGNORETARGETING = 1044;
        public const int IDC_ENABLEPUSH2 = 1044;
        public const int IDC_ADDINFO = 1044;
        public const int IDC_ALWAYSCONNECTED = 1044;
        public const int IDC_MOVEFILEF = 1045;
        public const int IDC_RESULT_SOFTERROR = 1045;
        public const int IDC_SCROLLRESULTS = 1045;
        public const int IDC_ANIMATETRAYICON = 1045;
        public const int IDD_TCFG_TYPES = 1046;
        public const int IDC_RESULT_SKIPPED = 1046;
        public const int IDC_CHECKFLOPPY = 1046;
        public const int IDC_DATE = 1047;
        public const int IDD_TCFG_PRI = 1047;
        public const int IDC_RESULT_OK = 1047;
        public const int IDC_CHECKCD = 1047;
        public const int IDC_CONTINUE = 1048;
        public const int IDD_TCFG_RES = 1048;
        public const int IDC_CHECKCD2 = 1048;
        public const int IDC_CHECKOTHER = 1048;
        public const int IDC_RESULT_SKIPPED2 = 1048;
        public const int IDC_RESULT_EXCLUDED = 1048;
        public const int IDC_USER = 1049;
        public const int IDC_QUICK_SKIN = 1049;
        public const int IDC_TEXT0 = 1050;
        public const int IDD_TFCG_ICON = 1050;
        public const int IDC_QUICK_SKIN2 = 1050;
        public const int IDC_SIMPLE_SKIN = 1050;
        public const int IDD_TCFG_UI = 1051;
        public const int IDD_TCFG_RUN = 1052;
        public const int IDC_TYPES = 1054;
        public const int IDC_APPLYTOALL = 1055;
        public const int IDM_CLOSE = 1056;
        public const int IDM_NOGRAPHICS = 1057;
        public const int DESC_CONFCOLUMN = 1057;
        public const int IDM_SKINS = 1058;
        public const int DESC_TEMPLTYPE = 1058;
        public const int ID_ZOBRAZ_STANDARDN = 1059;
        public const int IDC_MOVE = 1060;
        public const int IDC_DATASOURCES = 1060;
        public const int ID_Menu = 1060;
        public const int IDC_CFG_AREAS = 1061;
        public const int IDM_SIMPLEUI = 1061;
        public const int IDC_CLEANER = 1061;
        public const int IDC_CFG_REMOVE = 1062;
        public const int IDM_ENHUI = 1062;
        public const int IDM_VIEWLOG = 1062;
        public const int IDC_CFG_ADD = 1063;
        public const int IDC_CFG_DEFAULTS = 1063;
        public const int IDM_ABOUT = 1063;
        public const int IDC_CFG_BROWSE = 1064;
        public const int IDC_VIRACTION = 1064;
        public const int IDI_SELFOLDERTASKS = 1065;
        public const int IDR_LANGPOPUPS = 1066;
        public const int IDC_FORCESTARTUP = 1066;
        public const int IDC_GROUP1 = 1066;
        public const int IDM_LOCALHARD = 1067;
        public const int IDC_GROUP2 = 1067;
        public const int IDM_MEMORY = 1068;
        public const int IDM_INTERACTIVE = 1069;
        public const int IDC_VIR_TREZOR = 1069;
        public const int IDD_PRG_M_SKINS = 1070;
        public const int IDC_VIRMSG = 1070;
        public const int IDD_PRG_M_MAIN = 1071;
        public const int IDD_PRG_M_SOUNDS = 1072;
        public const int IDC_DELTOBIN = 1072;
        public const int IDD_PRG_M_CFIRM = 1073;
        public const int IDC_DELPERM = 1073;
        public const int IDC_REMEXTENSION = 1073;
        public const int IDC_SETTINGS = 1073;
        public const int IDC_ADDEVENT = 1073;
        public const int IDC_AVNA_GETPATH = 1073;
        public const int IDC_SMTP = 1073;
        public const int IDC_PERMITTED_URLS_BUTTON = 1073;
        public const int IDC_BROWSE_BUTTON = 1073;
        public const int IDC_BUTT_MENU = 1073;
        public const int IDC_OW_YES = 1073;
        public const int IDD_PRG_M_LANG = 1074;
        public const int IDC_FILEPROGRESS = 1074;
        public const int IDC_ADDEXTENSION = 1074;
        public const int IDC_MODIFYEVENT = 1074;
        public const int IDC_MAPI = 1074;
        public const int IDC_OW_NO = 1074;
        public const int IDC_CONFIRMMSG = 1075;
        public const int IDC_DELETEEVENT = 1075;
        public const int IDC_MAPI2 = 1075;
        public const int IDC_OW_ALL_YES = 1075;
        public const int IDC_CONFIRMQUE = 1076;
        public const int IDC_PACKERS = 1076;
        public const int IDC_OW_ALL_NO = 1076;
        public const int IDC_DESCRIPTION = 1077;
        public const int IDC_CONTENTSCAN = 1078;
        public const int IDD_SELECTFLDR = 1078;
        public const int IDC_REPAIRALL = 1079;
        public const int IDC_EXTENSIONSCAN = 1079;
        public const int IDC_EXTENSIONS = 1081;
        public const int IDC_SCANALL = 1082;
        public const int IDB_RESULT_CHEST = 1083;
        public const int IDC_STATIC_SELPATHS = 1084;
        public const int IDC_EDIT_SELPATHS = 1085;
        public const int IDC_STATIC_ERROR = 1086;
        public const int IDC_REPORTNAME = 1087;
        public const int IDC_TXTREPORT = 1088;
        public const int IDC_STATIC_FILENAME = 1089;
        public const int IDC_RADIO2 = 1089;
        public const int IDC_XMLREPORT = 1089;
        public const int IDC_QUICK_FIRSTVIRUS = 1089;
        public const int IDC_STATIC_FN_BORDER = 1090;
        public const int IDC_TASKSTART = 1090;
        public const int IDC_QUICK_FIRSTVIRUS2 = 1090;
        public const int IDC_QUICK_SHOWRESULTS = 1090;
        public const int IDC_TASKSTOP = 1091;
        public const int IDC_MOREINFO = 1091;
        public const int IDC_STATIC_DESCRIPTION = 1091;
        public const int IDC_QUICK_SHOWICON = 1091;
        public const int IDC_INFECTED = 1092;
        public const int IDC_ASWCZ = 1092;
        public const int IDC_SKINTMP = 1092;
        public const int IDC_HARDERRORS = 1093;
        public const int IDC_VIRFORM = 1093;
        public const int IDC_EXCLUSIONS = 1093;
        public const int IDC_SOFTERRORS = 1094;
        public const int IDC_ANIM = 1094;
        public const int IDC_VPS_AUTO = 1094;
        public const int IDC_SKIPPEDFILES = 1095;
        public const int IDC_VPS_ASK = 1095;
        public const int IDC_DUMMYSKIN = 1095;
        public const int IDC_VIRFORM2 = 1095;
        public const int IDC_SCHEDBOOT = 1095;
        public const int IDC_OK = 1096;
        public const int IDC_VPS_MANUAL = 1096;
        public const int IDC_CHECK_SIMPLDUMMY = 1097;
        public const int IDC_PRG_AUTO = 1097;
        public const int IDC_MASK = 1097;
        public const int IDC_SIMPLE_EDIT_FILTER = 1097;
        public const int IDC_PRG_ASK = 1098;
        public const int IDC_BOOT = 1098;
        public const int IDC_LIST_VIRS = 1098;
        public const int IDC_PRG_MANUAL = 1099;
        public const int IDC_SLIDER1 = 1099;
        public const int IDC_MACRO = 1099;
        public const int IDC_SCAN_COUNT_CAP = 1099;
        public const int IDC_SIMPLE_TYP1 = 1099;
        public const int IDC_FILE = 1100;
        public const int IDC_SIMPLE_TYP2 = 1100;
        public const int IDC_EXE = 1100;
        public const int IDC_CUSTOM = 1101;
        public const int IDC_MEMORY = 1101;
        public const int IDC_SIMPLE_TYP3 = 1101;
        public const int IDC_TIME = 1102;
        public const int IDC_ITW = 1102;
        public const int IDC_SIMPLE_TYP4 = 1102;
        public const int IDC_INF_COUNT = 1103;
        public const int IDC_CARE = 1103;
        public const int IDC_STATIC_VIRLISTCTRL = 1103;
        public const int IDC_SCAN_COUNT = 1104;
        public const int IDC_STATIC_VIRFILTER = 1104;
        public const int IDC_SHOW_DETAILS = 1105;
        public const int IDC_SIMPLE_TYP5 = 1105;
        public const int IDC_MBR = 1105;
        public const int IDC_SIMPLE_TYP6 = 1106;
        public const int IDC_COM = 1106;
        public const int IDC_HIGH = 1107;
        public const int IDC_SIMPLE_TYP7 = 1107;
        public const int IDC_NORMAL2 = 1107;
        public const int IDC_WORM = 1107;
        public const int IDC_TIME_CAP = 1108;
        public const int IDC_SIMPLE_TYP8 = 1108;
        public const int IDC_SCHEDEVENTS = 1109;
        public const int IDC_SIMPLE_TYP9 = 1109;
        public const int IDC_SCHEDTASK = 1110;
        public const int IDC_SIMPLE_TYP10 = 1110;
        public const int IDC_SCHEDTYPE = 1111;
        public const int IDC_SIMPLE_TYP11 = 1111;
        public const int IDC_SCHEDNAME = 1112;
        public const int IDC_STATIC_EDIT_TITL = 1112;
        public const int IDC_MINUTES = 1113;
        public const int IDC_HOURS = 1114;
        public const int IDC_YEAR = 1115;
        public const int IDC_MONTH = 1116;
        public const int IDC_DAY = 1117;
        public const int IDC_STATIC_DATE = 1118;
        public const int IDC_STATIC_TIME = 1119;
        public const int IDC_STATIC_SEMICOLON = 1120;
        public const int IDC_WEEKDAY = 1121;
        public const int IDC_STATIC_WEEKDAY = 1122;
        public const int IDC_SCHEDCOMMENT = 1123;
        public const int IDC_DONTLOWBAT = 1124;
        public const int IDC_CHECK3 = 1125;
        public const int IDC_TERMLOWBAT = 1125;
        public const int IDC_NOSOUND = 1125;
        public const int IDC_RJS_CHECK_MOZ = 1125;
        public const int IDC_CAPTION = 1126;
        public const int IDC_STATIC_DAYINMONTH = 1126;
        public const int IDC_MOVEFOLDER = 1127;
        public const int IDC_DAYINMONTH = 1127;
        public const int IDC_AUTODETECT = 1128;
        public const int IDC_AUTODETECT2 = 1129;
        public const int IDC_MANUAL = 1129;
        public const int IDC_INF_COUNT_CAP = 1130;
        public const int IDC_ADDRESS = 1130;
        public const int IDC_PORT = 1131;
        public const int IDC_HTTP = 1132;
        public const int IDC_STANDARDFOLDER = 1132;
        public const int IDC_SOCKS4 = 1133;
        public const int IDC_STANDARDFOLDER2 = 1133;
        public const int IDC_CUSTOMFOLDER = 1133;
        public const int IDC_HOMEPAGE = 1133;
        public const int IDC_HTTP2 = 1133;
        public const int IDC_STREAMSCAN = 1133;
        public const int IDC_STATIC_VIRCOUNT = 1134;
        public const int IDC_STATIC_VIRCOUNT1 = 1135;
        public const int IDC_TEST = 1135;
        public const int IDC_EXCLUDE = 1136;
        public const int IDC_ONDEMAND = 1136;
        public const int IDC_ONACCES = 1137;
        public const int IDC_EXPLORER1 = 1137;
        public const int IDC_EXPLORER_SIMPLE = 1138;
        public const int IDC_SIG = 1139;
        public const int IDC_WILDCARD = 1139;
        public const int IDC_SCANNEW = 1139;
        public const int IDC_RECIPIENT = 1139;
        public const int IDC_MAILBOXES = 1139;
        public const int IDC_CONSOLE = 1140;
        public const int IDC_SIGVPS = 1140;
        public const int IDC_SENDER = 1140;
        public const int IDC_PFOLDERS = 1140;
        public const int IDC_LIST2 = 1140;
        public const int IDC_NOTIF_OTH = 1141;
        public const int IDC_EXC_LIST = 1141;
        public const int IDC_OTHERS = 1141;
        public const int IDC_LIST_S_INEWS = 1141;
        public const int IDC_MIME = 1141;
        public const int IDC_SAVE = 1142;
        public const int IDC_TIMESTAMPS = 1142;
        public const int IDC_PROVIDERS = 1142;
        public const int IDC_SIMPLE_RES_NRS = 1143;
        public const int IDC_STANDARD_EXTENSIONS = 1143;
        public const int IDC_TAGFORMAT_CLN = 1145;
        public const int IDC_SHOW = 1145;
        public const int IDC_RJS_CHECK_NS = 1145;
        public const int IDC_HEURISTIC_IFRAME_REMOTE_PERMITTED_URLS_CLN = 1145;
        public const int IDC_EXTENSIONS_BANNER = 1146;
        public const int IDC_VPS_UPDATE = 1146;
        public const int IDC_PRG_UPDATE = 1147;
        public const int IDC_MESSAGE = 1147;
        public const int IDC_LASTUPDATE = 1149;
        public const int IDC_NEWVERSION = 1150;
        public const int IDC_ADDRESSES = 1151;
        public const int IDC_VIRUS = 1152;
        public const int IDC_CHECK2 = 1153;
        public const int IDC_STOREINDB = 1153;
        public const int IDC_VIRUSTYPE = 1153;
        public const int IDC_DUMMY = 1153;
        public const int IDC_DUMMYCHK = 1153;
        public const int IDC_VPSVERSION = 1154;
        public const int IDC_REGISTERIAVS = 1154;
        public const int IDC_SERVER = 1155;
        public const int IDC_PASSWORD = 1156;
        public const int IDC_NETALERT = 1156;
        public const int IDC_FROM = 1157;
        public const int IDC_LOW = 1157;
        public const int IDC_MEDIUM = 1158;
        public const int IDC_FROM2 = 1158;
        public const int IDC_TO = 1158;
        public const int IDC_STATIC_UPDATE_VPS = 1159;
        public const int IDC_MASKS = 1159;
        public const int IDC_LINE = 1160;
        public const int IDC_DESC = 1162;
        public const int IDC_SPIN = 1163;
        public const int IDC_TRILLIAN_FOLDER_STATIC = 1163;
        public const int IDC_ALERTS = 1163;
        public const int IDC_TRILLIAN_FOLDER_EDIT = 1164;
        public const int IDC_NAME = 1164;
        public const int IDC_NAME2 = 1165;
        public const int IDC_NEW = 1165;
        public const int IDC_MODIFY = 1166;
        public const int IDC_ADMININSTPATH = 1168;
        public const int IDC_MAXSIZE = 1169;
        public const int IDC_MAXSIZECHEST = 1170;
        public const int IDC_DAYS = 1171;
        public const int IDC_STATIC_DAYS = 1172;
        public const int IDC_SMTPLOGS = 1174;
        public const int IDC_EDIT1 = 1175;
        public const int IDC_SECONDS = 1175;
        public const int IDC_UPDATEHOURS = 1175;
        public const int IDC_UPDATEPERIOD = 1175;
        public const int IDC_EDITPASSWORD = 1175;
        public const int IDC_ADDITIONAL = 1176;
        public const int IDC_SVCACCOUNT = 1177;
        public const int IDC_SVCPASSWORD = 1178;
        public const int IDC_SHOW_WARNING_MESSAGE_CHECK = 1178;
        public const int IDC_LOGGING_CHECK = 1179;
        public const int IDC_LOGFILE_STATIC = 1180;
        public const int IDC_NOREBOOT = 1181;
        public const int IDC_LOGFILE_EDIT = 1181;
        public const int IDC_ASKREBOOT = 1182;
        public const int IDC_REBOOTIN = 1183;
        public const int IDC_PROGRAMS_LIST = 1183;
        public const int IDC_AUTOREBOOT = 1184;
        public const int IDC_AUTH = 1184;
        public const int IDC_STATIC_ANIMATION = 1185;
        public const int IDC_STATIC_TOPLINE1 = 1186;
        public const int IDC_STATIC_TOPLINE2 = 1187;
        public const int IDC_TEXT_EXE_CLEANER = 1188;
        public const int IDC_RECOMMENDEDACTION = 1189;
        public const int IDC_STATIC_OK_DESCRIPTION = 1190;
        public const int IDC_STATIC_AREA1 = 1191;
        public const int IDC_BOLDSTATIC = 1191;
        public const int IDC_STATIC_AREA2 = 1192;
        public const int IDC_XML = 1192;
        public const int IDC_STATIC_AREA3 = 1193;
        public const int IDC_CHECKFULLSCREEN = 1193;
        public const int IDC_PRO_CAPTION = 1194;
        public const int IDC_CHECKFULLSCREEN2 = 1194;
        public const int IDC_DISABLE_KMODE = 1194;
        public const int IDC_HOME_CAPTION = 1195;
        public const int IDC_XML2 = 1195;
        public const int IDC_LATESVCSTART = 1195;
        public const int IDC_LINK_UPGRADEPRO = 1196;
        public const int IDC_LINK_UPGRADE = 1196;
        public const int IDC_LINK_2 = 1196;
        public const int IDC_STATIC_VIRUSTEXT = 1197;
        public const int IDC_LINK_1 = 1197;
        /// <summary>
        /// IDC_KMODE_DESC, at 1198, is the highest control id in the 1000s run before the 1210
        /// block. _APS_NEXT_CONTROL_VALUE is 1199, one above it.
        /// </summary>
        public const int IDC_KMODE_DESC = 1198;
        public const int IDC_NORMAL = 1210;
        public const int IDC_SILENT = 1211;
        public const int IDC_SHOWTRAYICON = 1212;
        /// <summary>
        /// IDC_SHOWTRAYICON, IDC_VERYSILENT, IDC_SEMISILENT and IDC_SILENT2 are all 1212, although
        /// IDC_SILENT is 1211.
        /// </summary>
        public const int IDC_VERYSILENT = 1212;
        public const int IDC_SEMISILENT = 1212;
        public const int IDC_SILENT2 = 1212;
        public const int IDC_SLIDER = 1214;
        public const int IDC_REFRESHNOW = 1215;
        public const int IDC_STATIC_FRAME = 1245;
        public const int IDC_NOREFRESH = 1246;
        public const int IDC_REFRTEXT1 = 1248;
        public const int IDC_REFRTEXT2 = 1249;
        public const int IDC_DEL = 1249;
        public const int IDC_EXC_DEL = 1250;
        public const int IDC_STATUS = 1250;
        public const int IDC_MIME_DEL = 1250;
        public const int IDC_MB_ALL = 1251;
        public const int IDC_MB_NEW = 1252;
        public const int IDC_SCAN_OUTBOUND = 1253;
        public const int IDC_PF_ALL = 1253;
        public const int IDC_LIST_RCPT = 1254;
        public const int IDC_INBOUND = 1254;
        public const int IDC_SCAN_INBOUND = 1254;
        public const int IDC_PF_NEW = 1254;
        public const int IDC_OUTBOUND = 1255;
        public const int IDC_SCAN_MSGS_OPEN = 1255;
        public const int IDC_FORMAT1 = 1255;
        public const int IDC_TRUST_ALL = 1256;
        public const int IDC_SCANMAIL = 1256;
        public const int IDC_SCAN_BODIES = 1256;
        public const int IDC_FORMAT4 = 1256;
        public const int IDC_TRUST_SOME = 1257;
        public const int IDC_SCANDB = 1257;
        public const int IDC_SCAN_MSGS_OPEN_UNREAD = 1257;
        public const int IDC_TRUST_NONE = 1258;
        public const int IDC_SCAN_BANNER = 1258;
        public const int IDC_URL_BANNER = 1258;
        public const int IDC_EXC_BANNER = 1259;
        public const int IDC_SCAN_LIST = 1260;
        public const int IDC_URL = 1260;
        public const int IDC_SCAN_ADD = 1261;
        public const int IDC_URL_ADD = 1261;
        public const int IDC_SCAN_DEL = 1262;
        public const int IDC_URL_DEL = 1262;
        public const int IDC_WHAT = 1263;
        public const int IDC_DEST = 1264;
        public const int IDC_SAME = 1264;
        public const int IDC_DEPENDS = 1265;
        public const int IDC_SIT_BANNER = 1268;
        public const int IDC_SIT = 1269;
        public const int IDC_NOTIF_REC = 1270;
        public const int IDC_NOTIF_SND = 1271;
        public const int IDC_FMT_SND = 1272;
        public const int IDC_FMT_REC = 1273;
        public const int IDC_FMT_OTH = 1274;
        public const int IDC_FMT_LOG = 1275;
        public const int IDC_LEVEL = 1276;
        public const int IDC_OPEN_BANNER = 1280;
        public const int IDC_EXT_BANNER = 1280;
        public const int IDC_PROV_CAP = 1299;
        public const int IDI_ROUT_PAGE4A = 1310;
        public const int IDC_EDIT_NAME = 1318;
        public const int IDC_GROUP_WORD6 = 1347;
        public const int IDC_TEXT_WORD6 = 1348;
        public const int IDC_REMOVEALL_WORD6 = 1349;
        /// <summary>
        /// Value 1350 has eight names spread over different pages.
        /// </summary>
        public const int IDC_LAST_ATTACKS_LIST = 1350;
        public const int IDC_DESCRIPTION1 = 1350;
        public const int IDC_CONFIG_TEXT = 1350;
        public const int IDC_GROUP_WORD97 = 1350;
        public const int IDC_STATIC_BORDER2 = 1350;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_CHECK_IN_TIME_GROUPBOX = 1350;
        public const int IDC_HEURISTIC_SUMMARY_EDIT = 1350;
        public const int IDC_PERMITTED_URLS_LIST = 1350;
        public const int IDC_TEXT_WORD97 = 1351;
        public const int IDC_STATIC_BORDER6 = 1351;
        public const int IDC_GROUP_EXE = 1353;
        public const int IDC_STATIC_BORDER3 = 1353;
        public const int IDC_TEXT_EXE = 1354;
        public const int IDC_GROUP_BOOT = 1355;
        public const int IDC_STATIC_BORDER4 = 1355;
        public const int IDC_TEXT_BOOT = 1356;
        public const int IDC_NOTIF_DISCARD = 1420;
        public const int IDC_NOTIF_MOVE = 1421;
        public const int IDC_CLEAN_VIRUSES = 1421;
        public const int IDC_NOTIF_DELIVER = 1422;
        public const int IDC_UNTST_DELIVER = 1425;
        public const int IDC_UNTST_MOVE = 1426;
        public const int IDC_UNTST_DISCARD = 1427;
        public const int IDC_LINK_REG = 1450;
        public const int IDC_LINK_PRO = 1451;
        public const int IDC_LINK_RENEWAL = 1452;
        public const int IDM_ADMININSTALL = 1500;
        public const int IDC_ADD = 2000;
        public const int IDC_CHEST_PROPLST = 2000;
        public const int IDC_EXC_ADD = 2001;
        public const int IDD_CHEST_LOGDLG = 2001;
        public const int IDC_MIME_ADD = 2001;
        public const int IDD_CHEST_NEWSERVER = 2002;
        public const int IDC_TAB_CTRL = 2002;
        public const int IDC_COMBOADDRESS = 2003;
        public const int IDC_LOG_EDITINCLUDE = 2004;
        public const int IDC_DATETIMEFROM = 2005;
        public const int IDC_DATETIMETILL = 2006;
        public const int IDC_LOG_EDITEXCLUDE = 2007;

        // Tabs
        public const int TAB_TCFG_TASK = 3000;
        public const int TAB_TCFG_AREAS = 3001;
        public const int TAB_TCFG_SSAVER = 3002;
        public const int TAB_VIRFOUND = 3003;
        public const int TAB_TCFG_PACKERS = 3004;
        public const int TAB_TCFG_TYPES = 3005;
        public const int IDS_REXC_INFO = 3006;
        public const int IDC_SCAN_ALL = 3006;
        public const int IDS_RSTD_INFO = 3007;
        public const int IDC_SCAN_SELECTED_ONLY = 3007;
        public const int IDC_EXT_BANNER2 = 3008;
        public const int TAB_TCFG_UPDATE = 3009;
        public const int IDC_WILDCARDS = 3009;
        public const int TAB_CFG_WORK = 3010;
        public const int TAB_TCFG_RESULTS = 3011;
        public const int TAB_TCFG_REPORT = 3012;
        public const int TAB_TCFG_SCHED = 3013;
        public const int TAB_TCFG_SENS = 3014;
        public const int TAB_TCFG_WORK = 3015;
        public const int TAB_TCFG_EXCL = 3016;
        public const int TAB_TCFG_ENGINES = 3017;
        public const int TAB_TCFG_RES = 3018;
        public const int TAB_TCFG_NETALERT = 3019;

        // standard packers
        public const int PACK_EXE = 3100;
        public const int PACK_DESCEXE = 3101;
        public const int PACK_ZIP = 3102;
        public const int PACK_DESCZIP = 3103;
        public const int PACK_ARJ = 3104;
        public const int PACK_DESCARJ = 3105;
        public const int PACK_MIME = 3106;
        public const int PACK_DESCMIME = 3107;
        public const int PACK_CAB = 3108;
        public const int PACK_DESCCAB = 3109;
        /// <summary>
        /// PACK_TGZ and PACK_TAR share 3110, and three description names share 3111. The tar-style
        /// formats therefore resolve to one name and one description.
        /// </summary>
        public const int PACK_TGZ = 3110;
        public const int PACK_TAR = 3110;
        public const int PACK_DESCTGZ = 3111;
        public const int PACK_DESCTAR = 3111;
        public const int PACK_DESCTA = 3111;
        public const int PACK_LNK = 3112;
        public const int PACK_DESCLNK = 3113;
        public const int PACK_STREAMS = 3114;
        public const int PACK_DESCSTREAMS = 3115;
        public const int PACK_MAPI = 3116;
        public const int PACK_DESCMAPI = 3117;
        public const int PACK_RAR = 3118;
        public const int PACK_DESCRAR = 3119;
        /// <summary>
        /// PACK_DESCMORE at 3120 has no name before it, so the name/description pairs shift by one
        /// from PACK_GZ onward.
        /// </summary>
        public const int PACK_DESCMORE = 3120;
        public const int PACK_GZ = 3121;
        public const int PACK_DESCGZ = 3122;
        public const int PACK_ACE = 3123;
        public const int PACK_DESCACE = 3124;
        public const int PACK_ARC = 3125;
        public const int PACK_DESCARC = 3126;
        /// <summary>
        /// From here the pairing breaks: BZIP2 at 3127 has its description at 3130, and ZOO at 3129
        /// has its description at 3128. A rule that simply adds one would pick the wrong text for
        /// these two.
        /// </summary>
        public const int PACK_BZIP2 = 3127;
        public const int PACK_DESCZOO = 3128;
        public const int PACK_ZOO = 3129;
        public const int PACK_DESCBZIP2 = 3130;
        /// <summary>
        /// PACK_ARJ6 and PACK_WinEXEC share 3131. Only WinEXEC has a description, at 3132.
        /// </summary>
        public const int PACK_ARJ6 = 3131;
        public const int PACK_WinEXEC = 3131;
        public const int PACK_DESCWinEXEC = 3132;
        public const int PACK_LHA = 3133;
        public const int PACK_DESCLHA = 3134;
        public const int PACK_TNEF = 3135;
        public const int PACK_DESCTNEF = 3136;
        public const int PACK_CPIO = 3137;
        public const int PACK_DESCCPIO = 3138;
        public const int PACK_CHM = 3139;
        public const int PACK_DESCCHM = 3140;
        public const int PACK_RPM = 3141;
        public const int PACK_DESCRPM = 3142;
        public const int PACK_ISO = 3143;
        public const int PACK_DESCISO = 3144;
        public const int PACK_7ZIP = 3145;
        public const int PACK_DESC7ZIP = 3146;
        public const int PACK_DBX = 3147;
        public const int PACK_DESCDBX = 3148;
        public const int PACK_SIS = 3149;
        public const int PACK_DESCSIS = 3150;
        public const int PACK_NOTE = 3151;
        public const int PACK_DESCNOTE = 3152;
        public const int PACK_OLE = 3153;
        public const int PACK_DESCOLE = 3154;
        public const int PACK_INSTALLER = 3155;
        public const int PACK_DESCINSTALLER = 3156;

        // tray icon
        public const int IDS_AAVM_FILE_DELETED = 3201;
        public const int ID_INTEGIDLE = 3201;
        public const int IDS_AAVM_FILE_RENAMED = 3202;
        public const int ID_INTEGSS = 3202;
        public const int IDS_AAVM_FILE_REPAIRED = 3203;
        public const int ID_INTEGNOW = 3203;
        public const int ID_INTEGDIS = 3222;

        // status
        public const int IDS_PROV_START_WAITING = 3301;
        public const int ID_CONTROLDIALOG = 3301;
        public const int IDS_PROV_STARTED = 3302;
        public const int ID_GLOBALDIALOG = 3302;
        public const int IDS_PROV_INACTIVE = 3303;
        public const int IDS_PROV_PAUSED = 3304;
        public const int ID_RELEASE = 3307;
        public const int IDS_PROV_STOPPING = 3320;
        public const int IDS_PROV_PAUSING = 3321;
        public const int ID_ABOUT = 3321;
        public const int IDS_PROV_RESUMING = 3322;
        public const int ID_STOPANDEXIT = 3322;
        public const int IDS_PROV_STARTING = 3323;
        public const int IDS_AAVM_PAUSE = 3401;
        public const int IDS_AAVM_RESUME = 3402;
        public const int IDS_AAVM_ENDTASK = 3403;
        public const int IDS_AAVM_STARTTASK = 3404;
        public const int IDS_AAVM_STATUS = 3405;
        public const int IDS_AAVM_INACTIVE = 3406;
        public const int IDS_AAVM_WAITING = 3407;
        public const int IDS_AAVM_PAUSED = 3408;
        /// <summary>
        /// IDS_AAVM_STATUS2 and IDS_AAVM_ACTIVE are both 3409.
        /// </summary>
        public const int IDS_AAVM_STATUS2 = 3409;
        public const int IDS_AAVM_ACTIVE = 3409;

        /// <summary>
        /// Each IDS_STDRES action at 3451 to 3454 has its message exactly four above. For example,
        /// OPEN is 3451 and OPEN_MSG is 3455.
        /// </summary>
        public const int IDS_STDRES_OPEN = 3451;
        public const int IDS_STDRES_RENAME = 3452;
        public const int IDS_STDRES_DELETE = 3453;
        public const int IDS_STDRES_FORMAT = 3454;
        public const int IDS_STDRES_OPEN_MSG = 3455;
        public const int IDS_STDRES_RENAME_MSG = 3456;
        public const int IDS_STDRES_DELETE_MSG = 3457;
        public const int IDS_STDRES_FORMAT_MSG = 3458;
        public const int IDS_STDRES_GRANTED = 3470;
        public const int IDS_STDRES_DENIED = 3471;

        public const int IDS_RSTD_INFO_FILESYSTEM = 3480;
        public const int IDS_RSTD_INFO_ALLWRITE = 3481;
        public const int IDS_RSTD_INFO_SELWRITE = 3482;
        public const int IDS_RSTD_INFO_OPEN = 3483;

        public const int IDS_RJS_INFO_SCRIPT = 3484;
        public const int IDS_RJS_INFO_IE = 3485;
        public const int IDS_RJS_INFO_NS = 3486;
        public const int IDS_RJS_INFO_MOZ = 3487;

        public const int IDS_ROUT_INFO_OUTLOOK = 3488;
        public const int IDS_ROUT_INFO_BOTH = 3489;
        public const int IDS_ROUT_INFO_INBOUND = 3490;
        public const int IDS_ROUT_INFO_OUTBOUND = 3491;
        public const int IDS_ROUT_INFO_ALL = 3492;
        public const int IDS_ROUT_INFO_UNREAD = 3493;
        public const int IDS_ROUT_INFO_LEVEL = 3494;
        public const int IDS_ROUT_INFO_LOW = 3495;
        public const int IDS_ROUT_INFO_MEDIUM = 3496;
        public const int IDS_ROUT_INFO_HIGH = 3497;
        public const int IDS_ROUT_INFO_CUSTOM = 3498;

        public const int IDS_LOG_HDRDATE = 3510;
        public const int IDS_LOG_HDRCOMPUTER = 3511;
        public const int IDS_LOG_HDRAPPLICATION = 3512;
        public const int IDS_LOG_HDRDESCRIPTION = 3513;
        public const int IDS_LOG_HDRCATEGORY = 3514;

        // for tray icon
        public const int IDS_INTEG_TRAY_TIP = 3600;
        public const int IDS_AAVM_TRAY_TIP = 3601;
        public const int IDS_AAVM_VERSION = 3602;
        public const int IDS_AAVM_MSG_BANNER = 3603;
        public const int IDS_AAVM_INFO_HEADING = 3604;
        public const int IDS_AAVM_TRAY_BALLOON = 3605;
        public const int IDS_AAVM_TRAY_BALLOON_TITLE = 3606;
        public const int IDS_AAVM_VRDB_BALLOON = 3607;
        /// <summary>
        /// The tray balloon title at 3608 is shared with the VRDB balloon title, and 3609 and 3611
        /// are each shared by two headings.
        /// </summary>
        public const int IDS_AAVM_TRAY_BALLOON_TITLE2 = 3608;
        public const int IDS_AAVM_VRDB_BALLOON_TITLE = 3608;
        public const int IDS_AAVM_INFO_HEADING2 = 3609;
        public const int IDS_AAVM_INFO_HEADING_INEWS = 3609;
        public const int IDS_AAVM_INFO_UPDERROR = 3610;
        public const int IDS_AAVM_INFO_HEADING_INEWS3 = 3611;
        public const int IDS_AAVM_INFO_LICEXP = 3611;
        public const int IDS_AAVM_SCHED_BALLOON_TITLE = 3612;
        public const int IDS_AAVM_SCHED_BALLOON_NORMAL = 3613;
        public const int IDS_AAVM_SCHED_BALLOON_AGENT = 3614;
        public const int IDS_SCHED_TRAY_TIP = 3615;
        public const int IDS_SCHED_TRAY_TIP_PAUSED = 3616;
        public const int IDS_SCHED_TRAY_TIP_POSTPONED = 3617;
        public const int IDS_AAVM_INFO_LICEXPIRED = 3618;
        public const int IDS_AAVM_INFO_TRIALEXP = 3619;
        public const int IDS_AAVM_FLOPPYINDRIVE = 3620;
        public const int IDS_AAVM_CDROMINDRIVE = 3621;
        public const int IDS_AAVM_REMOVABLEMEDIUM = 3622;
        public const int IDS_AAVM_INFO_TRIALEXPIRED = 3623;
        /// <summary>
        /// The new-program and new-VPS notices jump to 3640 after 3623.
        /// </summary>
        public const int IDS_AAVM_INFO_NEWPROG = 3640;
        public const int IDS_AAVM_INFO_NEWVPS = 3641;
        public const int IDS_AAVM_INFO_NEWVPS_INS = 3642;
        public const int IDS_AAVM_INFO_NEWPROG_INS = 3643;
        public const int IDS_AAVM_INFO_NEWS = 3644;

        public const int IDS_REGISTER_CAP = 3660;
        public const int IDS_REGISTER_TXT = 3661;
        public const int IDS_UPGRADE_CAP = 3662;
        public const int IDS_UPGADE_TXT = 3663;
        public const int IDS_PURCHASE_CAP = 3664;
        public const int IDS_PURCHASE_TXT = 3665;
        public const int IDS_RENEW_CAP = 3666;
        public const int IDS_RENEW_TXT = 3667;
        public const int IDS_REREGISTER_CAP = 3668;
        public const int IDS_REREGISTER_TXT = 3669;
        public const int IDS_UNINSTALL_CAP = 3670;
        public const int IDS_UNINSTALL_TXT = 3671;
        public const int IDS_SHOWOPTIONS = 3672;
        public const int IDS_HIDEOPTIONS = 3673;
        /// <summary>
        /// IDS_STRING3674 and IDS_ASK_UNINSTALL are both 3674.
        /// </summary>
        public const int IDS_STRING3674 = 3674;
        public const int IDS_ASK_UNINSTALL = 3674;

        /// <summary>
        /// The AAVM result strings start at 3800, which IDS_LIC_INSERTED_OK also uses. 3807 is not
        /// used, and the group ends at 3870.
        /// </summary>
        public const int IDS_AAVM_E_SUCCESS2 = 3800;
        public const int IDS_LIC_INSERTED_OK = 3800;
        public const int IDS_AAVM_E_SUCCESS = 3801;
        public const int IDS_AAVM_E_FAILED = 3802;
        public const int IDS_AAVM_E_MEMORY = 3803;
        public const int IDS_AAVM_E_PARAM = 3804;
        public const int IDS_AAVM_E_ACCESS = 3805;
        public const int IDS_AAVM_E_PROV_NOTFOUND = 3806;
        public const int IDS_AAVM_E_PROV_RUNNING2 = 3808;
        public const int IDS_AAVM_E_PROV_NOTRUNNING = 3809;
        public const int IDS_AAVM_E_PROV_NOTPAUSED = 3810;
        public const int IDS_AAVM_E_PROV_FAILED = 3811;
        public const int IDS_AAVM_E_PROV_COMM = 3812;
        public const int IDS_AAVM_E_PROV_NOTINITED = 3813;
        public const int IDS_AAVM_E_DATA = 3814;
        public const int IDS_AAVM_E_NOTINITED = 3815;
        public const int IDS_AAVM_E_DRIVER = 3816;
        public const int IDS_AAVM_E_RESOURCES = 3817;
        public const int IDS_AAVM_E_RPC = 3818;
        public const int IDS_AAVM_W_NOTSCANNED = 3819;
        public const int IDS_AAVM_E_TASKNOTRUNNING = 3820;
        public const int IDS_AAVM_E_TASKRUNNING = 3821;
        public const int IDS_AAVM_E_TASKNOTFOUND = 3822;
        public const int IDS_AAVM_W_NOTALLPROVIDERS = 3823;
        public const int IDS_AAVM_E_MESSAGE = 3870;

        public const int IDS_AAVM_MSG_E_SCAN = 3900;
        public const int IDS_AAVM_MSG_E_CALLGUI = 3901;
        public const int IDS_AAVM_MSG_E_SERVER = 3902;
        public const int IDS_AAVM_CANT_REPAIR = 3920;

        public const int IDD_AAVM_MAIN = 4002;
        public const int IDD_BLOCKER = 4003;
        public const int IDD_RES_CFG_TREE = 4005;
        public const int ERR_DOM_NONET = 4010;
        public const int IDD_RES_SEL_AB = 4012;
        public const int ERR_OUT_NOMAPI = 4020;
        public const int IDD_RSTD_PAGE1A = 4021;
        public const int IDD_RSTD_PAGE3 = 4022;
        public const int IDD_ROUT_PAGE1 = 4030;
        public const int IDD_ROUT_PAGE4 = 4033;
        public const int IDD_ROUT_PAGE2 = 4034;
        public const int IDD_ROUT_PAGE3 = 4035;
        public const int IDD_ROUT_PAGE5 = 4036;
        public const int IDD_ROUT_PAGE6 = 4037;
        public const int IDD_AVCLUSWZ_PAGE1 = 4038;
        public const int IDD_ROUT_PAGE7_HEURISTIC = 4039;
        public const int IDD_ROUT_PAGE8_HEURISTIC_ADVANCED = 4040;
        public const int IDD_HEURISTIC_CUSTOMIZE_DIALOG = 4041;
        public const int IDD_ROUT_PERMITTED_URLS_DIALOG = 4046;
        public const int IDD_RMES_PAGE1 = 4047;
        public const int IDD_RP2P_PAGE1 = 4048;
        public const int IDD_RWS_PAGE1 = 4060;
        public const int IDD_RWS_PAGE2 = 4061;
        public const int IDD_RWS_PAGE3 = 4062;
        public const int IDD_RWS_PAGE4 = 4063;
        public const int IDD_RWS_PAGE5 = 4064;
        /// <summary>
        /// RSTD_CAP_SCANNER2 at 4107 comes after the REX_ captions rather than next to
        /// RSTD_CAP_SCANNER at 4096.
        /// </summary>
        public const int RSTD_CAP_SCANNER = 4096;
        public const int RSTD_CAP_BLOCKER = 4097;
        public const int RSTD_CAP_ADVANCED = 4098;
        public const int RSTD_STR_MASK = 4099;
        public const int REX_CAP_TEST = 4100;
        public const int REX_CAP_EXCL = 4101;
        public const int REX_CAP_SIG = 4102;
        public const int REX_CAP_NOTIFY = 4103;
        public const int REX_CAP_REFR = 4104;
        public const int REX_CAP_USER = 4105;
        public const int REX_CAP_ADDR = 4106;
        public const int RSTD_CAP_SCANNER2 = 4107;

        public const int IDS_VIRUSDLG_DONTPANIC = 4200;
        public const int IDS_VIRUSDLG_UNPLUGNETWORK = 4201;
        public const int IDS_VIRUSDLG_STOPPEDBEFOREENTER = 4202;
        public const int IDS_VIRUSDLG_RECOMMENDEDACTIONBELOW = 4203;
        public const int IDS_VIRUSDLG_OKWILLDELIVERVIRUS = 4204;
        public const int IDS_VIRUSDLG_ABORTWILLCANCELDOWNLOAD = 4205;
        public const int IDS_VIRUSDLG_OKISSAFE = 4206;

        public const int IDC_NEWFLDR = 4352;

        public const int XT_IDI_XTREME = 4508;

        // skinpacker
        public const int IDS_SKINPACK_SELECTFILE = 7300;
        public const int IDS_SKINPACK_ABOUTBOX = 7301;
        public const int IDS_SKINPACK_SELECTPACKFILE = 7302;
        public const int IDS_SKINPACK_UNCOMPRESSED = 7303;
        public const int IDS_SKINPACK_COMPRESSED = 7304;
        public const int IDS_SKINPACK_EXCEPTION = 7305;
        public const int IDS_SKINPACK_COMPRESS = 7306;
        public const int IDS_SKINPACK_UNCOMPRESS = 7307;
        public const int IDS_UNKNOWN_PARAMETERS = 7308;
        public const int IDS_SKINPACK_PARAM_C = 7309;
        public const int IDS_SKINPACK_PARAM_U = 7310;
        public const int IDS_SKINPACK_OPEN_ZS = 7311;
        public const int IDS_SKINPACK_OPEN_S = 7312;
        public const int IDS_SKINPACK_EXAMPLE = 7313;
        public const int IDS_SKINPACK_PARAM_H = 7314;
        public const int IDS_SKINPACK_DESCRIPTION = 7315;
        public const int IDS_SKINPACK_MUSTHAVESKIN = 7316;
        public const int IDS_SKINPACK_ARCHIVENAME = 7317;
        public const int IDS_SKINPACK_ARCHIVESIZE = 7318;
        public const int IDS_SKINPACK_ARCHIVEFILE = 7319;
        public const int IDS_SKINPACK_ARCHIVEMEMBERNAME = 7320;
        public const int IDS_SKINPACK_ARCHIVEMEMBERSIZE = 7321;
        public const int IDS_SKINPACK_FILEFORMAT = 7322;

        // Chest
        public const int IDS_CHEST_HDRNAME = 7500;
        public const int IDS_CHEST_LOCATION = 7501;
        public const int IDS_CHEST_HDRTIMEDATE = 7502;
        public const int IDS_CHEST_HDRVIRUS = 7503;
        public const int IDS_CHEST_SELECTDIR = 7504;
        public const int IDS_CHEST_CATEGORIES = 7505;
        public const int IDS_CHEST_CATEGORIES1 = 7506;
        public const int IDS_CHEST_CATEGORIES2 = 7507;
        public const int IDS_CHEST_CATEGORIES3 = 7508;
        public const int IDS_CHEST_CATEGORIES4 = 7509;
        public const int IDS_CHEST_PROPERTY_NAME = 7510;
        public const int IDS_CHEST_PROPERTY_VALUE = 7511;
        public const int IDS_CHEST_DRAG_DROP = 7512;

        public const int IDS_CHEST_PTY_VIRUS_NO = 7513;

        public const int IDS_CHEST_ERRORWND = 7514;
        public const int IDS_CHEST_LOGWND = 7515;
        public const int IDS_CHEST_R_DELETFILES = 7516;
        public const int IDS_CHEST_R_LOADFILES = 7517;
        public const int IDS_CHEST_R_ADDFILES = 7518;
        public const int IDS_CHEST_R_EXTRACTFILES = 7519;
        public const int IDS_CHEST_R_DROPFILES = 7520;
        public const int IDS_CHEST_R_RESTOREFILES = 7521;
        public const int IDS_CHEST_HDRTRANSFERTIME = 7522;
        public const int IDS_CHEST_HDRCOMMENT = 7523;
        public const int IDS_CHEST_ERR_SETVALUE = 7524;
        public const int IDS_CHEST_A_OK = 7525;
        public const int IDS_CHEST_A_ERROR = 7526;
        public const int IDS_CHEST_PTY_CATEGORY = 7527;
        public const int IDS_CHEST_PTY_FILESIZE = 7528;
        public const int IDS_CHEST_PTY_FILETIME = 7529;
        public const int IDS_CHEST_PTY_ORIGFILENAME = 7530;
        public const int IDS_CHEST_PTY_ORIGFOLDER = 7531;
        public const int IDS_CHEST_PTY_VIRUS = 7532;
        public const int IDS_CHEST_PTY_COMMENT = 7533;
        public const int IDS_CHEST_PTY_FILERESTORE = 7534;
        public const int IDS_CHEST_PTY_TRANSFERTIME = 7535;
        public const int IDS_CHEST_PTY_CATEGORY_VIR = 7536;
        public const int IDS_CHEST_PTY_CATEGORY_SYSTEM = 7537;
        public const int IDS_CHEST_PTY_CATEGORY_USER = 7538;
        public const int IDS_CHEST_PTY_FILERESTORE_NO = 7539;
        public const int IDS_CHEST_PTY_FILERESTORE_YES = 7540;
        public const int IDS_CHEST_ERR_AVBASEINIT = 7541;
        public const int IDS_CHEST_A_DELETE = 7542;
        public const int IDS_CHEST_A_MONITOR = 7543;
        public const int IDS_CHEST_A_DELERR = 7544;
        public const int IDS_CHEST_ERRCLIENT = 7545;
        public const int IDS_CHEST_ERRDESCRIPTION = 7546;
        public const int IDS_CHEST_A_RESTORE = 7547;
        public const int IDS_CHEST_A_ADD = 7548;
        public const int IDS_CHEST_A_EXTRACT = 7549;
        public const int IDS_CHEST_A_ADDFILE = 7550;
        public const int IDS_CHEST_RESTORENO = 7551;
        public const int IDS_CHEST_ERRCOPYFILE = 7552;
        public const int IDS_CHEST_A_COPYFILE = 7553;
        public const int IDS_CHEST_A_ADD_DROPPED = 7554;
        public const int IDS_CHEST_ERRADD = 7555;
        public const int IDS_CHEST_A_LOADFILESFROMSERVER = 7556;
        public const int IDS_CHEST_MYCOMPUTER = 7557;
        public const int IDR_CHEST_MAINFRAME = 7558;
        public const int IDS_CHEST_R_SCANFILES = 7559;
        public const int IDS_CHEST_A_SCAN = 7560;
        public const int IDS_CHEST_A_SCANMOVE = 7561;
        public const int IDS_CHEST_A_SCANSTART = 7562;
        public const int IDS_CHEST_REPORTVIR = 7563;
        public const int IDS_CHEST_REPORTVIRERR = 7564;
        public const int IDS_CHEST_ERRTEMPPATH = 7565;
        public const int IDS_CHEST_ERRTEMPPATH2 = 7566;
        public const int IDS_CHEST_ERRTEMPFILENAME = 7567;
        public const int IDS_CHEST_ERRDELFILE = 7568;
        public const int IDS_CHEST_ERRCREATEDIR = 7569;
        public const int IDS_CHEST_ERRGETID = 7570;
        public const int IDS_CHEST_ERRDELDIR = 7571;
        public const int IDS_CHEST_PTY_FILEID = 7572;
        public const int IDS_CHEST_ERRSCANREAL = 7573;
        public const int IDS_CHEST_ERRAVWORK = 7574;
        public const int ID_INDICATOR_ANIM = 7575;
        public const int ID_INDICATOR_LOGO = 7576;
        public const int ID_INDICATOR_EDIT = 7577;
        public const int IDS_CHEST_COMPANYNAME = 7578;
        public const int IDS_CHEST_SINITIALIZATION = 7579;
        public const int IDS_CHEST_STOPSCAN = 7580;
        /// <summary>
        /// IDS_CHEST_APPLICATIONRUNNING and IDS_CHEST_LINES_NR share 7581. IDS_CHEST_ERRCLIENT2 and
        /// IDS_CHEST_ERREMAILIT share 7586.
        /// </summary>
        public const int IDS_CHEST_APPLICATIONRUNNING = 7581;
        public const int IDS_CHEST_LINES_NR = 7581;

        public const int IDS_CHEST_LIBRARYAVUINT = 7582;
        public const int IDS_CHEST_RESUME = 7583;
        public const int IDS_CHEST_R_EMAILIT = 7584;
        public const int IDS_CHEST_A_EMAILIT = 7585;
        public const int IDS_CHEST_ERRCLIENT2 = 7586;
        public const int IDS_CHEST_ERREMAILIT = 7586;
        public const int IDS_CHEST_EMAIL_BODY = 7587;
        public const int IDS_CHEST_MAIL_FILE = 7588;
        public const int IDS_CHEST_ERREMAILIT_SIZE = 7589;
        public const int IDS_CHEST_A_SKIPPED = 7590;
        public const int IDS_CHEST_ERREMAILIT_SYSTEMCATEGORY = 7591;

        /// <summary>
        /// The heuristic customize and advanced page ids run from 7600 to 7680. The values 7610,
        /// 7612, 7613, 7621, 7662, 7663, 7665 to 7670 and 7679 are not used.
        /// </summary>
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_CHECK_BASIC_ATTACHMENTS_CHECKBOX = 7600;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_CHECK_SUPERIOR_ATTACHMENTS_CHECKBOX = 7601;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_CHECK_IN_TIME_CHECKBOX = 7602;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_SPAM_EMAILS_CHECKBOX = 7603;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_WHITESPACES_SEQUENCE_CHECKBOX = 7604;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_WHICESPACES_LIMIT_EDIT = 7605;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_HTML_PART_CHECKBOX = 7606;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_LOGIC_SUBJECT_CHECKBOX = 7607;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_WHITESPACES_STATIC = 7608;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_WHICESPACES_LIMIT_CORRECT_FORM_STATIC = 7609;
        public const int IDC_HEURISTIC_CUSTOMIZE = 7611;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_CHECKED_TIME_STATIC = 7614;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_CHECKED_TIME_EDIT = 7615;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_CHECKED_TIME_CORRECT_FORM_STATIC = 7616;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_WARNING_EMAIL_COUNT_STATIC = 7617;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_WARNING_COUNT_IN_TIME_EDIT = 7618;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_SUBJECT_CHECK = 7619;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_ATTACHMENTS_CHECK = 7620;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_ABSOLUTE_LIMIT_STATIC = 7622;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_ABSOLUTE_LIMIT_EDIT = 7623;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_RELATIVE_LIMIT_EDIT = 7624;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_PERCENTAGE_STATIC = 7625;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_RELATIVE_LIMIT_MINIMUM_STATIC = 7626;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_RELATIVE_LIMIT_MINIMUM_EDIT = 7627;
        public const int IDC_HEURISTIC_ADVANCED_PAGE_RELATIVE_LIMIT_STATIC = 7628;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_PERIOD_CHECK = 7629;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_PERIOD_CHECK_CHECKED_TIME = 7630;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_PERIOD_CHECK_WARNING_COUNT = 7631;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_PERIOD_CHECK_ACCORDING_SUBJECT = 7632;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_PERIOD_CHECK_ACCORDING_ATTACHMENTS = 7633;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_SPAM = 7634;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_SPAM_ABSOLUTE_COUNT = 7635;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_SPAM_RELATIVE_COUNT = 7636;
        public const int IDS_HEURISTIC_CHECK_OUTBOUND_MESSAGE_SPAM_RELATIVE_MINIMUM_COUNT = 7637;
        public const int IDS_HEURISTIC_CHECK_MESSAGE_SUBJECT = 7638;
        public const int IDS_HEURISTIC_CHECK_HTML_PART = 7639;
        public const int IDS_HEURISTIC_CHECK_WHITESPACE_SEQUENCE = 7640;
        public const int IDS_HEURISTIC_CHECK_WHITESPACE_SEQUENCE_COUNT = 7641;
        public const int IDS_HEURISTIC_CHECK_ATTACHMENTS_BASIC = 7642;
        public const int IDS_HEURISTIC_CHECK_ATTACHMENTS_SUPERIOR = 7643;
        public const int IDS_HEURISTIC_PAGE_CAPTION = 7644;
        public const int IDS_HEURISTIC_ADVANCED_PAGE_CAPTION = 7645;
        public const int IDS_HEURISTIC_RATING_TOO_MANY_EMAILS_IN_TIME = 7646;
        public const int IDS_HEURISTIC_RATING_NO_SENSE_CHARACTERS = 7647;
        public const int IDS_HEURISTIC_RATING_SPAM_EMAIL = 7648;
        public const int IDS_HEURISTIC_RATING_SUSPICIOUS_EXTENSION = 7649;
        public const int IDS_HEURISTIC_RATING_VERY_SUSPICIOUS_EXTENSION = 7650;
        public const int IDS_HEURISTIC_RATING_BAD_CONTENT_TYPE = 7651;
        public const int IDS_HEURISTIC_RATING_WHITESPACE_SEQUENCE = 7652;
        public const int IDS_HEURISTIC_RATING_IFRAME = 7653;
        public const int IDS_HEURISTIC_EMAIL_SENDER = 7654;
        public const int IDS_HEURISTIC_EMAIL_RECIPIENT = 7655;
        public const int IDS_HEURISTIC_EMAIL_SUBJECT = 7656;
        public const int IDS_VIRUS_WARN_DLG_DONT_SEND = 7657;
        public const int IDS_VIRUS_WARN_DLG_BLOCK_IT = 7658;
        public const int IDS_HEURISITIC_CANNOT_DELETE_MESSAGE = 7659;

        public const int IDS_PUSH_ACTUALIZATION_ERROR = 7660;
        public const int IDS_PUSH_ACTUALIZATION_NO_NEEDED = 7661;
        public const int IDS_PUSH_ACTUALIZATION_DONE_OK = 7664;

        public const int IDC_PERMITTED_URLS_ADD_BUTTON = 7671;
        public const int IDC_PERMITTED_URLS_REMOVE_BUTTON = 7672;

        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_IFRAME_LOCAL_CHECKBOX = 7673;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_IFRAME_REMOTE_CHECKBOX = 7674;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_IFRAME_REMOTE_BUTTON = 7675;
        public const int IDC_HEURISTIC_CUSTOMIZE_PAGE_HTML_PART_STATIC = 7676;
        public const int IDS_HEURISTIC_CHECK_HTML_PART_LOCAL_IFRAME = 7677;
        public const int IDS_HEURISTIC_CHECK_HTML_PART_REMOTE_IFRAME = 7678;

        public const int IDS_HEURISTIC_RATING_PARTIAL_MESSAGE = 7680;

        // register
        public const int INFO_TASKMISSING = 8000;
        public const int INFO_TASKNOTUNIQUE = 8001;
        public const int INFO_EVENTMISSING = 8002;
        public const int INFO_EVENTNOTUNIQUE = 8003;
        public const int INFO_NOSSAVER = 8004;
        public const int INFO_NOAREA = 8005;
        public const int INFO_NOENGINE = 8006;
        public const int INFO_NOEVENTTASK = 8007;
        public const int INFO_NOPROVIDER = 8008;
        public const int INFO_NOACTION = 8009;

        public const int IDI_ROUT_PAGE4B = 9405;
        public const int IDI_ROUT_PAGE2 = 9606;
        public const int IDI_ROUT_PAGE3 = 9609;
        public const int IDI_ROUT_PAGE5 = 9610;
        public const int IDI_LOG_ICON2 = 9611;
        public const int IDI_LOG_ICON3 = 9612;
        public const int IDI_LOG_ICON4 = 9613;
        public const int IDI_LOG_ICON5 = 9614;
        /// <summary>
        /// IDI_CHEST_ICON6 and IDI_LOG_ICON6 are both 9615. IDI_PROVIDER1 and IDI_PROVIDERS are
        /// both 9620.
        /// </summary>
        public const int IDI_CHEST_ICON6 = 9615;
        public const int IDI_LOG_ICON6 = 9615;
        public const int IDI_LOG_ICON7 = 9616;
        public const int IDI_AD6 = 9617;
        public const int IDI_AD7 = 9618;
        public const int IDI_AD8 = 9619;
        public const int IDI_PROVIDER1 = 9620;
        public const int IDI_PROVIDERS = 9620;
        public const int IDI_COMPOVER1 = 9623;

        // Unicode common
        public const int IDS_UNICODE_SELECTION_PROBLEM = 11000;
        public const int IDS_UNICODE_INVALIDPATHS = 11001;
        public const int IDS_UNICODE_NOTVALIDPATH = 11002;

        // Unicode - ASWSecur
        public const int ABOUT_ASVSECUR = 12000;
        public const int ASWSECUR_ABOUT = 12000;

        public const int IDS_FULLBACKUP = 12001;
        public const int ASWSECUR_FILEISALREADYINUSER = 12001;

        public const int IDS_FILEALREADY = 12002;
        public const int ASWSECUR_FILEISALREADYINPRED = 12002;

        public const int IDS_USERNOTEXIST = 12003;
        public const int ASWSECUR_PROMPTTOSAVE = 12003;

        public const int IDS_INVALIDFILE = 12004;
        public const int ASWSECUR_PROMPTTOREMOVE = 12004;

        public const int IDS_GENERICERROR = 12005;
        public const int ASWSECUR_PROMPTTOREPLACE = 12005;

        public const int IDS_FILENOTEXIST = 12006;
        public const int ASWSECUR_TOOMANYFILES = 12006;

        public const int IDS_INVALIDBACKUP = 12007;
        public const int ASWSECUR_FILTER_ALLFILES = 12007;

        public const int IDS_FULLDISK = 12008;
        public const int ASWSECUR_INSERT = 12008;

        /// <summary>
        /// The IDS_ run continues alone from 12009. 12013 is not used.
        /// </summary>
        public const int IDS_INVALIDINI = 12009;
        public const int IDS_PREFILEALREADY = 12010;
        public const int IDS_PROMPTSAVE = 12011;
        public const int IDS_PROMPTREMOVE = 12012;
        public const int IDS_TOMANYFILES = 12014;
        public const int IDS_ALREADYEXIST = 12015;
        public const int IDS_ENDOFFILE = 12016;
        public const int IDS_MEMORYERROR = 12017;
        public const int IDS_REMOVEERROR = 12018;
        public const int IDS_CANNOTOPENBACKUP = 12019;
        public const int IDS_PACKERROR = 12020;
        public const int IDS_CANNOTOPENFILE = 12021;

        // Unicode
        public const int IDR_CHEST_FILEMENU = 12501;
        public const int IDR_INTEG_TRAY_MENU = 12502;
        public const int IDR_TRAY_MENU_WITH_INTEG = 12503;

        /// <summary>
        /// IDC_USERFILE reuses 12503, the same value as IDR_TRAY_MENU_WITH_INTEG just above it.
        /// </summary>
        public const int IDC_USERFILE = 12503;
        public const int IDC_INSERT = 12504;
        public const int IDR_SCHED_TRAY_MENU = 12504;
        public const int IDC_REMOVE = 12505;
        public const int IDC_APPLY = 12506;
        public const int IDC_TESTALL = 12507;
        public const int IDC_TEXT1 = 12508;
        public const int IDC_TEXT2 = 12509;
        public const int IDC_PREDEFINED = 12510;
        public const int IDC_TEXT3 = 12511;
        public const int IDC_PROGRESS = 12512;
        public const int IDC_TEXT4 = 12512;
        public const int IDR_ASWSECUR = 12513;
        public const int IDC_TRAYICON = 12513;
        public const int IDD_SKINASWSECUR_PROGRESSDLG = 12514;
        public const int IDD_SKINASWSECUR_DIALOG = 12516;
        public const int IDD_SKINSIMPLEDLG = 12518;
        /// <summary>
        /// Value 12519 has three names: an icon and two error dialog variants.
        /// </summary>
        public const int IDI_SECUR = 12519;
        public const int IDD_ERRORDLG_GRAD = 12519;
        public const int IDD_ERRORDLG_NORM = 12519;
        public const int IDD_AVCLUSWZ_PAGE5 = 12520;
        public const int IDD_RSTD_PAGE1 = 12521;
        public const int IDD_PRG_E_EXCL = 12522;
        public const int IDD_AAVM_MAIN_SM = 12523;
        public const int IDD_ASWSKINPACKER_DIALOG = 12524;
        public const int IDD_ASWAVAST_DIALOG = 12525;
        public const int IDD_TCFG_EXCL = 12526;
        public const int IDD_TAGFORMAT = 12527;
        public const int IDD_RJS_PAGE2 = 12528;
        public const int IDD_RJS_PAGE1 = 12529;
        public const int IDD_TCFG_MAILALERT = 12530;
        public const int IDD_MAILALERT = 12531;
        public const int IDD_TCFG_NETALERT1 = 12532;
        public const int IDD_PRG_E_NETALERT = 12532;
        public const int IDD_PRG_C_CHEST = 12533;
        public const int IDD_PRG_E_CONNECTION = 12534;
        public const int IDD_ASWSDWIZ_PAGE5 = 12535;
        public const int IDD_ASWSDWIZ_PAGE4 = 12536;
        public const int IDD_ASWSDWIZ_PAGE3 = 12537;
        public const int IDD_ASWSDWIZ_PAGE2 = 12538;
        public const int IDD_ASWSDWIZ_PAGE1 = 12539;
        public const int IDD_ASWSDWIZ_PAGE4A = 12540;
        /// <summary>
        /// IDD_PRG_SMTP and IDD_PRG_SMTP2 are both 12543. 12541 and 12542 are not used.
        /// </summary>
        public const int IDD_PRG_SMTP = 12543;
        public const int IDD_PRG_SMTP2 = 12543;
        public const int IDD_BAT_AVPLG_SETTINGS = 12544;
        public const int IDD_ZONEALARM = 12545;
        public const int IDD_PRG_E_TROUBLESHOOTING = 12546;
        public const int IDD_EXPIREDLIC = 12547;

        public const int IDC_HEURISTIC_SILENT_CHECK = 13007;
        public const int IDC_HEURISTIC_ALLOW_RADIO = 13008;
        public const int IDC_HEURISTIC_DENY_RADIO = 13009;
        public const int IDC_HEURISTIC_MARK_IT_RADIO = 13010;

        public const int IDC_MIME_BANNER = 13023;
        public const int IDC_STATIC_POP = 13029;
        public const int IDC_EDIT_POP_REDIRECTED_PORTS = 13032;
        public const int IDC_STATIC_PORTS_TEXT = 13035;
        public const int IDC_STATIC_IGNORED_ADDRESSES = 13036;
        public const int IDC_EDIT_IGNORED_ADDRESSES = 13037;
        public const int IDC_CHECK_IGNORE_LOCALHOST = 13039;

        // Unicode
        public const int IDS_LOG_CATEGORY1 = 13500;
        public const int IDS_LOG_CATEGORY2 = 13501;
        public const int IDS_LOG_CATEGORY3 = 13502;
        public const int IDS_LOG_CATEGORY4 = 13503;
        public const int IDS_LOG_CATEGORIES = 13504;
        public const int IDR_LOG_MAINFRAME2 = 13505;
        public const int IDS_LOG_CATEGORY5 = 13506;
        public const int IDS_LOG_CATEGORY6 = 13507;
        public const int IDS_LOG_CATEGORY7 = 13508;
        public const int IDS_LOG_CATEGORY8 = 13509;
        public const int IDS_LOG_SAVEEXPORT = 13510;
        public const int IDS_LOG_SAVETITLE = 13511;
        public const int IDS_LOG_DELETELOG = 13512;
        public const int IDS_LOG_TEXTNOTFOUND = 13513;
        public const int IDS_LOG_CATEGORY_S1 = 13514;
        public const int IDS_LOG_SETUP = 13515;
        public const int IDS_LOG_NOSELECTION = 13516;
        public const int IDS_ERR_SETPSTORAGEPROPERTY = 13517;

        // OSP (SimpleUI)
        public const int IDS_TOUCHEDFILES = 14000;
        public const int ASWSIMPLE_TOUCHEDFILES = 14000;
        public const int IDS_SCANNEDFILES = 14001;
        public const int ASWSIMPLE_SCANNEDFILES = 14001;
        public const int IDS_ABOUTBOX = 14001;
        public const int IDS_TESTEDFOLDERS = 14002;
        public const int ASWSIMPLE_TESTEDFOLDERS = 14002;
        public const int IDS_SIMPLE_ERRBUTTON = 14002;
        public const int IDS_INFECTEDFILES = 14003;
        public const int ASWSIMPLE_INFECTEDFILES = 14003;
        public const int IDS_SIMPLE_SCAN_LEVEL1 = 14003;
        public const int IDS_REPAIREDFILES = 14004;
        public const int ASWSIMPLE_REPAIREDFILES = 14004;
        public const int IDS_SIMPLE_SCAN_LEVEL2 = 14004;
        public const int IDS_DELETEDFILES = 14005;
        public const int ASWSIMPLE_DELETEDFILES = 14005;
        public const int IDS_SIMPLE_SCAN_LEVEL3 = 14005;
        public const int IDS_MOVEDFILES = 14006;
        public const int ASWSIMPLE_MOVEDFILES = 14006;
        public const int IDS_SIMPLE_RES_LEVEL1 = 14006;
        public const int IDS_INFECTION = 14007;
        public const int ASWSIMPLE_INFECTION = 14007;
        public const int IDS_SIMPLE_RES_LEVEL2 = 14007;
        public const int IDS_FILENAME = 14008;
        public const int ASWSIMPLE_FILENAME = 14008;
        public const int IDS_SIMPLE_RES_LEVEL3 = 14008;
        public const int IDS_OPERATION = 14009;
        public const int ASWSIMPLE_OPERATION = 14009;
        public const int IDS_SIMPLE_ARCH = 14009;
        public const int ASWSIMPLE_IGNORE = 14010;
        public const int IDS_SIMPLE_FOLDERS = 14010;
        public const int ASWSIMPLE_MOVE = 14011;
        public const int IDS_SIMPLE_MEDIA = 14011;
        public const int ASWSIMPLE_REPAIR = 14012;
        public const int IDS_SIMPLE_HDD = 14012;
        public const int ASWSIMPLE_SELECTALL = 14013;
        public const int IDS_SIMPLE_ON = 14013;
        public const int ASWSIMPLE_INVSELECT = 14014;
        public const int IDS_SIMPLE_OFF = 14014;
        public const int ASWSIMPLE_SELECTNONE = 14015;
        public const int IDS_SIMPLE_VPS_VERSION = 14015;
        public const int ASWSIMPLE_PRINT = 14016;
        public const int IDS_SIMPLE_EXE_VERSION = 14016;
        public const int IDS_SIMPLE_SKINSHOMEPAGE = 14016;
        public const int ASWSIMPLE_SAVEAS = 14017;
        public const int IDS_SIMPLE_LAST_SCAN = 14017;
        public const int ASWSIMPLE_DETAILS = 14018;
        public const int IDS_SIMPLE_LOADVPSINFO = 14018;
        public const int ASWSIMPLE_COPY = 14019;
        public const int IDS_SIMPLE_SCAN_STATUS = 14019;
        public const int ASWSIMPLE_DELETE = 14020;
        public const int IDS_SIMPLE_ERROR = 14020;
        public const int ASWSIMPLE_BROWSEIN = 14021;
        public const int IDS_SIMPLE_ERR_EXECDATA = 14021;
        public const int ASWSIMPLE_BROWSEOUT = 14022;
        public const int IDS_SIMPLE_STATEOK = 14022;
        public const int ASWSIMPLE_RESULTSIN = 14023;
        public const int IDS_SIMPLE_STATEINFECTED = 14023;
        public const int ASWSIMPLE_RESULTSOUT = 14024;
        public const int IDS_SIMPLE_ARCH_YES = 14024;
        public const int ASWSIMPLE_SUMMARYIN = 14025;
        public const int IDS_SIMPLE_ARCH_NO = 14025;
        public const int ASWSIMPLE_SUMMARYOUT = 14026;
        public const int IDS_SIMPLE_SCAN_TYPE = 14026;
        public const int ASWSIMPLE_PAUSED = 14027;
        public const int IDS_SIMPLE_PAUSE = 14027;
        public const int ASWSIMPLE_DONE = 14028;
        public const int IDS_SIMPLE_LOADSKIN = 14028;
        public const int ASWSIMPLE_PAUSE = 14029;
        public const int IDS_SIMPLE_LOADSTORAGE = 14029;
        public const int ASWSIMPLE_CONTINUE = 14030;
        public const int IDS_SIMPLE_LOADSTORAGEFNC = 14030;
        public const int ASWSIMPLE_PAUSEMENU = 14031;
        public const int IDS_SIMPLE_LOADPARAMETERS = 14031;
        public const int ASWSIMPLE_CONTINUEMENU = 14032;
        public const int IDS_SIMPLE_SKINOBJ_MAIN = 14032;
        public const int ASWSIMPLE_SIMPLETASK = 14033;
        public const int IDS_SIMPLE_SKINOBJ_X = 14033;
        public const int ASWSIMPLE_ENGINE = 14034;
        public const int IDS_SIMPLE_SKINOBJ_PARENTX = 14034;
        public const int IDS_SIMPLE_SKINIMG_X = 14035;
        public const int IDS_SIMPLE_SKINANIM_X = 14036;
        public const int IDS_SIMPLE_RUN = 14037;
        public const int IDS_SIMPLE_BTN_START = 14038;
        public const int IDS_SIMPLE_BTN_STOP = 14039;
        public const int IDS_SIMPLE_BTN_RESIDENT = 14040;
        public const int IDS_SIMPLE_BTN_CHEST = 14041;
        public const int IDS_SIMPLE_BTN_FOLDER = 14042;
        public const int IDS_SIMPLE_BTN_MEDIA = 14043;
        public const int IDS_SIMPLE_BTN_HDD = 14044;
        public const int IDS_SIMPLE_BTN_MENU = 14045;
        public const int IDS_SIMPLE_BTN_IAVS = 14046;
        public const int IDS_SIMPLE_BTN_SSCROLL = 14047;
        public const int IDS_SIMPLE_BTN_RSCROLL = 14048;
        public const int IDS_SIMPLE_BTN_MINIMIZE = 14049;
        public const int IDS_SIMPLE_BTN_SARCH = 14050;
        public const int IDS_SIMPLE_BTN_SCHECK = 14051;
        public const int IDS_SIMPLE_BTN_CDCHECK = 14052;
        public const int IDS_SIMPLE_BTN_FLCHECK = 14053;
        public const int IDS_SIMPLE_BTN_CLOSE = 14054;
        public const int IDS_SIMPLE_BTN_HELP = 14055;
        public const int IDS_SIMPLE_BTNH_STOP = 14056;
        public const int IDS_SIMPLE_STORAGEFNC_ERR = 14057;
        public const int IDS_SIMPLE_CDDVD = 14058;
        public const int IDS_SIMPLE_FLOPPY = 14059;
        public const int IDS_SIMPLE_SAVEPARAMS = 14060;
        public const int IDS_SIMPLE_BTNPAUSE = 14061;
        public const int IDS_SIMPLE_BTNCONTINUE = 14062;
        public const int IDS_SIMPLE_NOHELPID = 14063;
        public const int IDS_SIMPLE_APP_NAME = 14064;
        public const int IDS_SIMPLE_LOADFAILED = 14065;
        public const int IDS_SIMPLE_SKINSELECTION_CANCELED = 14066;
        public const int IDS_SIMPLE_SKINSELECTION_FAILED = 14067;
        public const int IDS_SIMPLE_ERRORMESSAGE = 14068;
        public const int IDS_SIMPLE_LOADHELP = 14069;
        public const int IDS_SIMPLE_SWITCHTOENHANCED = 14070;
        public const int IDS_SIMPLE_SETPRIORITY = 14071;
        public const int IDS_SIMPLE_IDLEINIT = 14072;
        public const int IDS_SIMPLE_SCAN_FI_FO = 14073;
        public const int IDS_SIMPLE_SCAN_RUNTIME = 14074;
        public const int IDS_SIMPLE_VIEWREPORT = 14075;
        public const int IDS_SIMPLE_MOREINFO = 14076;
        public const int IDS_SIMPLE_VIRCLMN1 = 14077;
        public const int IDS_SIMPLE_VIRCLMN2 = 14078;
        public const int IDS_SIMPLE_VIRCLMN3 = 14079;
        public const int IDS_SIMPLE_AAVMSTART = 14080;
        public const int IDS_SIMPLE_LOADLIBRARY = 14081;
        public const int IDS_SIMPLE_RESIDENT_LEVEL = 14082;
        public const int IDS_SIMPLE_INTEGRITYDB = 14083;
        public const int IDS_SIMPLE_NOTYET = 14084;
        public const int IDS_SIMPLE_AUTOUPDATES = 14085;
        public const int IDS_SIMPLE_AUTOUPDATES_DBONLY = 14086;
        public const int IDS_SIMPLE_SKIN_WRONGFORMAT = 14087;
        public const int IDS_SIMPLE_SKIN_READY = 14088;
        public const int IDS_SIMPLE_SKIN_NEW = 14089;
        public const int IDS_SIMPLE_SKIN_COPYOK = 14090;
        public const int IDS_SIMPLE_SKIN_COPYFAILED = 14091;
        public const int IDS_SIMPLE_AUTOUPDATES_PROGRAMONLY = 14092;
        public const int IDS_SIMPLE_VIRCLMN4 = 14093;
        public const int IDS_SIMPLE_VIRCLMN5 = 14094;
        public const int IDS_SIMPLE_VIRCLMN6 = 14095;
        public const int IDS_SIMPLE_VIRCLMN7 = 14096;
        public const int IDS_SIMPLE_VIRCLMN8 = 14097;
        public const int IDS_SIMPLE_VIRCLMN9 = 14098;
        public const int IDS_SIMPLE_VIRCLMN10 = 14099;
        /// <summary>
        /// IDS_SIMPLE_VIRCLMN11 and IDS_SIMPLE_RES_LEVEL4 share 14100. Levels 1 to 3 sit much
        /// lower, at 14006 to 14008.
        /// </summary>
        public const int IDS_SIMPLE_VIRCLMN11 = 14100;
        public const int IDS_SIMPLE_RES_LEVEL4 = 14100;
        public const int IDS_SIMPLE_VIRCLMN_A = 14101;
        public const int IDS_SIMPLE_VIRCLMN_B = 14102;
        public const int IDS_SIMPLE_UNKNOWNEXCEPTION_V = 14103;
        public const int IDS_SIMPLE_FILLVIRLIST_ERR = 14104;
        public const int IDS_SIMPLE_GETVIRCOUNT_ERR = 14105;
        public const int IDS_SIMPLE_AVWORKINI_ERR = 14106;
        public const int IDS_SIMPLE_REALLYCLOSE = 14107;
        public const int IDS_SIMPLE_CFM_REALLYCLOSE = 14108;
        public const int IDS_SIMPLE_SET_REPORTS = 14109;
        public const int IDS_SIMPLE_ARCHIVES = 14110;

        public const int IDS_ASWAVAST_CLOSING = 14400;
        public const int IDS_ASWAVAST_CONTINUE = 14401;
        public const int IDS_ASWAVAST_INVALIDLICENSE = 14402;
        public const int IDS_ASWAVAST_SETNUMBERAGAIN = 14403;
        public const int IDS_ASWAVAST_B_CONTINUE = 14404;
        public const int IDS_ASWAVAST_NOTVALIDKEY = 14405;
        public const int IDS_ASWAVAST_INFECTED = 14406;
        public const int IDS_ASWAVAST_WRONGSTORAGE = 14407;
        public const int IDS_ASWAVAST_ERR_EXECDATA = 14408;
        public const int IDS_ASWAVAST_ERRORMESSAGE = 14409;
        public const int IDS_ASWAVAST_LOADSTORAGE = 14410;
        public const int IDS_ASWAVAST_LOADSTORAGEFNC = 14411;
        public const int IDS_ASWAVAST_RUNAPP = 14412;
        public const int IDS_ASWAVAST_LIC_DEMO = 14413;
        public const int IDS_ASWAVAST_LIC_BETA = 14414;
        public const int IDS_ASWAVAST_LIC_RELEASE = 14415;
        public const int IDS_ASWAVAST_LIC_TIME = 14416;
        public const int IDS_ASWAVAST_LIC_SCHOOL = 14417;
        public const int IDS_ASWAVAST_LIC_OEM = 14418;
        public const int IDS_ASWAVAST_LIC_INVALID = 14419;
        public const int IDS_ASWAVAST_LIC_UNKNOWN = 14420;
        public const int IDS_ASWAVAST_KEYEXPIRED = 14421;
        public const int IDS_ASWAVAST_KEXP = 14422;
        public const int IDS_ASWAVAST_DAYSLEFT = 14423;
        public const int IDS_ASWAVAST_BETABETA = 14424;
        public const int IDS_ASWAVAST_WRONGGETSTORAGE = 14425;
        public const int IDR_ASWAVAST_MAINFRAME = 14426;
        /// <summary>
        /// IDS_ASWAVAST_LIC_OEM2 and IDS_ASWAVAST_LIC_HOME are both 14427.
        /// </summary>
        public const int IDS_ASWAVAST_LIC_OEM2 = 14427;
        public const int IDS_ASWAVAST_LIC_HOME = 14427;
        public const int IDS_ASWAVAST_EMPTYKEY = 14428;
        public const int IDS_ASWAVAST_ACTIVEVIRUS = 14429;
        public const int IDS_ASWAVAST_ERRORSCHEDULE = 14430;
        public const int IDS_ASWAVAST_ERRORREBOOT = 14431;
        public const int IDS_STRING14432 = 14432;
        public const int IDS_ASWAVAST_KEY_DEMO = 14432;
        public const int IDS_ASWAVAST_ISTESTING = 14433;
        public const int IDS_ASWAVAST_CANNOTREAD_LICENSE = 14434;
        public const int IDS_ASWAVAST_LICENSE_UNKNOWN = 14435;
        public const int IDS_ASWAVAST_LICENSE_ALWAYS = 14436;
        public const int IDS_ASWAVAST_LICENSE_EXPIRED = 14437;
        public const int IDS_ASWAVAST_LICENSE_VALIDTO = 14438;
        public const int IDS_ASWAVAST_SETLICFILEAGAIN = 14439;
        public const int IDS_ASWAVAST_LICENSE_OWNER = 14440;
        public const int IDS_ASWAVAST_LICENSE_ALWAYS2 = 14441;
        public const int IDS_ASWAVAST_LICENSE_MANAGED = 14441;

        /// <summary>
        /// MONTH0 to MONTH11 are 14500 to 14511, so the month index m (0 to 11) maps to 14500 + m.
        /// For example, MONTH5 is 14505. The first four months share their values with help
        /// strings.
        /// </summary>
        public const int IDS_HELP_CONT = 14500;
        public const int MONTH0 = 14500;
        public const int IDS_HELP_FIND = 14501;
        public const int MONTH1 = 14501;
        public const int IDS_HELP_STRINGNOTFOUND = 14502;
        public const int MONTH2 = 14502;
        public const int IDS_VELRAREN_HELPWTEXT = 14503;
        public const int MONTH3 = 14503;
        public const int MONTH4 = 14504;
        public const int MONTH5 = 14505;
        public const int MONTH6 = 14506;
        public const int MONTH7 = 14507;
        public const int MONTH8 = 14508;
        public const int MONTH9 = 14509;
        public const int MONTH10 = 14510;
        public const int MONTH11 = 14511;
        /// <summary>
        /// WEEKDAY0 to WEEKDAY6 are 14512 to 14518, so the day index d (0 to 6) maps to 14512 + d.
        /// Any index outside these ranges lands on a different string, such as 14519, which is
        /// TOOLTIP_VPS.
        /// </summary>
        public const int WEEKDAY0 = 14512;
        public const int WEEKDAY1 = 14513;
        public const int WEEKDAY2 = 14514;
        public const int WEEKDAY3 = 14515;
        public const int WEEKDAY4 = 14516;
        public const int WEEKDAY5 = 14517;
        public const int WEEKDAY6 = 14518;
        public const int TOOLTIP_VPS = 14519;
        public const int TOOLTIP_PROGRAM = 14520;

        public const int DMW_DSN_COLUMN = 15000;
        public const int DMW_AVASTDSN = 15001;

        public const int EXCHAREA_PUBLIC = 15002;
        public const int EXCHAREA_MBX = 15003;
        public const int EXCHAREA_MBX_THIS = 15004;

        // Config strings
        public const int CFG_M_MAIN = 16000;
        public const int CFG_M_LANG = 16001;
        public const int CFG_M_CFIRM = 16002;
        public const int CFG_M_SOUND = 16003;
        public const int CFG_M_SKINS = 16004;
        public const int CFG_E_EXCLUDE = 16005;
        public const int CFG_E_UPDATE = 16006;
        public const int CFG_M_APPEARANCE = 16007;
        public const int CFG_E_PROXY = 16008;
        public const int CFG_E_LOG = 16009;
        public const int CFG_E_NETALERT = 16010;
        public const int CFG_C_CHEST = 16011;
        public const int CFG_E_CONNECTION = 16012;
        public const int CFG_SMTP = 16013;
        public const int CFG_ENHCD = 16014;
        public const int CFG_M_TROUBLESHOOTING = 16015;

        public const int CFG_ADDAREA = 16100;
        public const int CFG_INTERACTIVEAREA = 16101;
        public const int CFG_ALLHARDDISKSAREA = 16102;
        public const int CFG_DISKCAREA = 16103;
        public const int CFG_ALLMEDIA = 16104;
        public const int CFG_MEDIAFLOPPY = 16105;
        public const int CFG_MEDIACDDVD = 16106;
        public const int CFG_MEMORY = 16107;
        public const int CFG_ADDEXTENSION = 16108;
        public const int CFG_ADDEXCLUDE = 16109;
        /// <summary>
        /// CFG_DISKETTEA and CFG_DISKETTEAAREA are both 16110.
        /// </summary>
        public const int CFG_DISKETTEA = 16110;
        public const int CFG_DISKETTEAAREA = 16110;
        public const int CFG_STARTUP = 16111;
        public const int CFG_STARTUPALL = 16112;
        public const int VIR_INTERACTIVE = 16200;
        public const int VIR_STOP = 16201;
        public const int VIR_AND = 16202;
        public const int VIR_IFFAILED = 16203;
        public const int VIR_REPAIR = 16204;
        public const int VIR_MOVE = 16205;
        public const int VIR_TREZOR = 16206;
        public const int VIR_DELETE = 16207;
        public const int VIR_WITHOUT = 16208;
        public const int VIR_BUTMOVE = 16209;
        public const int VIR_BUTDELETE = 16210;
        public const int VIR_BUTTREZOR = 16211;
        public const int VIR_BUTSTOP = 16212;
        public const int VIR_BUTREPAIR = 16213;
        public const int SCAN_EXTENSION = 16214;
        public const int SCAN_CONTENT = 16215;
        public const int REP_FILTER = 16216;
        public const int VIR_BUTCLEANER = 16220;
        public const int VIR_BUTOK = 16221;
        public const int IDS_BUTCONTINUE = 16222;
        public const int IDS_BUTABORTCONN = 16223;
        public const int VIR_BUTABORTCONN = 16224;
        public const int MENU_STARTONACCESSPROT = 16225;
        public const int MENU_STOPONACCESSPROT = 16226;
        public const int IDS_BUTNOACTION = 16227;
        public const int VIR_BUTNOACTION = 16228;
        /// <summary>
        /// IDB_RESULT_ERROR stands alone at 17039. The other IDB_RESULT_ bitmaps are far lower, at
        /// 172, 196, 284, 294 and 1083.
        /// </summary>
        public const int IDB_RESULT_ERROR = 17039;

        // Folders
        public const int FOLDER_TASKS = 20000;
        public const int FOLDER_SESSIONS = 20001;
        public const int FOLDER_FOLDERS = 20002;
        public const int FOLDERS_TREE = 20003;
        public const int FOLDER_RESULTS = 20004;
        public const int FOLDER_VELRAREN4 = 20005;
        public const int FOLDER_VIRUSES = 20006;
        public const int FOLDER_CHEST = 20007;
        public const int FOLDER_SCHEDULER = 20008;
        public const int FOLDER_ENGINES = 20009;
        public const int TIP_FOLDERTASKS = 20010;
        public const int TIP_FOLDERSESSIONS = 20011;
        public const int FOLDER_NEWS = 20012;
        public const int FOLDER_MAPI = 20013;
        public const int FOLDER_SMTP = 20014;
        public const int FOLDER_ALERTS = 20015;
        public const int FOLDER_WINPOPUP = 20016;
        public const int FOLDER_PRINTER = 20017;
        public const int FOLDER_ICQ = 20018;
        public const int FOLDER_MSN = 20019;

        // Columns of format [20100..20199]

        public const int COL_NAME = 20100;
        public const int COL_CREATIONTIME = 20101;
        public const int COL_AREANAME = 20102;
        public const int COL_LANG = 20103;
        public const int COL_HELP = 20104;
        public const int COL_FILENAME = 20105;
        public const int COL_RESULT = 20106;
        public const int COL_OPERATION = 20107;
        public const int COL_VELRAREN4 = 20108;
        public const int COL_TYPE = 20109;
        public const int COL_DESCRIPTION = 20110;
        public const int COL_INFECTS = 20111;
        public const int COL_FILE = 20112;
        public const int COL_DETAILS = 20112;
        public const int COL_MACRO = 20113;
        public const int COL_BOOT = 20114;
        public const int COL_ITW = 20115;
        public const int COL_CARE = 20116;
        public const int COL_MEMORY = 20117;
        public const int VIR_NUMBERS = 20118;
        public const int COL_SCHEDEVENTS = 20119;
        /// <summary>
        /// SCHED_ONCE to SCHED_MONTHLY are consecutive, 20120 to 20123, and SCHED_ENABLED and
        /// SCHED_DISABLED follow at 20125 and 20126.
        /// </summary>
        public const int SCHED_ONCE = 20120;
        public const int SCHED_DAILY = 20121;
        public const int SCHED_WEEKLY = 20122;
        public const int SCHED_MONTHLY = 20123;
        public const int COL_SCHEDTASK = 20124;
        public const int SCHED_ENABLED = 20125;
        public const int SCHED_DISABLED = 20126;

        public const int COL_VPSVERSION = 20127;
        public const int COL_ENGINEVERSION = 20128;
        public const int COL_ENGINEOS = 20129;
        public const int COL_LASTCOMM = 20130;
        public const int COL_RECORDS = 20131;
        public const int SCHED_VPSIAVS = 20132;
        public const int SCHED_PROGRAMIAVS = 20133;
        public const int COL_EXE = 20134;
        public const int COL_COM = 20135;
        public const int COL_REPAIR = 20136;
        public const int COL_WORM = 20137;
        public const int COL_MBR = 20138;
        public const int COL_COMMENT = 20139;
        public const int ALERT_NAME = 20140;
        public const int ALERT_COMMENT = 20141;

        // session & result strings format [20200..20299]

        public const int AREA_LOCALHARD = 20200;
        public const int PROP_STATUS = 20201;
        public const int PROP_CURRENTFILE = 20202;
        public const int STAT_INPROGRESS = 20203;
        public const int STAT_DONE = 20204;
        public const int STAT_CANCELED = 20205;
        public const int PROP_COMMENT = 20206;
        public const int COMMENT_SIMPLE = 20207;
        public const int COMMENT_QUICK = 20208;
        public const int COMMENT_SSAVER = 20209;
        public const int WORK_SIMPLE = 20210;
        public const int WORK_QUICK = 20211;
        public const int PROP_TESTED = 20212;
        public const int PROP_INFECTED = 20213;
        public const int PROP_TESTEDFOLDERS = 20214;
        public const int PROP_SIZE = 20215;
        public const int STAT_INITENGINE = 20216;
        public const int PROP_VIRNAME = 20217;
        public const int PROP_URL = 20218;
        public const int PROP_DESCRIPTION = 20219;
        public const int STAT_JOB = 20220;
        public const int STAT_EXTENSIONSCAN = 20221;
        public const int STAT_CONTENTSCAN = 20222;
        public const int STAT_PAUSED = 20223;
        public const int STAT_RESIDENT = 20224;
        public const int STAT_FAILED = 20225;
        public const int STAT_SCANAREAS = 20226;
        public const int STAT_SCANTYPES = 20227;
        public const int TYPE_DEFAULTEXT = 20228;
        public const int TYPE_ALLFILES = 20229;
        public const int TYPE_INFECTABLE = 20230;
        public const int STAT_READINGRES = 20231;
        public const int SCHED_NAME = 20232;
        public const int SCHED_COMMENT = 20233;
        public const int SCHED_STATUS = 20234;
        public const int IDS_AVUINT_PSWLENGTH = 20235;
        public const int IDS_AVUINT_PSWREWRITE = 20236;
        public const int IDS_AVUINT_PSWNOTEQUAL = 20237;
        public const int IDS_AVUINT_PSWERROR = 20238;
        public const int IDS_AVUINT_ERR_INEWS = 20239;
        public const int IDS_AVUINT_DA_ASK = 20240;
        public const int IDS_AVUINT_DA_DELETE = 20241;
        public const int IDS_AVUINT_DA_MOVE = 20242;
        public const int IDS_AVUINT_DA_IGNORE = 20243;
        public const int IDS_AVUINT_DAS_ASK = 20244;
        public const int IDS_AVUINT_DAS_YES = 20245;
        public const int IDS_AVUINT_DAS_NO = 20246;
        public const int IDS_AVUINT_DAS_REALLYSET = 20247;
        public const int IDS_AVUINT_SELECTDIR = 20248;
        public const int PROP_TASKNAME = 20249;
        public const int PROP_CREATION = 20250;
        public const int STATUS_RESULTS = 20251;
        public const int IDS_AVUINT_INEWS_DATE = 20252;
        /// <summary>
        /// IDS_AVUINT_INEWS_Name and IDS_AVUINT_INEWS_NAME differ only in case. Both compile as
        /// separate members, and both are 20253.
        /// </summary>
        public const int IDS_AVUINT_INEWS_Name = 20253;
        public const int IDS_AVUINT_INEWS_NAME = 20253;
        public const int STATUS_SESSIONS = 20254;
        public const int STATUS_DELSESSION = 20255;
        public const int IDS_AVUINT_UNSCHEDULE_BOOTSCAN = 20256;
        public const int IDS_AVUINT_WRONGPATH = 20257;
        public const int IDS_AVUINT_DA_REPAIR = 20258;
        public const int STATUS_VIRUSES = 20259;
        public const int PROP_RUNTIME = 20260;
        public const int PROP_SPEED = 20261;
        public const int IDS_AVUINT_LOG_AS_ADMINISTRATOR = 20262;
        public const int IDS_STRING20263 = 20263;
        public const int IDS_AVUINT_BUY_NOW = 20263;
        public const int STAT_PROGRAMUPDATE = 20264;
        public const int STAT_VPSUPDATE = 20265;
        public const int PROP_NAME = 20266;
        /// <summary>
        /// The PROPGROUP_ ids jump to 20272 after PROP_NAME at 20266, so 20267 to 20271 are not
        /// used.
        /// </summary>
        public const int PROPGROUP_GENERIC = 20272;
        public const int PROPGROUP_JOB = 20273;
        public const int PROPGROUP_STAT = 20274;
        public const int IDS_AVUINT_DA_CHEST = 20275;

        // Captions
        public const int CAP_PROGCONFIG = 20300;
        public const int CAP_NEWTASK = 20301;
        public const int CAP_EDITTASK = 20302;
        public const int CAP_TASKTOOLBAR = 20303;
        public const int CAP_ENHANCEDTOOLBAR = 20304;
        public const int CAP_SESSIONTOOLBAR = 20305;
        public const int CAP_RESULTTOOLBAR = 20306;
        public const int CAP_VIRUSTOOLBAR = 20307;
        public const int CAP_CHESTTOOLBAR = 20308;
        public const int CAP_SCHEDTOOLBAR = 20309;
        public const int CAP_EDITSESSION = 20319;

        // Unicode
        // Strings format [21000...]

        public const int MSG_CANNOTSELECTFOLDER = 21000;
        public const int MSG_CANNOTSOUNDS = 21001;
        public const int MSG_SWITCHTOSIMPLE = 21002;
        public const int MSG_CANNOTEXEC = 21003;
        public const int MSG_CANNOTDELETETASK = 21004;
        public const int MSG_CANNOTDELETESESSION = 21005;
        public const int MSG_CANNOTBROWSE = 21006;
        public const int MSG_CANNOTSTART = 21007;
        public const int MSG_CANNOTPROCESS = 21008;
        public const int MSG_CANNOTCONFIGACTION = 21009;
        public const int MSG_CANNOTRESULT = 21010;
        public const int MSG_RESULTSOK = 21011;
        public const int MSG_RESULTSFAILED = 21012;
        public const int MSG_OLDVPS = 21013;
        public const int MSG_CANNOTSHOWRESULTS = 21014;
        public const int MSG_BETAWARN = 21015;
        public const int MSG_CANNOTTYPES = 21016;
        public const int MSG_CANNOTFILEBROWSE = 21017;
        public const int MSG_CANNOTSYNCER = 21018;
        public const int MSG_CANNOTOPERATION = 21019;
        public const int MSG_CANNOTREPERR = 21020;
        public const int MSG_ENHCDFAIL = 21021;
        public const int MSG_STORAGEINITFAIL = 21022;
        public const int MSG_REPORTSENT = 21023;
        public const int MSG_SHOWFILTER = 21024;
        public const int MSG_SHOWVIRUS = 21025;
        public const int MSG_CANNOTSCHED = 21026;
        public const int MSG_TASKCONFIG = 21027;
        public const int MSG_PROCESSDLG = 21028;
        public const int MSG_CANNOTSTARTTASK = 21029;
        public const int MSG_CANNOTSTOPTASK = 21030;
        public const int MSG_CANNOTSCHEDBOOT = 21031;
        public const int MSG_EDITDEFTASK = 21032;
        public const int MSG_RESUNMARK = 21033;
        public const int QUE_REBOOT = 21034;
        public const int MSG_NOMEDIA = 21035;
        public const int QUE_DOUBLESESSION = 21036;
        public const int MSG_VIEWLOG = 21037;
        public const int MSG_OKRESULTS = 21038;
        public const int MSG_CANNOTPROCESSRES = 21039;
        public const int MSG_NETALERTSENT = 21040;
        public const int MSG_ERRORNETALERT = 21041;
        public const int IDS_SKIP = 21042;
        public const int MSG_CANNOTNEWALERT = 21043;
        public const int MSG_CANNOTCREATEALERT = 21044;
        public const int MSG_CANNOTEDITALERT = 21045;
        public const int MSG_CANNOTDELETEALERT = 21046;
        public const int MSG_CANNOTSETTINGS = 21047;
        public const int MSG_CANNOTCREATETASK = 21048;
        public const int MSG_CANNOTSTOPSESSION = 21049;
        public const int MSG_DANGEREXTENSIONS = 21050;
        public const int CFM_DANGEREXTENSIONS = 21051;
        public const int MSG_CANNOTADDLANG = 21052;
        public const int MSG_CANNOTCOPYTASK = 21053;
        public const int MSG_CANNOTMARK = 21054;
        public const int MSG_CANNOTUNMARK = 21055;
        public const int MSG_CANNOTREBOOT = 21056;
        public const int MSG_CANNOTCLEANER = 21057;
        public const int MSG_ACCESSGRANTED = 21058;
        public const int MSG_ACCESSDENIED = 21059;
        public const int MSG_CANNOTSETUSER = 21060;
        public const int MSG_CANNOTSTOREPACK = 21061;
        public const int MSG_ADMINININOCREATED = 21062;
        public const int MSG_CANNOTSHOWREPORT = 21063;
        public const int MSG_BIGREPORT = 21064;
        public const int MSG_CANNOTSUBSCRIBE = 21065;
        public const int MSG_DEFAULTSCREATED = 21066;
        public const int MSG_STOPONACCESSPROT = 21067;
        /// <summary>
        /// MSG_STOPONACCESSPROT and QUE_STOPONACCESSPROT share 21067, even though questions
        /// otherwise start at 21100.
        /// </summary>
        public const int QUE_STOPONACCESSPROT = 21067;

        // Question format [21100...21199]

        public const int QUE_DELETESESSION = 21100;
        public const int QUE_DELETETASK = 21101;
        public const int QUE_UPDATETASKS = 21102;
        public const int QUE_QUITRUNNING = 21103;
        public const int QUE_SWITCHRUNNING = 21104;
        public const int CFM_SWITCHRUNNING = 21105;
        public const int QUE_EDITRUNRES = 21106;
        public const int CFM_EDITRUNRES = 21107;
        public const int CFM_EDITDEFTASK = 21108;
        public const int CFM_RESUNMARK = 21109;
        public const int CFM_DOUBLESESSION = 21110;
        public const int QUE_DELETESESSIONS = 21111;
        public const int QUE_SAVEPROVS = 21112;
        /// <summary>
        /// QUE_SAVEPROVS2 and CFM_SAVEPROVS share 21113, even though confirmations otherwise start
        /// at 21200.
        /// </summary>
        public const int QUE_SAVEPROVS2 = 21113;
        public const int CFM_SAVEPROVS = 21113;
        public const int QUE_PROPSCHANGED = 21114;
        public const int QUE_DELETEFROMCHEST = 21115;

        // Confirmation format [21200..21299]

        public const int CFM_DELETESESSION = 21200;
        public const int CFM_RESULTSOK = 21201;
        public const int CFM_RESULTSFAILED = 21202;
        public const int CFM_OLDVPS = 21203;
        public const int CFM_DELETETASK = 21204;
        public const int CFM_BETAWARN = 21205;
        public const int CFM_REPORTSENT = 21206;
        public const int CFM_UPDATETASKS = 21207;
        public const int CFM_REPORTCHESTACTIONINFO = 21208;
        public const int CFM_QUITRUNNING = 21209;

        public const int CFM_DELETESESSIONS = 21210;
        public const int CFM_OKRESULTS = 21211;
        public const int CFM_STOPONACCESSPROT = 21212;
        public const int CFM_DELETEFROMCHEST = 21213;

        //Onscreen literals in format [21500...21599]

        public const int ROW_GENERAL = 21500;
        /// <summary>
        /// The ROW_ literals pair up: 21501 is both WHATSNEW and TASKS, and 21502 is both STARTTASK
        /// and RESIDENTS.
        /// </summary>
        public const int ROW_WHATSNEW = 21501;
        public const int ROW_TASKS = 21501;
        public const int ROW_STARTTASK = 21502;
        public const int ROW_RESIDENTS = 21502;
        public const int ROW_UPDATE = 21503;
        public const int ROW_SETTINGS = 21504;
        public const int TASK_COPY = 21505;

        public const int IDS_ASWSDWIZ_APP_TITLE = 21600;
        public const int IDS_ASWSDWIZ_NORMAL = 21601;
        public const int IDS_ASWSDWIZ_TERMINAL = 21602;
        public const int IDS_ASWSDWIZ_SAVETASK = 21603;

        public const int IDS_WRN_CAPTION = 21604;
        public const int IDS_WRN_CREATEGLOBAL = 21605;

        public const int IDS_HEURISTIC_WARNING = 21606;

        //Strings format [21900...21999]

        public const int MSG_CANNOTLOGIN = 21900;
        public const int MSG_CANNOTLOGOUT = 21901;

        //Unicode
        public const int IDS_CANT_COMP = 22082;
        public const int IDS_COMP = 22083;
        public const int ID_FILE_REFRESH = 22774;

        //Unicode
        public const int ID_IAVS = 22886;

        public const int IDM_AVSWITCH_USEIP = 22925;
        public const int IDM_AVSWITCH_DONTUSEIP = 22926;
        public const int IDM_SWITCH_ABOUT = 22927;
        public const int IDM_SWITCH_CLOSE = 22928;

        // Just unicode
        // Literals for AV Cluster Wizard project: 27550 - 2769x

        public const int IDS_AV_EXCH = 27550;
        public const int IDS_AV_DOM = 27551;
        public const int IDS_AV_NET = 27552;
        public const int IDS_AV_ISA = 27553;
        public const int IDS_AV_SMTP2K = 27554;
        public const int IDS_AV_E2K = 27555;
        public const int IDS_AV_CVP = 27556;

        // User Messages AV Cluster Wizard

        public const int IDS_AVCL_DONE = 27570;
        public const int IDS_AVCL_DELETING = 27571;
        public const int IDS_AVCL_EXCH = 27572;
        public const int IDS_AVCL_CVP = 27573;

        public const int IDS_CLERR_OPENCL = 27580;
        public const int IDS_CLERR_EXCH = 27581;
        public const int IDS_CLERR_CVP = 27582;
        public const int IDS_CLERR_DELEXCH = 27583;
        public const int IDS_CLERR_DELCVP = 27584;
        public const int IDS_CLERR_CANTSTARTSVC = 27590;
        public const int IDS_AVCLUSWZ_APP_TITLE = 27592;

        // UINT

        public const int ID_HELP_HELP = 28005;
        public const int ID_HELP_ABOUT = 28006;
        /// <summary>
        /// From 28007 to 28030 the IDC_PAUSE, IDC_RESUME and IDC_STOP groups of eight each run
        /// consecutively. Each group maps its index n (1 to 8) to a base + n - 1: PAUSE starts at
        /// 28007, RESUME at 28015 and STOP at 28023. They overlap help, toolbar and task command
        /// ids of the same values.
        /// </summary>
        public const int ID_SHUTDOWN = 28007;
        public const int IDC_PAUSE1 = 28007;
        public const int IDC_PAUSE2 = 28008;
        public const int IDC_PAUSE3 = 28009;
        public const int ID_HELP_TOC = 28010;
        public const int IDC_PAUSE4 = 28010;
        public const int ID_TB_HOME = 28011;
        public const int IDC_PAUSE5 = 28011;
        public const int ID_TB_CONT = 28012;
        public const int IDC_PAUSE6 = 28012;
        public const int ID_TB_BACK = 28013;
        public const int IDC_PAUSE7 = 28013;
        public const int ID_TB_FWD = 28014;
        public const int IDC_PAUSE8 = 28014;
        public const int ID_TB_PREV = 28015;
        public const int IDC_RESUME1 = 28015;
        public const int ID_TB_NEXT = 28016;
        public const int IDC_RESUME2 = 28016;
        public const int ID_TB_UP = 28017;
        /// <summary>
        /// Value 28017 has three names: ID_TB_UP, ID_FILE_SETTINGS and IDC_RESUME3.
        /// </summary>
        public const int ID_FILE_SETTINGS = 28017;
        public const int IDC_RESUME3 = 28017;
        public const int ID_TB_RELOAD = 28018;
        public const int IDC_RESUME4 = 28018;
        public const int ID_FIND = 28019;
        public const int IDM_TASKEDIT = 28019;
        public const int IDC_RESUME5 = 28019;
        public const int ID_FINDINFILES = 28020;
        public const int IDM_TASKSTART = 28020;
        public const int IDC_RESUME6 = 28020;
        public const int ID_FINDNEXT = 28021;
        public const int IDM_TASKDELETE = 28021;
        public const int IDC_RESUME7 = 28021;
        public const int IDC_RESUME8 = 28022;
        public const int IDM_RES_DELETE = 28023;
        public const int IDC_STOP1 = 28023;
        public const int IDM_RES_REPAIR = 28024;
        public const int IDC_STOP2 = 28024;
        public const int IDM_RES_SCAN = 28025;
        public const int IDC_STOP3 = 28025;
        public const int IDM_RES_MOVE = 28026;
        public const int IDC_STOP4 = 28026;
        public const int IDM_RES_TREZOR = 28027;
        public const int IDC_STOP5 = 28027;
        public const int IDC_STOP6 = 28028;
        public const int IDC_STOP7 = 28029;
        public const int IDC_STOP8 = 28030;
        public const int ID_DLG_SHOWRESULTS = 28044;
        public const int ID_DLG_SCANREPORTS = 28045;
        public const int IDM_SYNCER = 28046;
        public const int IDM_SESSION_CONTINUE = 28047;
        public const int ID_VIRFILTER = 28048;
        public const int IDM_VIRUS_FILTER = 28049;
        public const int IDM_BACKGROUND = 28051;

        // IAVS strings 
        public const int IDS_ERR_CANTSCANBODY = 29200;
        public const int IDS_ERR_CANTWRITENOTE = 29201;
        public const int IDS_ERR_CANTACTION = 29202;
        public const int IDS_ERR_CANTDELETEMSG = 29203;
        public const int IDS_ERR_CANTOPENMOVEFOLDER = 29204;
        public const int IDS_ERR_CANTMOVEBODY = 29205;
        public const int IDS_ERR_CANTGETVPSDATE = 29206;
        public const int IDS_ERR_CANTDELATTACH = 29207;
        public const int IDS_ERR_CANTREATTACH = 29208;
        public const int IDS_ERR_NOMEMORY = 29209;
        public const int IDS_ERR_CANTSAVEATT = 29210;
        public const int IDS_ERR_INVALIDATT = 29211;
        public const int IDS_ERR_CANTMOVEATT = 29212;
        public const int IDS_ERR_CANTBUILDLIST = 29213;
        public const int IDS_ERR_CANTGETMSGINFO = 29214;
        public const int IDS_ERR_CANTMOVEMSG = 29215;
        public const int IDS_ERR_CANTINIT = 29216;
        public const int IDS_ERR_CANTSCANATT = 29217;
        public const int IDS_WRN_BADSIGN = 29240;
        public const int IDS_WRN_OSCHANGED = 29245;

        public const int IDS_WRN_OTHERAV = 29247;
        public const int IDS_BODY_FILE_TEMPLATE = 29250;
        public const int IDS_MSG_BODY_PATH = 29251;
        public const int IDS_OUTBOUND_LOCATION = 29252;
        public const int IDS_INBOUND_LOCATION = 29253;
        public const int IDS_MAIL_PREFIX = 29254;
        public const int IDS_TRAY_TOOLTIP = 29260;
        public const int IDS_MAIL_TAG_CLN_HTML = 29270;
        public const int IDS_MAIL_TAG_CLN_TXT = 29271;
        public const int IDS_MAIL_TAG_INF_HTML = 29272;
        public const int IDS_MAIL_TAG_INF_TXT = 29273;
        public const int IDS_MSGIN_OK = 29300;
        public const int IDS_MSGIN_NOK = 29301;
        public const int IDS_MSGOUT_OK = 29302;
        public const int IDS_MSG_POSTFIX = 29303;
        public const int IDS_INF_TEMPLATE = 29310;
        public const int IDS_INF_CLEAN = 29311;
        public const int IDS_INF_DEL = 29312;
        public const int IDS_INF_LEFT = 29313;
        public const int IDS_INF_MOVE = 29314;
        public const int IDS_INF_CHEST = 29315;
        public const int ROUT_CAP_SCANNING = 29520;

        // InetMail menus
        public const int IDR_ENHGLOBAL = 30400;
        public const int IDR_TASKS = 30401;
        public const int IDR_SESSIONS = 30402;
        public const int IDR_RESULTS = 30403;
        public const int IDR_VIRUSES = 30404;
        public const int IDR_STATUS_BAR = 30405;

        // InetMail captions
        public const int ROUT_CAP_INBOUND = 30521;
        public const int ROUT_CAP_OUTBOUND = 30522;
        public const int ROUT_CAP_SIG = 30523;
        public const int ROUT_CAP_STORE = 30524;
        public const int ROUT_CAP_ADV = 30525;

        // InetMail
        public const int IDC_TEXT = 30533;
        public const int IDS_BROWSE_TITLE = 30540;
        public const int IDS_ROUT_INFO = 30541;
        public const int IDS_FOUND_URLS_IN_REMOTE_IFRAME = 30542;
        public const int IDS_URLS_LIST_UPDATE_OK = 30543;
        public const int IDS_URLS_LIST_UPDATE_ERROR = 30544;

        // InetMail Store
        public const int ROUT_ERR_NOROOTFOLDER = 30560;
        public const int ROUT_ERR_NOIPM = 30561;
        public const int ROUT_ERR_NOSTORE = 30562;
        public const int ROUT_ERR_FINDSTORE = 30563;
        public const int ROUT_ERR_NOFOLDER = 30564;

        // Desktop Office

        public const int IDS_RCDO_INFO_TITLE = 40000;
        public const int IDS_RCDO_INFO_SCAN = 40001;
        public const int IDS_RCDO_INFO_SCAN_INBOUND_OUTBOUND = 40002;
        public const int IDS_RCDO_INFO_SCAN_INBOUND_ONLY = 40003;
        public const int IDS_RCDO_INFO_SCAN_OUTBOUND_ONLY = 40004;
        public const int IDS_RCDO_INFO_TRY_TO_CLEAN = 40005;

        // Web/FTP proxy

        public const int IDS_RCVP_INFO_TITLE = 40006;
        public const int IDS_RCVP_INFO_HTTP = 40007;
        public const int IDS_RCVP_INFO_FTP = 40008;
        public const int IDS_RCVP_INFO_SMTP = 40009;
        public const int IDS_RCVP_INFO_SCAN_ALL = 40010;
        public const int IDS_RCVP_INFO_SCAN_INCLUDE = 40011;
        public const int IDS_RCVP_INFO_SCAN_EXCLUDE = 40012;

        // Domino

        public const int IDS_RDOM_INFO_TITLE = 40013;
        public const int IDS_RDOM_INFO_SCAN_MAIL = 40014;
        public const int IDS_RDOM_INFO_SCAN_DB = 40015;
        public const int IDS_RDOM_INFO_CONSOLE_OUTPUT = 40016;

        // Exchange

        public const int IDS_RE2K_INFO_TITLE = 40017;
        public const int IDS_RE2K_INFO_SCAN_TRAFFIC = 40018;
        public const int IDS_RE2K_INFO_SCAN_MODIF = 40019;
        public const int IDS_RE2K_INFO_TRY_TO_CLEAN = 40020;

        // Exchange standalone

        public const int IDS_REXC_INFO_TITLE = 40021;
        public const int IDS_REXC_INFO_MOVE = 40022;
        public const int IDS_REXC_INFO_SIGN = 40023;
        public const int IDS_REXC_INFO_SCAN_NEW = 40024;

        // Web/FTP proxy

        public const int IDS_RPXY_INFO_TITLE = 40025;
        public const int IDS_RPXY_INFO_SCAN = 40026;
        public const int IDS_RPXY_INFO_SCAN_REMOTE_LOCAL = 40027;
        public const int IDS_RPXY_INFO_SCAN_REMOTE_ONLY = 40028;
        public const int IDS_RPXY_INFO_FILTER_HTTP = 40029;
        public const int IDS_RPXY_INFO_FILTER_FTP = 40030;

        // Exchange

        public const int IDS_EXCH_REFROK = 40031;
        public const int ID_ACCELERATORF5 = 40052;

        // Instant messengers

        public const int IDC_WINDOWS_MESSENGER_CHECK = 40054;
        public const int IDC_YAHOO_MESSENGER_CHECK = 40055;
        public const int IDC_ICQ_CHECK = 40056;
        public const int IDC_AIM_CHECK = 40057;
        public const int IDC_TRILLIAN_CHECK = 40058;
        public const int IDS_RMES_CAP_PAGE1 = 40059;
        public const int IDS_RMES_INFO = 40060;
        public const int IDS_RMES_INFO_TITLE = 40061;
        public const int IDS_RMES_INFO_WINDOWS_MESSENGER = 40062;
        public const int IDS_RMES_INFO_ICQ_MESSENGER = 40063;
        public const int IDS_RMES_INFO_TRILLIAN_MESSENGER = 40064;
        public const int IDS_RMES_TRILLIAN_BROWSE_TITLE = 40065;
        public const int IDS_RMES_TRILLIAN_BAD_INI_NAME = 40066;

        // P2P programs

        public const int IDC_KAZAA_CHECK = 40067;
        public const int IDC_KAZAA_LITE_CHECK = 40068;
        public const int IDC_DIRECT_CONNECT_CHECK = 40069;
        public const int IDC_DIRECT_CONNECT_PP_CHECK = 40070;
        public const int IDS_RP2P_CAP_PAGE1 = 40071;
        public const int IDS_RP2P_INFO = 40072;
        public const int IDS_RP2P_INFO_TITLE = 40073;
        public const int IDS_RP2P_INFO_KAZAA_BOTH = 40074;
        public const int IDS_RP2P_INFO_KAZAA_ONLY = 40075;
        public const int IDS_RP2P_INFO_KAZAA_LITE_ONLY = 40076;
        public const int IDS_RP2P_INFO_DIRECT_CONNECT = 40077;
        public const int IDS_RP2P_INFO_DIRECT_CONNECT_PP = 40078;

        // standalone workstation
        public const int IDS_RSPS_INFO_TITLE = 40079;
        public const int IDS_RSPS_INFO_SCAN_TRAFFIC = 40080;
        public const int IDS_RSPS_INFO_SCAN_MODIF = 40081;
        public const int IDS_RSPS_INFO_TRY_TO_CLEAN = 40082;

        // Workstation
        public const int IDS_RWSS_INFO_TITLE = 40083;
        public const int IDS_RWSS_INFO_UNCLEANABLE_DENYACCESS = 40084;
        public const int IDS_RWSS_INFO_UNCLEANABLE_REPLACE = 40085;
        public const int IDS_RWSS_DOCUMENT_DISCARD = 40086;
        public const int IDC_WINMX_CHECK = 40087;
        public const int IDC_MIRC_CHECK = 40088;
        public const int IDC_BEARSHARE_CHECK = 40089;
        /// <summary>
        /// IDC_MIRC_CHECK3 and IDC_LIMEWIRE_CHECK share 40090, IDC_LIMEWIRE_CHECK2 and
        /// IDC_BITTORRENT_CHECK share 40091, and 40092 is not used.
        /// </summary>
        public const int IDC_MIRC_CHECK3 = 40090;
        public const int IDC_LIMEWIRE_CHECK = 40090;
        public const int IDC_LIMEWIRE_CHECK2 = 40091;
        public const int IDC_BITTORRENT_CHECK = 40091;
        public const int IDC_IMESH_CHECK = 40093;

        public const int IDS_BAT_DIALOG_FOR_LOGGING_TITLE = 40094;
        public const int IDC_BAT_ARCHIVES_CHECK = 40095;
        public const int IDC_BAT_LOGGING_CHECK = 40096;
        public const int IDC_BAT_LOGFILE_EDIT = 40097;
        public const int IDC_BAT_LOGFILESELECT_BUTTON = 40098;
        /// <summary>
        /// IDS_BAT_VIRUS_DETECTED and IDC_BAT_SHOWICON_CHECK are both 40099.
        /// </summary>
        public const int IDS_BAT_VIRUS_DETECTED = 40099;
        public const int IDC_BAT_SHOWICON_CHECK = 40099;
        public const int IDS_BAT_INFECTED_COUNT = 40100;
        public const int IDS_BAT_SCANNED_COUNT = 40101;
        public const int IDS_BAT_TESTING = 40102;
        public const int IDS_BAT_VELRAREN_SIGNATURE = 40103;
        public const int IDS_BAT_INFO_TEXT = 40104;

        public const int IDS_RNS_CAP_PAGE1 = 40105;
        public const int IDS_RNS_INFO = 40106;
        public const int IDS_RNS_LOGFILE_BROWSE_TITLE = 40107;
        public const int IDS_RNS_LOGFILE_BAD_LOG_NAME = 40108;
        public const int IDS_RNS_INFO_TITLE = 40109;
        public const int IDS_RNS_SHOW_MESSAGE = 40110;
        public const int IDS_RNS_CAP_PAGE2 = 40111;

        public const int IDS_PLIST_P2P_KAZAA = 40112;
        public const int IDS_PLIST_P2P_KAZAA_LITE = 40113;
        public const int IDS_PLIST_P2P_DC = 40114;
        public const int IDS_PLIST_P2P_DCPLUSPLUS = 40115;
        public const int IDS_PLIST_P2P_BEARSHARE = 40116;
        public const int IDS_PLIST_P2P_IMESH = 40117;
        public const int IDS_PLIST_P2P_WINMX = 40118;
        public const int IDS_PLIST_P2P_LIMEWIRE = 40119;
        public const int IDS_PLIST_P2P_BITTORRENT = 40120;
        public const int IDS_PLIST_P2P_OVERNET = 40121;
        public const int IDS_PLIST_P2P_SHAREAZA = 40122;
        public const int IDS_PLIST_P2P_CZDCPLUSPLUS = 40123;
        public const int IDS_PLIST_P2P_MORPHEUS = 40124;
        public const int IDS_PLIST_P2P_EDONKEY = 40125;
        public const int IDS_PLIST_P2P_EMULE = 40126;
        public const int IDS_PLIST_P2P_ARES = 40127;
        public const int IDS_PLIST_P2P_SOULSEEK = 40128;

        public const int IDS_PLIST_MES_MSN = 40129;
        public const int IDS_PLIST_MES_YAHOO = 40130;
        public const int IDS_PLIST_MES_ICQ = 40131;
        public const int IDS_PLIST_MES_AIM = 40132;
        public const int IDS_PLIST_MES_MIRC = 40133;
        public const int IDS_PLIST_MES_TRILLIAN = 40134;
        public const int IDS_PLIST_MES_MIRANDA = 40135;
        public const int IDS_PLIST_MES_GAIM = 40136;
        public const int IDS_PLIST_MES_ODIGO = 40137;
        public const int IDS_PLIST_MES_GADUGADU = 40138;
        public const int IDS_PLIST_P2P_ODCPP = 40139;
        public const int IDS_PLIST_P2P_STRONGDCPP = 40140;
        public const int IDS_PLIST_P2P_IDCPP = 40141;
        public const int IDS_PLIST_MES_PSI = 40142;
        public const int IDS_PLIST_MES_SKYPE = 40143;
        public const int IDS_PLIST_MES_IM2 = 40144;
        public const int IDS_PLIST_MES_SIM = 40145;
        public const int IDS_PLIST_MES_PTM = 40146;

        public const int ID_PROINFO = 40147;
        public const int ID_PROUPGRADE = 40148;
        public const int ID_SETTINGS = 40149;
        public const int IDS_PLIST_MES_TLEN = 40150;
        public const int IDS_DONTSHOW = 40151;

        // P2P programs
        public const int IDS_PLIST_P2P_KCEASY = 40152;
        public const int IDS_PLIST_P2P_BITCOMET = 40153;
        public const int IDS_PLIST_P2P_AZUREUS = 40154;
        public const int IDS_PLIST_P2P_BITLORD = 40155;
        public const int IDS_PLIST_P2P_ABC = 40156;
        public const int IDS_PLIST_P2P_UTORRENT = 40157;

        public const int ID_PAUSE = 40158;
        public const int ID_RESUME = 40159;
        /// <summary>
        /// IDS_RWS_INFO_TITLE and ID_POSTPONE share 40160, and IDS_RWS_SCAN_HTTP and ID_STOP share
        /// 40161.
        /// </summary>
        public const int IDS_RWS_INFO_TITLE = 40160;
        public const int ID_POSTPONE = 40160;
        public const int IDS_RWS_SCAN_HTTP = 40161;
        public const int ID_STOP = 40161;
        public const int IDS_REBOOT_UPDATE = 40162;
        public const int IDS_REBOOT_UNINSTALL = 40163;
        public const int IDS_REBOOT_BTS = 40164;

        public const int IDS_PLIST_P2P_BITPUMP = 40165;
        public const int IDS_PLIST_P2P_WINNY2 = 40166;
        public const int IDS_PLIST_P2P_ZULTRAX = 40167;

        public const int IDS_PLIST_MES_GOOGLETALK = 40168;
        public const int IDS_PLIST_MES_WENGOPHONE = 40169;

        // WHS

        // License Wizard
        public const int IDS_OK_button = 40170;
        public const int IDS_LicenseInsertFile_button = 40171;
        public const int IDS_LicenseHolder_label = 40172;
        public const int IDS_LicenseCompany_label = 40173;
        public const int IDS_LicenseCustomerNo_label = 40174;
        public const int IDS_LicenseWHSvalid_label = 40175;
        public const int IDS_LicensePROavailable_label = 40176;
        public const int IDS_LicenseDeploy_button = 40177;
        public const int IDS_LicensePROvalid_label = 40178;
        public const int IDS_LicenseInfo_label = 40179;
        public const int IDS_LicenseInfo_form = 40180;

        // Settings Wizard
        public const int IDS_Cancel_button = 40181;
        /// <summary>
        /// IDS_Saturday_checkbox at 40182 and IDS_Saturday_checkBox at 40204 differ only in the
        /// case of one letter. They are two distinct constants with different values, so a lookup
        /// by the wrong one returns the other entry.
        /// </summary>
        public const int IDS_Saturday_checkbox = 40182;
        public const int IDS_ScanConfiguration_label = 40183;
        public const int IDS_Sensitivity_label = 40184;
        public const int IDS_LowSensitivity_radiobutton = 40185;
        public const int IDS_MediumSensitivity_radiobutton = 40186;
        public const int IDS_HighSensitivity_radiobutton = 40187;
        public const int IDS_ActionReport_radioButton = 40188;
        public const int IDS_ActionMove_radioButton = 40189;
        public const int IDS_ActionDelete_radioButton = 40190;
        public const int IDS_Action_label = 40191;
        public const int IDS_SchedulingTypeOnce_comboBox = 40192;
        public const int IDS_SchedulingTypeDaily_comboBox = 40193;
        public const int IDS_SchedulingTypeWeekly_comboBox = 40194;
        public const int IDS_SchedulingTypeMonthly_comboBox = 40195;
        public const int IDS_checkBoxArchives = 40196;
        public const int IDS_LaunchTime_label = 40197;
        /// <summary>
        /// The weekday check boxes, from Sunday at 40198 to Saturday at 40204, are consecutive. So
        /// day d, counted from Sunday as 0, maps to 40198 + d. For example, Wednesday is 40201.
        /// </summary>
        public const int IDS_Sunday_checkBox = 40198;
        public const int IDS_Monday_checkBox = 40199;
        public const int IDS_Tuesday_checkBox = 40200;
        public const int IDS_Wednesday_checkBox = 40201;
        public const int IDS_Thursday_checkBox = 40202;
        public const int IDS_Friday_checkBox = 40203;
        public const int IDS_Saturday_checkBox = 40204;
        public const int IDS_LaunchDay_label = 40205;
        public const int IDS_LaunchWeekday_label = 40206;
        public const int IDS_EnableScheduler_checkBox = 40207;
        public const int IDS_Notifications_label = 40208;
        public const int IDS_NotifVirus_checkBox = 40209;
        public const int IDS_NotifErrorUpdate_checkBox = 40210;
        public const int IDS_NotifLicenseExpired_checkBox = 40211;
        public const int IDS_NotifProtectionOff_checkBox = 40212;
        public const int IDS_CurrentProductInstalled_label = 40213;
        public const int IDS_Licensing_label = 40214;
        public const int IDS_SchedulingType_label = 40215;
        public const int IDS_SettingsInfo_form = 40216;

        public const int IDS_HistorycolumnHeaderDate = 40217;
        public const int IDS_HistorycolumnHeaderStatus = 40218;
        public const int IDS_HistorycolumnHeaderResult = 40219;
        public const int IDS_HistorycolumnHeaderRunTime = 40220;

        // History
        public const int IDS_Details_label = 40221;
        public const int IDS_History_label = 40222;
        public const int IDS_History_form = 40223;
        public const int IDS_DeleteHistory_button = 40224;
        public const int IDS_DeleteHistory_warning = 40225;

        // New WHS 1.0.0

        // Main Form
        public const int IDS_MainForm_propsButton = 40226;
        public const int IDS_MainForm_refreshButton = 40227;
        public const int IDS_MainForm_scanallButton = 40228;
        public const int IDS_MainForm_licensingButton = 40229;
        public const int IDS_MainForm_historyButton = 40230;

        // Main form toolstrip menu items
        public const int IDS_MainForm_ToolStripMenuItemUpdateNow = 40231;
        public const int IDS_MainForm_ToolStripMenuItemTurnOnShields = 40232;
        public const int IDS_MainForm_ToolStripMenuItemTurnOffShields = 40233;
        public const int IDS_MainForm_ToolStripMenuItemScanNow = 40234;
        public const int IDS_MainForm_ToolStripMenuItemScheduleScan = 40235;
        public const int IDS_MainForm_ToolStripMenuItemViewHistory = 40236;

        // ListView and toolstrip tooltips and columns
        public const int IDS_MainForm_ListView_Column_Name = 40237;
        public const int IDS_MainForm_ListView_Column_Description = 40238;
        public const int IDS_MainForm_ListView_Column_OperatingSystem = 40239;
        public const int IDS_MainForm_ListView_Column_velraren_version = 40240;
        public const int IDS_MainForm_ListView_Column_vps_version = 40241;
        public const int IDS_MainForm_ListView_Column_Protection = 40242;
        public const int IDS_MainForm_ListView_Column_Expiration = 40243;

        // Scan
        public const int IDS_WHS_ScanAllConfirmation = 40244;
        public const int IDS_WHS_HistoryInfo_TotalRecordsInReport = 40245;
        public const int IDS_WHS_HistoryInfo_ShownRecordsInReport = 40246;
        /// <summary>
        /// The history status strings Waiting, Processing, Canceled, Done and Failed run from 40247
        /// to 40251 in that order.
        /// </summary>
        public const int IDS_WHS_HistoryInfo_Status_Waiting = 40247;
        public const int IDS_WHS_HistoryInfo_Status_Processing = 40248;
        public const int IDS_WHS_HistoryInfo_Status_Canceled = 40249;
        public const int IDS_WHS_HistoryInfo_Status_Done = 40250;
        public const int IDS_WHS_HistoryInfo_Status_Failed = 40251;
        public const int IDS_WHS_HistoryInfo_InfectedFiles = 40252;
        public const int IDS_WHS_HistoryInfo_TestedFiles = 40253;
        public const int IDS_WHS_HistoryInfo_TestedFilesSize = 40254;
        public const int IDS_WHS_HistoryInfo_TestedFolders = 40255;

        // License Wizard
        public const int IDS_WHS_DeployKey_Warning = 40256;
        public const int IDS_WHS_NoKey_Error = 40257;
        public const int IDS_WHS_IncorrectLicense_Error = 40258;
        public const int IDS_WHS_InvalidLicenseFile = 40259;

        // Notifications
        public const int IDS_WHS_NotifVirus_Header = 40260;
        public const int IDS_WHS_NotifLicense_Header = 40261;
        public const int IDS_WHS_NotifUpdateError_Header = 40262;
        public const int IDS_WHS_NotifTurnedOff_Header = 40263;

        public const int IDS_WHS_NotifVirus_Text = 40264;
        public const int IDS_WHS_NotifLicense_Text = 40265;
        public const int IDS_WHS_NotifUpdateError_Text = 40266;
        public const int IDS_WHS_NotifTurnedOff_Text = 40267;

        // Gerenal Messages
        public const int IDS_WHS_GeneralYes = 40268;
        public const int IDS_WHS_GeneralNo = 40269;
        public const int IDS_WHS_DeployKey_Done = 40270;
        public const int IDS_WHS_StateActive = 40271;
        public const int IDS_WHS_StateOff = 40272;
        public const int IDS_WHS_StateUnknown = 40273;
        public const int IDS_WHS_ScanConfirmation = 40274;
        public const int IDS_WHS_ScanInfo = 40275;
        public const int IDS_WHS_ScanAllInfo = 40276;
        public const int IDS_WHS_ErrorCommunication = 40277;
        public const int IDS_LicenseHelp_linkLabel = 40278;
        public const int IDS_HistoryHelp_linkLabel = 40279;
        public const int IDS_ScanTabDesc_label = 40280;

        // Notifications
        public const int IDS_NotifTabDesc_label = 40281;
        public const int IDS_LicTabDesc_label = 40282;
        public const int IDS_ReportEvents_label = 40283;
        public const int IDS_LicenseKey_label = 40284;
        public const int IDS_LicTab_linkLabel = 40285;
        public const int IDS_NotifTab_linkLabel = 40286;
        public const int IDS_ScanTab_linkLabel = 40287;
        public const int IDS_tabPageScan = 40288;
        public const int IDS_tabPageNotifications = 40289;
        public const int IDS_tabPageLicensing = 40290;
        public const int IDS_ShieldsPasswordProtected = 40291;
        public const int IDS_MainForm_startVelrarenButton = 40292;
        /// <summary>
        /// The new-version notice breaks the four-apart rule: its header is 40293 and its text is
        /// 40294.
        /// </summary>
        public const int IDS_WHS_NotifNewVersionWHS_Header = 40293;
        public const int IDS_WHS_NotifNewVersionWHS_Text = 40294;
        public const int IDS_NotifNewVer_checkBox = 40295;
        public const int IDS_WHS_ScheduleIsNotAvailable = 40296;

        public const int IDS_WHS_Deploy_PROUpgrade_Warning = 40297;
        public const int IDS_WHS_PROUpgrade_Warning = 40298;
        public const int IDS_WHS_InvalidLicenseNumber = 40299;

        /// <summary>
        /// IDM_ICQ, at 57680, is far above every other value in the table.
        /// </summary>
        public const int IDM_ICQ = 57680;

        /// <summary>
        /// 441 is one above IDI_SCHED_4 at 440.
        /// </summary>
        public const int _APS_NEXT_RESOURCE_VALUE = 441;
        /// <summary>
        /// 40300 is one above IDS_WHS_InvalidLicenseNumber at 40299, the highest id in the home
        /// server block.
        /// </summary>
        public const int _APS_NEXT_COMMAND_VALUE = 40300;
        /// <summary>
        /// 1199 is one above IDC_KMODE_DESC at 1198.
        /// </summary>
        public const int _APS_NEXT_CONTROL_VALUE = 1199;
        public const int _APS_NEXT_SYMED_VALUE = 101;
    }
}

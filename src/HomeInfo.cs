/*
 * Drives a borderless WinForms window that queues media files, runs an external ffmpeg executable
 * once per file to convert, extract audio, make GIFs or merge, and shows per-row progress. Files
 * enter through the add-file and add-folder buttons, drag and drop, or a click on the empty list.
 * Each becomes a list row whose Tag holds an ItemInfomation, its path is recorded in lstviews, and
 * a background probe thread fills in duration and resolution. The start button checks the saved
 * login and membership, then WorkThread walks the rows, builds outPath from the output-folder
 * choice, and ConvertObj dispatches on the shared format field to one of the Video* methods. Each
 * Video* method starts a process whose stderr lines feed Output and createFileTime to move the
 * row's progress, then marks the row finished through UpdateLstState; settings come from
 * Configuration.ini at load and go back to it on close, while a background LoginLoad fills in the
 * account area.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ListControls;
namespace LANRONOR
{
    public partial class HomeInfo : Form
    {
        /// <summary>
        /// 账户是否已开通
        /// </summary>
        public static bool isReg = false;

        /// <summary>
        /// 大于此页数需要开通会员
        /// </summary>
        public static int pageSizeNum = 3;
        /// <summary>
        /// 转换格式枚举
        /// </summary>
        public enum FORMAT
        {
            /// <summary>
            /// ConvertObj sends this value to VideoConvetGif and SelectCheck labels it as
            /// video-to-GIF; SelectNode maps a saved select of 1 to it, and upbWord chooses it, so
            /// the name does not describe what the mode does.
            /// </summary>
            File2WORD,
            /// <summary>
            /// ConvertObj runs VideoConvert for this value; IsMatched accepts WMV, MP4, AVI and FLV
            /// when functionStatus is 0 and XLS/XLSX otherwise, and SelectNode maps select 2 to it.
            /// </summary>
            File2EXCEL,
            /// <summary>
            /// Has no case in ConvertObj, so a run in this mode passes every row through without
            /// starting any tool; select 4 restores it.
            /// </summary>
            File2PPT,
            File2HTML,
            IMG2PDF,
            File2TXT,
            /// <summary>
            /// The general format-conversion mode selected by upbImage at startup: ConvertObj runs
            /// VideoConvert, SelectCheck shows the format and resolution panels, and closing saves
            /// ddlFormat's text with formattype 1; select 3 restores it.
            /// </summary>
            File2IMG,
            DOC2PDF,
            PPT2PDF,
            Excel2PDF,
            File2EPUB,
            File2XML,
            /// <summary>
            /// ConvertObj runs VideoMerge; SelectCheck shows the splice choice instead of
            /// resolution, closing saves ddlFormat with formattype 1, and select 8 restores it.
            /// </summary>
            Merge,
            Compress,
            Split,
            Artifacts,
            /// <summary>
            /// ConvertObj runs VideoConvetMusic; closing saves ddlMusic's text with formattype 2
            /// and select 9 restores it.
            /// </summary>
            Music,//视频转音频
        }

        /// <summary>
        /// 当前转换格式
        /// </summary>
        private FORMAT format;

        /// <summary>
        /// 输出路径
        /// </summary>
        private string outPath;

        /// <summary>
        /// 设置菜单状态
        /// </summary>
        private int functionStatus = 0;


        /// <summary>
        /// 文本转换（1.Type1; 2.Type2）
        /// </summary>
        private int othertype = 0;

        /// <summary>
        /// 异步方法
        /// </summary>
        private SynchronizationContext syncContext = SynchronizationContext.Current;

        /// <summary>
        /// Static accumulator that getPath fills recursively and returns; because it outlives each
        /// call, GetFolder and the clear button empty it first, otherwise files from an earlier
        /// folder walk would be queued again.
        /// </summary>
        private static List<string> path_list = new List<string>();

        /// <summary>
        /// 已添加到列表的文件路径
        /// </summary>
        public List<string> lstviews = new List<string>();
        public ResourceManager rm = new ResourceManager(typeof(HomeInfo));
        /// <summary>
        /// 当前选择的功能编号
        /// </summary>
        private int select = 1;

        /// <summary>
        /// The WorkThread started by the start button; the close, clear and delete handlers abort
        /// it when it is set.
        /// </summary>
        private Thread thread;

        /// <summary>
        /// The external tool process for the row now being converted, kept in a field so the clear,
        /// delete and close handlers can kill it mid-run; those handlers set it to null after
        /// killing it.
        /// </summary>
        private System.Diagnostics.Process process;


        /// <summary>
        /// 记录输入格式
        /// </summary>
        private string inputformat;



        /// <summary>
        /// The 33x32 avatar thumbnail LoginLoad builds from the account picture and puts on
        /// btnUmlLogin; btnUmlLogin_MouseClick copies the button's image into the account panel.
        /// </summary>
        private Image login_img;


        /// <summary>
        /// Access to Configuration.ini, section Node: login fields (logintype, token, loginkey,
        /// nickname, loginimg, refresh_token, by) and UI choices (FT, FM, model, InitDir, NcSelect,
        /// NgMenu, format, formattype) are all read and written through it.
        /// </summary>
        private Ini_config ini = new Ini_config("Configuration.ini");
        /// <summary>
        /// Progress-loop threads: the simulated-progress methods abort them on reaching 99, and the
        /// clear and delete handlers abort ppt_thread and word_thread whenever they are non-null.
        /// </summary>
        private Thread ppt_thread;
        private Thread cp_thread;
        private Thread word_thread;
        private Thread load_thread;
        Common c = new Common();
        /// <summary>
        /// Runs LoginLoad in the background so the network lookups do not hold up the form's Load
        /// event.
        /// </summary>
        private Thread load_login;

        /// <summary>
        /// The row being converted; createFileTime writes progress to this row's index, and the
        /// delete handler kills the running process only when the deleted row is this one.
        /// </summary>
        private ListViewItem temp_lv;
        /// <summary>
        /// Passed to the login, prompt, payment and expiry dialogs and to the post request in
        /// LoginLoad; LoginLoad sets it to a fixed value before any of those calls.
        /// </summary>
        private string encoding = string.Empty;
        private string iniCode = string.Empty;
        private string fm = "0";
        private string ft = "1";
        /// <summary>
        /// Either "1" or "2": load turns anything other than "1" into "2", the rdbModel handlers
        /// set it, and the close button saves it under Model.
        /// </summary>
        private string model = "2";
        /// <summary>
        /// The saved by value, defaulting to "0" when empty; handed to the prompt and expiry
        /// dialogs and written back by the close button.
        /// </summary>
        private string buytype = "0";
        private List<string> task = new List<string>();
        /// <summary>
        /// Cleared when a Video* method starts and set again by Output when an ffmpeg line contains
        /// headers.
        /// </summary>
        private bool isVideoIsEmpty = true;
        /// <summary>
        /// WxH text shared by GetVideoDuration, which writes the probed size of the last file, and
        /// VideoConvert/VideoMerge, which may replace it from the resolution box; the argument
        /// builders splice it after -s.
        /// </summary>
        private string new_resolution = "";
        /// <summary>
        /// Bitrate text cut from the probe output at the first kb after "bitrate: ", stored in
        /// VideoDuration.kbs.
        /// </summary>
        private string allbitrate = "";
        /// <summary>
        /// Output clears this list whenever its count equals successCount.
        /// </summary>
        private System.Collections.ArrayList inputList = new System.Collections.ArrayList();
        /// <summary>
        /// Tool path resolved once by the parameterless constructor; probing, the GIF, audio and
        /// merge paths use it, while kux/ykv and qsv sources ask GetffmpegURL or GetQsvURL again.
        /// </summary>
        private string ffmpegpath = "";
        /// <summary>
        /// Loop flag of the download progress thread; the download clears it after the last read or
        /// on failure so that thread leaves its loop.
        /// </summary>
        private bool _isProgressBarThreadActive = true;
        /// <summary>
        /// Full path of the installer being downloaded, built by DownLoadPDFConvet from the
        /// resolved known folder and a random name.
        /// </summary>
        private string _downloadFile = string.Empty;
        /// <summary>
        /// Source paths gathered for the side-by-side merge; VideoMerge clears it at row 0 and uses
        /// it at the last row.
        /// </summary>
        private List<string> merge_list = new List<string>();

        #region "待转换文件线程"

        //转换文件
        public FileDropHandler fileDroper;
        /// <summary>
        /// Key bytes for the Rijndael encryptor in CompressEncryptToBytes, taken as the UTF-8 bytes
        /// of a fixed string; changing it changes every byte that method returns.
        /// </summary>
        private static byte[] key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
        /// <summary>
        /// Initialization vector used together with key by CompressEncryptToBytes.
        /// </summary>
        private static byte[] IV = Encoding.UTF8.GetBytes("IV_PLACEHOLDER__");
        /// <summary>
        /// Count of ffmpeg stderr lines containing headers, compared with inputList.Count in
        /// Output.
        /// </summary>
        private int successCount = 0;
        /// <summary>
        /// Length in seconds of the current source from the last probe; createFileTime divides
        /// elapsed seconds by it, and Output replaces a value of 0 or less with 500 so the divisor
        /// stays positive.
        /// </summary>
        private double altime = 0;
        private VideoDuration vd;
        /// <summary>
        /// Thread running one installer download, started by DownLoadPDFConvet.
        /// </summary>
        private Thread _downloadThread;
        /// <summary>
        /// Polls the byte counters every 200 ms during a download and pushes the percentage into
        /// the visible progress bar.
        /// </summary>
        private Thread _progressBarThread;
        /// <summary>
        /// Content-Length of the installer response, used as the divisor of the download
        /// percentage.
        /// </summary>
        private long _totalBytes;
        /// <summary>
        /// Bytes written so far by the download loop; the progress thread reads it without locking.
        /// </summary>
        private long _totalDownloadedByte;

        /// <summary>
        /// Signature of SetPageSize, used by GetFilePage to send probe results to the UI thread
        /// through Invoke; in practice the three values passed are duration, resolution and the
        /// file path.
        /// </summary>
        public delegate void pagesize_delegate(string compressSize, string compressionRatio, string key);
        /// <summary>
        /// Parameterless delegate used to wrap the lambdas that worker threads hand to Invoke.
        /// </summary>
        public delegate void BackGroundWorkers();


        #endregion


        #region 一、测试

        /// <summary>
        /// Constructor used for a normal start: builds the controls, sets both titles from Common,
        /// resolves the tool path once and shows the version text.
        /// </summary>
        public HomeInfo()
        {
            // Turns off the cross-thread check, which lets WorkThread, the probe threads,
            // LoginLoad and the download threads set control properties directly; many handlers
            // here depend on that.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Captures the UI thread's context; SetObj posts to it.
            syncContext = SynchronizationContext.Current;
            InitializeComponent();
            this.Text = Common.title;
            this.lblTitle.Text = Common.title;
            listViewPlus1.AllowDrop = true;
            // Resolved before any file is queued, because the probe threads started by the add
            // handlers read ffmpegpath.
            ffmpegpath = GetffmpegURL();
            pbStart.Enabled = true;
            this.lblVer.Text = Common.ver;
        }

        /// <summary>
        /// Overload taking arguments: it ignores args and skips the title, version and tool-path
        /// setup, so ffmpegpath stays empty with this constructor.
        /// </summary>
        public HomeInfo(string[] args)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            syncContext = SynchronizationContext.Current;
            InitializeComponent();

        }

        /// <summary>
        /// 加载登录
        /// </summary>
        /// <param name="parm"></param>
        private void LoginLoad(Object parm)
        {
            // Restores the saved session by logintype (1 QQ, 2 WeChat, 3 email, anything else
            // logged out), fills btnUmlLogin with name and avatar, asks Common.GetUser whether the
            // account is a member, and finally asks for an expiry date; any exception, such as a
            // failed network call, drops into the catch and shows the logged-out buttons.
            try
            {
                // Fixed value later passed to the dialogs and to SendPostRequest.
                encoding = "123";
                string logintype = ini.Read_ini("logintype", "Node");
                string token = ini.Read_ini("token", "Node");
                string openId = ini.Read_ini("loginkey", "Node");
                string nickname = ini.Read_ini("nickname", "Node");
                string loginImg = ini.Read_ini("loginimg", "Node");
                string refreshToken = ini.Read_ini("refresh_token", "Node");
                if (logintype == "1")//QQ登录
                {
                    if (openId == "")
                    {
                        if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(openId))
                        {
                            string get_user_info_url = "https://graph.qq.com/user/get_user_info?access_token=" + token + "&oauth_consumer_key=YOUR_QQ_APP_ID&openid=" + openId;
                            string result = Common.SendRequest(get_user_info_url);
                            result = result.Replace("\\", "");
                            if (!string.IsNullOrEmpty(result))
                            {
                                // Slices the nickname out of the raw response text by fixed
                                // offsets, 12 characters past the nickname key and 8 characters
                                // before gender, so it relies on the exact layout of the response;
                                // a layout that makes the length negative throws and ends in the
                                // catch.
                                int index = result.IndexOf("nickname") + 12;
                                string nickname_str = result.Substring(index);
                                int gender_index = nickname_str.IndexOf("gender") - 8;
                                string name_str = nickname_str.Substring(0, gender_index);
                                // Avatar address built from the openId at size 40.
                                string img_url = "http://thirdqq.qlogo.cn/qqapp/YOUR_QQ_APP_ID/" + openId + "/40";
                                btnActivate.Visible = false;
                                btnUmlLogin.Visible = true;
                                // Downloads the avatar and keeps only a 33x32 thumbnail; the using
                                // blocks release the response and full-size image, while the
                                // thumbnail is a separate image that survives them.
                                using (WebResponse img_response = WebRequest.Create(img_url).GetResponse())
                                using (Image full_img = Image.FromStream(img_response.GetResponseStream()))
                                    login_img = full_img.GetThumbnailImage(33, 32, null, IntPtr.Zero);
                                btnUmlLogin.ButtonText = name_str;
                                btnUmlLogin.ButtonImage = login_img;
                                // Membership check: only the literal lanronor_success counts as a
                                // member, which sets isReg, applies the member look and hides the
                                // buy button; any other reply raises pageSizeNum to 5 and shows
                                // the buy button.
                                string result_vip = Common.GetUser(openId);
                                if (result_vip == "lanronor_success")
                                {
                                    isReg = true;
                                    ViPSet();
                                    btnBuy.Visible = false;
                                }
                                else
                                {
                                    // A logged-in non-member gets 5 where the logged-out default
                                    // is 3; LogOut puts 3 back.
                                    pageSizeNum = 5;
                                    btnBuy.Visible = true;
                                }
                            }
                            else
                            {
                                btnUmlLogin.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // Usual QQ path when an openId is saved: no profile request, the saved
                        // nickname is shown and only the avatar is fetched.
                        string img_url = "http://thirdqq.qlogo.cn/qqapp/YOUR_QQ_APP_ID/" + openId + "/40";
                        btnActivate.Visible = false;
                        btnUmlLogin.Visible = true;
                        using (WebResponse img_response = WebRequest.Create(img_url).GetResponse())
                        using (Image full_img = Image.FromStream(img_response.GetResponseStream()))
                            login_img = full_img.GetThumbnailImage(33, 32, null, IntPtr.Zero);
                        btnUmlLogin.ButtonText = nickname;
                        btnUmlLogin.ButtonImage = login_img;
                        string result_vip = Common.GetUser(openId);
                        if (result_vip == "lanronor_success")
                        {
                            isReg = true;
                            btnBuy.Visible = false;
                            ViPSet();
                        }
                        else
                        {
                            pageSizeNum = 5;
                            btnBuy.Visible = true;
                        }
                    }

                }
                else if (logintype == "2")//微信
                {
                    // WeChat branch: an empty saved loginimg means the profile has to be fetched
                    // again with the token.
                    if (loginImg == "")
                    {
                        if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(openId))
                        {
                            // Tries to refresh the access token first; an empty reply keeps the
                            // saved token.
                            string result1 = Common.GetRefreshTokenResult(refreshToken);
                            if (!string.IsNullOrEmpty(result1))
                            {
                                token = result1;
                            }
                            // A null profile hides both account buttons.
                            OAuthUser userinfoModel = Common.Get_UserInfo(token, openId);
                            if (userinfoModel != null)
                            {
                                btnActivate.Visible = false;
                                btnUmlLogin.Visible = true;
                                using (WebResponse img_response = WebRequest.Create(userinfoModel.headimgurl).GetResponse())
                                using (Image full_img = Image.FromStream(img_response.GetResponseStream()))
                                    login_img = full_img.GetThumbnailImage(33, 32, null, IntPtr.Zero);
                                btnUmlLogin.ButtonText = userinfoModel.nickname;
                                btnUmlLogin.ButtonImage = login_img;
                                string result_vip = Common.GetUser(openId);
                                if (result_vip == "lanronor_success")
                                {
                                    isReg = true;
                                    btnBuy.Visible = false;
                                    ViPSet();
                                }
                                else
                                {
                                    pageSizeNum = 5;
                                    // Non-members are also reported to the service through
                                    // SendPostRequest with type 2 and the saved by value.
                                    string url = "http://www.converter.example/api/RequestQQ.ashx";
                                    string result = Common.SendPostRequest(url, openId, encoding, userinfoModel.nickname, 2, ini.Read_ini("by", "Node"));
                                    btnBuy.Visible = true;
                                }
                            }
                            else
                            {
                                btnBuy.Visible = false;
                                btnUmlLogin.Visible = false;
                            }
                        }
                        else
                        {
                            btnUmlLogin.Visible = false;
                        }
                    }
                    else
                    {
                        // Saved avatar address present: shows the saved nickname and that avatar
                        // without calling the profile API.
                        btnActivate.Visible = false;
                        btnUmlLogin.Visible = true;
                        using (WebResponse img_response = WebRequest.Create(loginImg).GetResponse())
                        using (Image full_img = Image.FromStream(img_response.GetResponseStream()))
                            login_img = full_img.GetThumbnailImage(33, 32, null, IntPtr.Zero);
                        btnUmlLogin.ButtonText = nickname;
                        btnUmlLogin.ButtonImage = login_img;
                        string result_vip = Common.GetUser(openId);
                        if (result_vip == "lanronor_success")
                        {
                            isReg = true;
                            btnBuy.Visible = false;

                            ViPSet();
                        }
                        else
                        {
                            pageSizeNum = 5;
                            string url = "http://www.converter.example/api/RequestQQ.ashx";
                            string result = Common.SendPostRequest(url, openId, encoding, nickname, 2, ini.Read_ini("by", "Node"));
                            btnBuy.Visible = true;
                        }
                    }
                }
                else if (logintype == "3")//邮箱登录
                {
                    // Email branch: the login key is the address itself, shown as the button text
                    // next to the built-in user icon.
                    if (!string.IsNullOrEmpty(openId))
                    {
                        btnActivate.Visible = false;
                        btnUmlLogin.Visible = true;
                        login_img = global::LANRONOR.Properties.Resources.user;
                        btnUmlLogin.ButtonText = openId;
                        btnUmlLogin.ButtonImage = login_img;
                        string result_vip = Common.GetUser(openId);
                        if (result_vip == "lanronor_success")
                        {
                            isReg = true;
                            btnBuy.Visible = false;

                            ViPSet();
                        }
                        else
                        {
                            pageSizeNum = 5;
                            btnBuy.Visible = true;
                        }
                    }
                }
                else
                {
                    // No recognized login type: only the login button is shown.
                    btnBuy.Visible = false;
                    btnActivate.Visible = true;
                    btnUmlLogin.Visible = false;
                }

                // Runs after every login branch, even with an empty openId; any reply other than
                // lanronor_null opens the expiry dialog modally from this background thread,
                // TopMost so it appears above the main window.
                string expireDate = Common.GetExpireDate(openId);
                if (expireDate != "lanronor_null")
                {
                    ExpireTips et = new ExpireTips(this, 1, buytype,encoding, expireDate);
                    et.TopMost = true;
                    et.StartPosition = FormStartPosition.CenterScreen;
                    et.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Any failure in the steps above, including a network or image error, ends with
                // the logged-out buttons.
                btnBuy.Visible = false;
                btnActivate.Visible = true;
                btnUmlLogin.Visible = false;
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HomeInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Attaches drop handling and a message hook to the list's window handle; failures
                // are ignored so the form still opens.
                fileDroper = new FileDropHandler(listViewPlus1);
                ScrolView v = new ScrolView();
                v.AssignHandle(listViewPlus1.Handle);

            }
            catch
            {
            }
            // Defaults shown before the saved choices below are applied.
            ddlFormat.Text = "MP4";
            ddlResolution.Text = "自动";
            ddlMusic.Text = "MP3";
            // Reads FT and FM; later code treats an fm of "0" or empty as writing beside each
            // source and "1" as writing to txtPath.
            ft = ini.Read_ini("FT", "Node");
            fm = ini.Read_ini("FM", "Node");
            buytype = ini.Read_ini("by", "Node");
            // An empty by value becomes "0".
            if(buytype=="")
            {
                buytype = "0";
            }

            model = ini.Read_ini("model", "Node");
            // Only "1" survives; anything else, including an empty value, becomes "2".
            if (model != "1") model = "2";


            // Any FM other than "1" means the original-folder mode: fm is normalized to "0" and
            // the path box is disabled.
            if (fm != "1")
            {
                fm = "0";
                rdbOriginalfolder.Checked = true;
                rdbCustomize.Checked = false;
                txtPath.Enabled = false;
            }
            else
            {
                rdbOriginalfolder.Checked = false;
                rdbCustomize.Checked = true;
                txtPath.Enabled = true;
            }
            // Last output folder from InitDir, otherwise the desktop with a trailing backslash.
            string initDir = ini.Read_ini("InitDir", "Node");
            if (initDir != string.Empty)
            {
                txtPath.OutText = initDir;
            }
            else
            {
                txtPath.OutText = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            // A missing or non-numeric NcSelect leaves select at 0, and SelectNode has no case 0,
            // so format keeps its default value File2WORD.
            int.TryParse(ini.Read_ini("NcSelect", "Node"), out select);
            SelectNode(select);
            //选择文件转换格式或者页面设置
            int.TryParse(ini.Read_ini("NgMenu", "Node"), out functionStatus);
            ddlFormat.SelectedText = ini.Read_ini("format", "Node");
            ddlMusic.SelectedText = ini.Read_ini("format", "Node");
            // Updates the hint text, the highlighted navigation button and the visible option
            // panels for the restored format.
            SelectCheck();
            // formattype 1 restores the saved format into ddlFormat and 2 into ddlMusic, matching
            // what the close button writes.
            string type = ini.Read_ini("formattype", "Node");
            if (type == "1")
            {
                ddlFormat.Text = ini.Read_ini("format", "Node");
            }
            else if (type == "2")
            {
                ddlMusic.Text = ini.Read_ini("format", "Node");
            }
            // The login restore runs in the background so network calls do not block the window;
            // IsBackground lets the process end even while it is still running.
            load_login = new Thread(LoginLoad);
            load_login.IsBackground = true;
            load_login.Start();


            // This check does not wait for LoginLoad, so it sees whatever isReg holds at this
            // moment; LoginLoad may change the buy button again afterwards.
            if (!string.IsNullOrEmpty(ini.Read_ini("loginkey", "Node")) && !isReg)
            {
                btnBuy.Visible = true;
            }


        }
        #endregion

        #region "打开首页"
        /// <summary>
        /// Close button: saves settings to the ini, stops the worker and any running tool process,
        /// then closes the form and ends the process.
        /// </summary>
        private void pbClosed_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                Common.ClearTxt();
                ini.Write_ini("InitDir", this.txtPath.OutText, "Node");
                ini.Write_ini("NcSelect", select.ToString(), "Node");
                // A functionStatus of 2 is saved as 0, so only 0 or 1 is ever restored;
                // FormClosing applies the same rule.
                string ngmenu = functionStatus.ToString();
                if (ngmenu == "2")
                    ngmenu = "0";
                ini.Write_ini("NgMenu", ngmenu, "Node");
                ini.Write_ini("by", buytype,"Node");
                ini.Write_ini("FM", fm, "Node");
                ini.Write_ini("Model", model, "Node");
                // File2IMG and Merge save ddlFormat with formattype 1 and Music saves ddlMusic
                // with formattype 2; other modes leave the previously saved format in place.
                if (format == FORMAT.File2IMG)
                {
                    ini.Write_ini("format", this.ddlFormat.Text, "Node");
                    ini.Write_ini("formattype", "1", "Node");
                }
                else if (format == FORMAT.Music)
                {
                    ini.Write_ini("format", this.ddlMusic.Text, "Node");
                    ini.Write_ini("formattype", "2", "Node");
                }
                else if (format == FORMAT.Merge)
                {
                    ini.Write_ini("format", this.ddlFormat.Text, "Node");
                    ini.Write_ini("formattype", "1", "Node");
                }

                // Thread.Abort raises ThreadAbortException inside the worker.
                if (this.thread != null)
                {
                    thread.Abort();
                }
                // Kills the running tool so it does not keep writing the output after exit;
                // failures such as an already exited process are swallowed.
                if (this.process != null)
                {
                    try
                    {
                        this.process.Kill();
                        this.process.Close();
                        this.process.Dispose();
                        this.process = null;
                    }
                    catch { }
                }

                    // Close raises FormClosing, and that handler ends the process with
                    // Environment.Exit, so the exit calls below run only if closing does not reach
                    // that handler.
                    this.Close();
                    try
                    {
                        Application.Exit();
                        Application.ExitThread();
                        System.Environment.Exit(0);
                        this.Dispose(true);
                    }
                    catch { }
                
            }
        }

        /// <summary>
        /// Minimize button; the borderless window has no caption buttons of its own.
        /// </summary>
        private void pbMini_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }
        #endregion

        #region "列表--添加文件夹--转码--清空"

        /// <summary>
        /// Add-file button: opens a multi-select dialog limited to the supported media extensions
        /// and queues every path not already in the list.
        /// </summary>
        private void btnAddFile_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                openFileDialog.FileName = "";
                // Filter pairs are label|patterns separated by |; the second pair shows every
                // file.
                openFileDialog.Filter = "All Supported Video|*.wmv;*.mp4;*.avi;*.flv;*.mkv;*.qlv;*.qsv;*.kux;*.swf;*.wtv;*.ogv;*.vro;*.webm;*.divx;*.mpg;*.mka;*.mpeg;*.vob;*.3gp;*.3g2;*.asf;*.rm;*.dat;*.mov;*.f4v;*.dvr-ms;*.nsv;*.mp2;*.mpv;*.aac;*.wma;*.ac3;*.ogg;*.aif;*.aiff;*.ra;*.ram;*.Tivo;*.wav;*.ape;*.flac;*.mxf;*.caf;*.mtv;*.ifox;*.rmvb;*.m4v;*.m2v;*.mwv;*.swf;*.ykv;*.ts;*.vdat;*.dv;*.ps;*.m2t;*.m2ts;*.mts;*.m4b;*.m4s;*.h264;*.h265;*.dav;*.mod;*.m4b;*.amv;*.gif;*.tps;|所有文件 |*.*";

            }

            try
            {
                // Keeps duplicates to one message per pick: with a single file the message names
                // it, with several a general notice appears and further duplicates are skipped
                // silently.
                bool flag1 = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    foreach (var file in openFileDialog.FileNames)
                    {
                        // Duplicates are found by exact string comparison against lstviews.
                        if (lstviews.Contains(file))
                        {
                            if (flag1 && openFileDialog.FileNames.Length == 1)
                            {
                                flag1 = false;
                                MessageBox.Show(Path.GetFileName(file) + " 文件已经存在，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (flag1 && openFileDialog.FileNames.Length != 1)
                            {
                                flag1 = false;
                                MessageBox.Show("系统将自动删除重复的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {

                            // Each new file gets a row with its size and extension at once;
                            // duration and resolution arrive later from the probe thread, and
                            // until then those columns show a reading placeholder.
                            ItemInfomation pdfinfo = new ItemInfomation(file);
                            // One background thread per file runs the probe and posts the result
                            // back through SetPageSize, which finds the row by file name.
                            Thread th1 = new Thread(Page_Thread);
                            th1.IsBackground = true;
                            th1.Start(file);
                            pdfinfo.CompressSize = "正在读取";
                            pdfinfo.CompressionRatio = "正在读取";
                            pdfinfo.FileSize = MassSizeByFileName(file);
                            // Replacing the dot with a space turns .mp4 into " mp4".
                            pdfinfo.FileFormat = Path.GetExtension(file).Replace('.', ' ');//获取文件类型
                            this.listViewPlus1.AddFile(pdfinfo);
                            lstviews.Add(file);
                            // Details view and no background image mark the list as non-empty; the
                            // empty-list click handler checks for View.List.
                            this.listViewPlus1.View = View.Details;
                            this.listViewPlus1.BackgroundImage = null;
                        }
                    }
                    this.pbStart.Enabled = true;
                }
            }
            catch
            { }


        }

        /// <summary>
        /// Thread entry for the probe; the parameter is the file path.
        /// </summary>
        private void Page_Thread(object parm)
        {
            GetFilePage(parm.ToString());
        }
        /// <summary>
        /// 获取视频时长和分辨率
        /// </summary>
        /// <param name="filePath"></param>
        public void GetFilePage(string filePath)
        {
            // Probes the file on this worker thread, then Invoke runs SetPageSize on the UI thread
            // with duration, resolution and the path, waiting until it has run.
            pagesize_delegate pagesize_read = new pagesize_delegate(SetPageSize);
            VideoDuration vd = GetVideoDuration(ffmpegpath, filePath);
            string duration = "";
            string resolution = "";
            if (vd != null)
            {
                duration = vd.duration;
                // Keeps only a WxH token with no closing parenthesis, such as " 1920x1080 ";
                // anything else leaves the resolution blank, and a failed probe leaves both values
                // blank.
                if (vd.resolution.Contains("x") && !vd.resolution.Contains(")"))
                {
                    resolution = vd.resolution;
                }

            }
            this.Invoke(pagesize_read, new object[] { duration, resolution ,filePath});
        }
        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="fileName">文件路径带后缀</param>
        /// <returns>文件大小</returns>
        public static string MassSizeByFileName(string fileName)
        {
            // Picks the unit so the number stays readable: under 1024 KB stays KB, under 1048576
            // KB becomes MB, otherwise GB. Example: 5,242,880 bytes is 5120 KB, so MB, printed as
            // 5.00MB.
            string size = string.Empty;
            // A missing file makes Length throw, and that exception reaches the caller.
            FileInfo thisFileInfo = new FileInfo(fileName);

            if (thisFileInfo != null)
            {
                double kb = ConvertSize(thisFileInfo.Length, "KB");
                string temptype = "KB";
                if (kb >= 1024 && kb < 1048576)
                    temptype = "MB";
                else if (kb >= 1048576)
                    temptype = "GB";
                // The F format prints two decimals in the current culture.
                size = string.Format("{0:F}", ConvertSize(thisFileInfo.Length, temptype)) + temptype;
            }
            return size;
        }

        /// <summary>
        /// 计算文件的压缩比
        /// </summary>
        /// <param name="startnum"></param>
        /// <param name="endnum"></param>
        /// <returns></returns>
        public static string MassRate(double startnum, double endnum)
        {
            // Percentage of startnum relative to endnum with two decimals, e.g. 512 over 2048
            // gives 25.00%; the division is in double, so an endnum of 0 does not throw.
            return string.Format("{0:F}", (startnum / endnum) * 100) + "%";
        }

        /// <summary>

        /// 文件大小（转换单位）

        /// </summary>

        /// <param name="bytes">大小（Byte）</param>

        /// <param name="type">转换类型</param>

        /// <returns>转换大小</returns>

        public static double ConvertSize(double bytes, string type)
        {

            try
            {

                // Divides by the power of 1024 the unit names; BY and unknown units return the
                // byte count unchanged.
                switch (type)
                {

                    case "BY":
                        return bytes;

                    case "KB":

                        return bytes / 1024;

                    case "MB":

                        // 1024 squared, 1,048,576 bytes per MB.
                        return bytes / CalculateSquare(1024);

                    case "GB":

                        // 1024 cubed, 1,073,741,824 bytes per GB.
                        return bytes / CalculateCube(1024);

                    default:

                        return bytes;

                }

            }


            catch (Exception exception)
            {

                Console.WriteLine(exception.Message);

                return 0;

            }

        }



        /// <summary>

        /// 计算平方

        /// </summary>

        /// <param name="number">基数</param>

        /// <returns>平方数</returns>

        public static double CalculateSquare(int number)
        {

            return Math.Pow(number, 2);

        }


        /// <summary>

        /// 计算立方

        /// </summary>

        /// <param name="number">基数</param>

        /// <returns>立方数</returns>

        public static double CalculateCube(int number)
        {

            return Math.Pow(number, 3);

        }



        /// <summary>
        /// Switches the start button to its disabled image.
        /// </summary>
        private void GetAgg(object parm)
        {
            pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.startnot;
        }


        /// <summary>
        /// Simulated progress for one row from a CompressTime: every 2 seconds the row gets
        /// k*100/Count percent, stopped at 99 so only the real completion shows 100.
        /// </summary>
        private void WriteCompress(object parm)
        {
            if (parm is CompressTime)
            {

                var compressTime = parm as CompressTime;
                int initial = compressTime.Initial;
                int k = 1;

                while (initial <= compressTime.Count)
                {
                    // Example with Count 4 and Initial 1: steps give 25, 50, 75, and the fourth
                    // step's 100 is held at 99.
                    int temp_count = (k * 100) / compressTime.Count;
                    if (temp_count >= 99)
                    {
                        temp_count = 99;
                        this.listViewPlus1.SetStausPV(compressTime.Index, temp_count);
                        // Aborts cp_thread at 99; if this loop runs on cp_thread, that ends it
                        // right after the last update.
                        if (cp_thread != null)
                        {
                            cp_thread.Abort();
                        }
                        break;

                    }
                    this.listViewPlus1.SetStausPV(compressTime.Index, temp_count);
                    System.Threading.Thread.Sleep(2000);
                    initial++;
                    k++;

                }
            }
        }


        /// <summary>
        /// Same stepping as WriteCompress with 500 ms between steps; at 99 it aborts word_thread.
        /// </summary>
        private void WordCompress(object parm)
        {
            if (parm is CompressTime)
            {

                var wordTime = parm as CompressTime;
                int initial = wordTime.Initial;
                int k = 1;

                while (initial <= wordTime.Count)
                {
                    int temp_count = (k * 100) / wordTime.Count;
                    if (temp_count >= 99)
                    {
                        temp_count = 99;
                        this.listViewPlus1.SetStausPV(wordTime.Index, temp_count);
                        if (word_thread != null)
                        {
                            word_thread.Abort();
                        }
                        break;

                    }
                    this.listViewPlus1.SetStausPV(wordTime.Index, temp_count);
                    System.Threading.Thread.Sleep(500);
                    initial++;
                    k++;

                }
            }
        }

        /// <summary>
        /// Same stepping with 500 ms steps; at 99 it aborts ppt_thread.
        /// </summary>
        private void PPTCompress(object parm)
        {
            if (parm is CompressTime)
            {

                var pptTime = parm as CompressTime;
                int initial = pptTime.Initial;
                int k = 1;

                while (initial <= pptTime.Count)
                {
                    int temp_count = (k * 100) / pptTime.Count;
                    if (temp_count >= 99)
                    {
                        temp_count = 99;
                        this.listViewPlus1.SetStausPV(pptTime.Index, temp_count);
                        if (ppt_thread != null)
                        {
                            ppt_thread.Abort();
                        }
                        break;

                    }
                    this.listViewPlus1.SetStausPV(pptTime.Index, temp_count);
                    System.Threading.Thread.Sleep(500);
                    initial++;
                    k++;

                }
            }
        }
        /// <summary>
        /// Same stepping for a PPTTime with 2-second steps; at 99 it aborts ppt_thread without a
        /// null check.
        /// </summary>
        private void WritePPT(object parm)
        {
            if (parm is PPTTime)
            {

                var pptTime = parm as PPTTime;
                int initial = pptTime.Initial;
                int k = 1;

                while (initial <= pptTime.Count)
                {
                    int temp_count = (k * 100) / pptTime.Count;
                    if (temp_count >= 99)
                    {
                        temp_count = 99;
                        this.listViewPlus1.SetStausPV(pptTime.Index, temp_count);
                        ppt_thread.Abort();
                        break;

                    }
                    this.listViewPlus1.SetStausPV(pptTime.Index, temp_count);
                    System.Threading.Thread.Sleep(2000);
                    initial++;
                    k++;

                }
            }
        }

        /// <summary>
        /// Same stepping for a WordTime with 1-second steps; at 99 it aborts ppt_thread.
        /// </summary>
        private void WriteWord(object parm)
        {
            if (parm is WordTime)
            {

                var wordTime = parm as WordTime;
                int initial = wordTime.Initial;
                int k = 1;

                while (initial <= wordTime.Count)
                {
                    int temp_count = (k * 100) / wordTime.Count;
                    if (temp_count >= 99)
                    {
                        temp_count = 99;
                        this.listViewPlus1.SetStausPV(wordTime.Index, temp_count);
                        ppt_thread.Abort();
                        break;

                    }
                    this.listViewPlus1.SetStausPV(wordTime.Index, temp_count);
                    System.Threading.Thread.Sleep(1000);
                    initial++;
                    k++;

                }
            }
        }

        /// <summary>
        /// 更新列表中对应文件的时长和分辨率
        /// </summary>
        public void SetPageSize(string compressSize, string compressionRatio ,string key)
        {
            // Rows are matched by file name only, so two queued files with the same name in
            // different folders both receive the values of whichever probe finishes last.
            for (int i = 0; i < this.listViewPlus1.Items.Count; i++)
            {
                if (this.listViewPlus1.Items[i].SubItems[1].Text == Path.GetFileName(key))
                {

                    // Sub-items 4 and 5 receive duration and resolution; ComprossIMG writes size
                    // and ratio into the same two columns.
                    this.listViewPlus1.Items[i].SubItems[4].Text = compressSize;
                    this.listViewPlus1.Items[i].SubItems[5].Text = compressionRatio;
                }
            }

        }
        #endregion


        #region "转换"
        //获取子文件
        public static List<string> getPath(string path)
        {
            // Recursive walk: files of this folder are appended to the static path_list, then each
            // subfolder is walked and its own path appended after its contents; the same list is
            // returned at every level. An error such as denied access stops that folder silently.
            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);

                FileInfo[] files = dir.GetFiles();

                DirectoryInfo[] childs = dir.GetDirectories();//如果这个目录下还有子目录，对子目录递归调用这个方法

                foreach (FileInfo file in files)
                {

                    path_list.Add(file.FullName);
                }

                foreach (DirectoryInfo child in childs)
                {
                    getPath(child.FullName);//返回文件完整路径(包括文件前缀、名称和后缀)

                    // Folder paths land in the list too; GetFolder drops them when their name
                    // carries no supported extension.
                    path_list.Add(child.FullName);
                }

            }
            catch
            { }

            return path_list;
        }


        /// <summary>
        /// Queues every file under filePath whose lower-case extension is in the supported list,
        /// which mirrors the add-file dialog filter.
        /// </summary>
        private void GetFolder(string filePath)
        {
            // Clears the shared accumulator first; without it, files from a previous folder walk
            // would be queued again.
            path_list.Clear();
            List<string> filelist = getPath(filePath);
            string temstr;
            bool flag1 = true;
            foreach (string file in filelist)
            {
                temstr = Path.GetExtension(file).ToLower();
                string tem_filepdf = string.Empty;
                if (temstr == ".wmv" || temstr == ".mp4" || temstr == ".avi" || temstr == ".flv" || temstr == ".mkv" || temstr == ".qlv" || temstr == ".qsv" || temstr == ".kux" || temstr == ".swf" || temstr == ".wtv" || temstr == ".m2v" || temstr == ".ogv" || temstr == ".vro" || temstr == ".webm" || temstr == ".divx" || temstr == ".mpg" || temstr == ".mka" || temstr == ".mpeg" || temstr == ".vob" || temstr == ".3gp" || temstr == ".3g2" || temstr == ".asf" || temstr == ".mts" || temstr == ".rm" || temstr == ".dat" || temstr == ".mov" || temstr == ".f4v" || temstr == ".dvr-ms" || temstr == ".nsv" || temstr == ".mp2" || temstr == ".mpv" || temstr == ".aac" || temstr == ".wma" || temstr == ".ac3" || temstr == ".ogg" || temstr == ".aif" || temstr == ".aiff" || temstr == ".ra" || temstr == ".ram" || temstr == ".tivo" || temstr == ".wav" || temstr == ".ape" || temstr == ".flac" || temstr == ".mxf" || temstr == ".m4s" || temstr == ".caf" || temstr == ".mtv" || temstr == ".ifox" || temstr == ".rmvb" || temstr == ".m4v" || temstr == ".mwv" || temstr == ".swf" || temstr == ".ykv" || temstr == ".ts" || temstr == ".vdat" || temstr == ".dv" || temstr == ".ps" || temstr == ".m2t" || temstr == ".m2ts" || temstr == ".m4b" || temstr == ".h264" || temstr == ".h265" || temstr == ".dav" || temstr == ".mod" || temstr == ".m4b" || temstr == ".amv" || temstr == ".gif" || temstr == ".tps")
                    tem_filepdf = file;
                if (!string.IsNullOrEmpty(tem_filepdf))
                {
                    if (lstviews.Contains(tem_filepdf))
                    {
                        if (flag1 && openFileDialog.FileNames.Length == 1)
                        {
                            flag1 = false;
                            MessageBox.Show(Path.GetFileName(tem_filepdf) + " 文件已经存在，不能添加重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (flag1 && openFileDialog.FileNames.Length != 1)
                        {
                            flag1 = false;
                            MessageBox.Show("系统将自动删除重复的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // Paths containing a $ anywhere are skipped.
                        if (!tem_filepdf.Contains("$"))
                        {
                            ItemInfomation pdfinfo = new ItemInfomation(tem_filepdf);
                            Thread th1 = new Thread(Page_Thread);
                            th1.IsBackground = true;
                            th1.Start(tem_filepdf);
                            pdfinfo.CompressSize = "正在读取";
                            pdfinfo.CompressionRatio = "正在读取";
                            pdfinfo.FileSize = MassSizeByFileName(tem_filepdf);
                            pdfinfo.FileFormat = Path.GetExtension(tem_filepdf).Replace('.', ' ');//获取文件类型
                            this.listViewPlus1.AddFile(pdfinfo);
                            lstviews.Add(tem_filepdf);
                            this.listViewPlus1.View = View.Details;
                            this.listViewPlus1.BackgroundImage = null;
                        }
                    }


                }
            }
        }

        /// <summary>
        /// 清空事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            // Clear button: empties the list and both path lists, restores the empty-list look and
            // stops the worker, the progress threads and any running tool.
            if (e.Button == MouseButtons.Left)
            {
                Common.ClearTxt();
                path_list.Clear();
                lstviews.Clear();
                this.listViewPlus1.Items.Clear();
                // Start is re-enabled because no conversion remains to wait for.
                this.pbStart.Enabled = true;
                this.listViewPlus1.BackgroundImage = global::LANRONOR.Properties.Resources.beijing;
                this.listViewPlus1.View = View.List;
                if (word_thread != null)
                {
                    word_thread.Abort();
                }
                if (ppt_thread != null)
                {
                    ppt_thread.Abort();
                }
                if (thread != null)
                {
                    thread.Abort();
                }
                if (this.process != null)
                {
                    try
                    {
                        this.process.Kill();
                        this.process.Close();
                        this.process.Dispose();
                        this.process = null;
                    }
                    catch { }
                }
            }



        }
        /// <summary>
        /// 保存路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_MouseClick(object sender, MouseEventArgs e)
        {

            // Choosing a folder switches to custom output mode before the dialog opens, so even a
            // cancelled dialog leaves fm at "1" and the custom radio checked.
            if (e.Button == MouseButtons.Left)
            {
                txtPath.Enabled = true;
                this.rdbOriginalfolder.Checked = false;
                this.rdbCustomize.Checked = true;
                fm = "1";
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtPath.OutText = folderBrowserDialog.SelectedPath;
                }
            }

        }
        /// <summary>
        /// Start button: with rows queued, runs the login and membership gate, then disables itself
        /// and starts WorkThread in the background.
        /// </summary>
        private void pbStart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.listViewPlus1.Items.Count > 0)
                {
                    // No saved login: the prompt dialog decides, and any result but OK cancels the
                    // run.
                    string tempkey = ini.Read_ini("loginkey", "Node");
                    if (string.IsNullOrEmpty(tempkey))
                    {
                        Prompt pt = new Prompt(this, 0, buytype,encoding);
                        pt.StartPosition = FormStartPosition.CenterParent;
                        DialogResult result = pt.ShowDialog();
                        if (result != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    else if (!isReg)
                    {
                        // Logged in but not yet known as a member: asks the service again; a
                        // positive answer upgrades to member for this and later runs, otherwise
                        // the non-member prompt must return OK.
                        string result1 = Common.GetUser(tempkey);
                        if (result1 == "lanronor_success")
                        {
                            isReg = true;
                            btnBuy.Visible = false;
                            ViPSet();
                        }
                        else
                        {
                            Prompt pt = new Prompt(this, 1, buytype,encoding);
                            pt.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult result = pt.ShowDialog();
                            if (result != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Already a member: reasserts the flag and the member look.
                        isReg = true;
                        btnBuy.Visible = false;
                        ViPSet();
                    }
                    // Stays disabled until UpdateLstState sees every row finished or the
                    // completion dialog is shown.
                    pbStart.Enabled = false;
                    thread = new Thread(WorkThread);
                    thread.IsBackground = true;
                    thread.Start();
                }

            }
        }

        /// <summary>
        /// 文件扩展名是否与转换格式匹配
        /// </summary>
        /// <param name="file_name"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        private bool IsMatched(string file_name, FORMAT format)
        {
            // Extension check per mode, upper-cased so .mp4 and .MP4 match alike; modes without a
            // case, including Merge and Music, always return false.
            bool tag = false;
            string extension = Path.GetExtension(file_name).ToUpper();
            switch (format)
            {
                case FORMAT.File2WORD:
                    // File2WORD accepts only .DOC and .DOCX here.
                    if (extension == ".DOC" || extension == ".DOCX")
                    {
                        tag = true;
                    }
                    break;
                case FORMAT.File2EXCEL:
                    // File2EXCEL depends on functionStatus: 0 accepts four video extensions, any
                    // other value Excel files.
                    if (functionStatus == 0)
                    {
                        if (extension == ".WMV" || extension == ".MP4" || extension == ".AVI" || extension == ".FLV")
                        {
                            tag = true;
                        }
                    }
                    else
                    {
                        if (extension == ".XLS" || extension == ".XLSX")
                        {
                            tag = true;
                        }
                    }

                    break;
                case FORMAT.File2PPT:
                    if (extension == ".PPT" || extension == ".PPTX")
                    {
                        tag = true;
                    }
                    break;
                case FORMAT.File2IMG:
                    if (extension == ".JPG" || extension == ".JPEG" || extension == ".GIF" || extension == ".BMP" || extension == ".PNG")
                    {
                        tag = true;
                    }
                    break;
                case FORMAT.File2TXT:
                    if (extension == ".PDF")
                    {
                        tag = true;
                    }
                    break;
            }
            return tag;
        }

        /// <summary>
        /// With the default index -1, walks every row and removes those whose file fails IsMatched,
        /// showing one message; a finished row is tested by its converted path. With an index it
        /// checks just that row by its displayed name. Returns true if a message was shown.
        /// </summary>
        private bool CheckedList(int index = -1)
        {
            bool tag = false;
            if (index == -1)
            {
                foreach (ListViewItem lv in this.listViewPlus1.Items)
                {
                    string tempFile = lv.SubItems[1].Text;
                    ItemInfomation item_info_temp = (ItemInfomation)lv.Tag;
                    if (item_info_temp != null)
                        if (item_info_temp.Status == StatusType.Finished)
                        {
                            tempFile = item_info_temp.FileFullConvertPath;
                        }
                    if (!IsMatched(tempFile, format))
                    {
                        if (!tag)
                        {
                            MessageBox.Show("当前文件无效");
                            tag = true;
                        }
                        lstviews.Remove(((ItemInfomation)lv.Tag).FileFullPath);
                        lv.Remove();
                    }

                }
            }
            else
            {
                if (this.listViewPlus1.Items.Count > 0)
                {
                    string tempFile = this.listViewPlus1.Items[index].SubItems[1].Text;
                    if (!IsMatched(tempFile, format))
                    {
                        if (!tag)
                        {
                            MessageBox.Show("列表包含其他类型的文件");
                            tag = true;
                        }
                        lstviews.Remove(((ItemInfomation)this.listViewPlus1.Items[index].Tag).FileFullPath);
                        this.listViewPlus1.RemoveFile(index);
                    }
                }
            }
            return tag;
        }

        /// <summary>
        /// Removes rows whose source is at least num kilobytes and forgets their paths; num 10240
        /// drops files of 10 MB or more.
        /// </summary>
        private void CheckedVIPList(int num)
        {

            foreach (ListViewItem lv in this.listViewPlus1.Items)
            {
                string tempFile = ((ItemInfomation)lv.Tag).FileFullPath;
                FileInfo thisFileInfo = new FileInfo(tempFile);
                double kb = ConvertSize(thisFileInfo.Length, "KB");
                if (kb >= num)
                {
                    lstviews.Remove(tempFile);
                    lv.Remove();
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread: computes each row's output base path, converts the row, waits
        /// 500 ms, moves on, and finally shows the completion dialog on the UI thread.
        /// </summary>
        private void WorkThread(object pram)
        {
            //报告即将转换
            pbStart.Invoke(new BackGroundWorkers(() =>
            {
                // Runs on the UI thread through Invoke and shows the disabled start image.
                this.pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.startnot;
            }));

            //遍历列表；把文件转换
            string fileType = "";
            string tempkey = ini.Read_ini("loginkey", "Node");
            // Read once before the loop; in custom-folder mode every row goes to this folder.
            string txtval = txtPath.OutText;
            bool flag1 = true;
            string logText = "";
            // Count is read again on every pass, so rows removed during the run shorten the loop.
            for (int i = 0; i < this.listViewPlus1.Items.Count; ++i)
            {
                ListViewItem item = this.listViewPlus1.Items[i];
                if (item != null)
                {
                    string filePath = ((ItemInfomation)item.Tag).FileFullPath;
                    fileType = Path.GetExtension(filePath).ToLower();

                    string fileName = Path.GetFileNameWithoutExtension(filePath);
                    // With fm "0" or empty the output sits next to the source, so txtval becomes
                    // that file's folder; otherwise the chosen folder is used. outPath is a base
                    // without extension: D:\v\clip for D:\v\clip.avi, which the Video* methods
                    // turn into D:\v\全方位视频转换器\clip.mp4.
                    if (fm == "0" || fm == "")
                    {
                        //原始目录 保持跟随原来的文件目录
                        txtval = Path.GetDirectoryName(filePath);

                        outPath = txtval + "\\" + fileName;
                    }
                    else
                    {
                        //磁盘中某个指定目录
                        outPath = (txtval + "\\" + fileName);
                    }
                    // A root such as D:\ already ends in a backslash, so joining gives D:\\clip;
                    // the replace collapses it to D:\clip.
                    if (outPath.Contains("\\\\"))
                    {
                        outPath = outPath.Replace("\\\\", "\\");
                    }
                    ItemInfomation lt = (ItemInfomation)item.Tag;
                    // The converted path starts as the source; the Video* method overwrites it
                    // with the real output path.
                    lt.FileFullConvertPath = filePath;
                    item.Tag = lt;


                    // Appends one bracketed entry per row describing the source and the target
                    // format.
                    if (format == FORMAT.File2IMG)
                    {
                        logText += "[" + Path.GetFileName(filePath) + "视频转成->" + ddlFormat.Text + "]";
                    }
                    else if (format == FORMAT.Music)
                    {
                        logText += "[" + Path.GetFileName(filePath) + "音频转成->" + ddlMusic.Text + "]";
                    }
                    else if (format == FORMAT.Merge)
                    {
                        string isok = rbtOK.Checked ? "是" : "否";
                        logText += "[" + Path.GetFileName(filePath) + "合并(是否拼接:" + isok + ")->" + ddlFormat.Text + "]";
                    }
                    // ConvertObj always returns true, so flag1 stays true and the completion
                    // dialog always follows the loop.
                    flag1 = ConvertObj(Path.GetExtension(filePath).ToLower(), item.Index, item);
                    // If the delete handler removed this row during conversion, item.Index is -1
                    // and i steps back one so ++i lands on the row that moved into this slot;
                    // otherwise i follows the row's current index. Example: row 2 of 5 deleted
                    // mid-run leaves i at 1, and the loop resumes at the new row 2.
                    i = item.Index >= 0 ? item.Index : i - 1;//转换时删除了行，从这一行的新位置接着转换
                    System.Threading.Thread.Sleep(500);

                }
            }
            if (flag1)
            {

                // On the UI thread: clears path_list, re-enables start and shows the completion
                // dialog with the last outPath and the last source extension.
                this.Invoke(new BackGroundWorkers(() =>
                {
                    path_list.Clear();
                    pbStart.Enabled = true;
                    CompleteTips ct = new CompleteTips(isReg, outPath, fileType);
                    ct.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult result = ct.ShowDialog();
                }));

            }

        }
        /// <summary>
        /// Posts SetStaus to the UI context for non-members only.
        /// </summary>
        public void SetObj()
        {
            if (!isReg)
            {
                syncContext.Post(SetStaus, null);
            }
        }
        /// <summary>
        /// 转换时候的状态
        /// </summary>
        /// <param name="obj"></param>
        private void SetStaus(object obj)
        {
        }

        /// <summary>
        /// Callback for an Action started with BeginInvoke: the Action must be the async state,
        /// since EndInvoke is called on it; a message follows, then the progress bar is reset.
        /// </summary>
        private void AsyncCallback(IAsyncResult ar)
        {
            var tmp = ar.AsyncState as Action;
            tmp.EndInvoke(ar);
            MessageBox.Show("转码完成！文件数:");
            MethodInvoker mi = new MethodInvoker(() =>
            {
            });
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi.Invoke();
            }
            this.progressBar1.Value = 0;
        }

        /// <summary>
        /// 根据格式的不同进行转码
        /// </summary>
        /// <returns></returns>
        public bool ConvertObj(string fileType = "", int index = 0, ListViewItem lv = null)
        {
            // Sends the row to the converter of the current format: File2WORD goes to the GIF
            // path, File2EXCEL and File2IMG to VideoConvert, Merge and Music to their own methods,
            // other formats to nothing. An exception closes and releases the process handle, and
            // the result is always true.
            bool k = true;

            try
            {
                switch (format)
                {
                    case FORMAT.File2WORD:
                        VideoConvetGif(lv);
                        break;

                    case FORMAT.File2EXCEL:
                        VideoConvert(lv);
                        break;
                    case FORMAT.Music:
                        VideoConvetMusic(lv);
                        break;

                    case FORMAT.File2IMG:
                        VideoConvert(lv);
                        break;
                    case FORMAT.Merge:
                        VideoMerge(lv);
                        break;

                }
            }
            catch (Exception)
            {
                if (process != null)
                {
                    process.Close();
                    process.Dispose();
                    process = null;

                }
            }
            return k;
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="index"></param>
        /// <param name="lv"></param>
        private void ComprossIMG(string fileType = null, int index = 0, ListViewItem lv = null, int flag = 10)
        {
            // Image-compression path: writes a JPEG beside outPath with a compression suffix, then
            // puts the new size, the ratio and the new name into the row and marks it finished;
            // any failure is swallowed.
            try
            {
                string temptxtpath = outPath;

                string filetype = ".jpg";

                // Suffix plus .jpg; if that name exists, hour+minute+second+millisecond is
                // inserted, e.g. 10:20:30.400 gives 460.
                outPath = outPath + "[全方位压缩]" + filetype;
                if (File.Exists(
                    outPath))
                {

                    outPath = temptxtpath + "_" + (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond) + "[全方位压缩]" + filetype;
                }
                ItemInfomation lt = (ItemInfomation)lv.Tag;
                lt.FileFullConvertPath = outPath;
                lv.Tag = lt;

                double tempstring = 0;
                FileInfo thisFileInfo = new FileInfo(((ItemInfomation)lv.Tag).FileFullPath);
                if (thisFileInfo != null)
                {
                    tempstring = thisFileInfo.Length;
                }
                // The image is opened only for its size and disposed at once, so the source file
                // is not held open during the thumbnail call.
                Image img = Image.FromFile(((ItemInfomation)lv.Tag).FileFullPath);
                int temp_width = img.Width;
                int temp_height = img.Height;
                img.Dispose();

                // Members may override width and height through Tags on sub-items 1 and 2.
                if (isReg)
                {
                    if (lv.SubItems[1].Tag != null)
                        temp_width = Convert.ToInt32(lv.SubItems[1].Tag);
                    if (lv.SubItems[2].Tag != null)
                        temp_height = Convert.ToInt32(lv.SubItems[2].Tag);
                }

                //获取缩略图
                var resalut = JpegImagerService.GetPicThumbnail(((ItemInfomation)lv.Tag).FileFullPath, outPath, temp_height, temp_width, flag);

                // Sub-item 4 gets the output size and sub-item 5 the ratio of output to input,
                // e.g. 300 KB from 1200 KB gives 25.00%.
                this.listViewPlus1.Items[index].SubItems[4].Text = MassSizeByFileName(outPath);

                FileInfo thisFileInfo1 = new FileInfo(outPath);

                if (thisFileInfo1 != null)
                {
                    this.listViewPlus1.Items[index].SubItems[5].Text = MassRate(thisFileInfo1.Length, tempstring);
                }
                // Sub-item 1 holds the displayed file name; renaming it to the output changes what
                // SetPageSize and CheckedList match against.
                this.listViewPlus1.Items[index].SubItems[1].Text = Path.GetFileName(outPath);
                this.listViewPlus1.SetStausPV(lv.Index, 100);
                UpdateLstState(lv);




            }
            catch
            {

            }
        }


        /// <summary>
        /// Marks the row finished, drops its source from lstviews so the same file can be queued
        /// again, and once every row is finished re-enables start on the UI thread.
        /// </summary>
        public void UpdateLstState(ListViewItem lv)
        {
            //更改完成
            ((ItemInfomation)lv.Tag).Status = StatusType.Finished;
            lstviews.Remove(((ItemInfomation)lv.Tag).FileFullPath);
            bool flag = true;
            // One unfinished row anywhere keeps start disabled.
            for (int j = 0; j < this.listViewPlus1.Items.Count; j++)
            {
                ItemInfomation tempItem = (ItemInfomation)this.listViewPlus1.Items[j].Tag;
                if (tempItem.Status != StatusType.Finished)
                {
                    flag = false;
                }
            }
            if (flag)
            {
                this.Invoke(new BackGroundWorkers(() =>
                {
                    this.pbStart.Enabled = true;
                    this.pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.startConversion;
                    this.listViewPlus1.Invalidate();
                }));
            }
        }

        /// <summary>
        /// 1页获值2页连续区域值;3页0-10值;10页0-10-11-12值；1-10页-2-10页-10-15页
        /// </summary>
        /// <param name="pageSet"></param>
        /// <returns></returns>
        public List<int> GetPage(string pageSet)
        {
            // Turns a page selection into page numbers: comma-separated items, each a number or an
            // inclusive a-b range, swapped if reversed. Example: 3,5-7,10 gives 3,5,6,7,10. Preset
            // labels and empty input give an empty list, and numbers that fail to parse become 0.
            List<int> pageResult = new List<int>();
            if (pageSet == "所有" || pageSet == "" || string.IsNullOrEmpty(pageSet) || pageSet == "前5页" || pageSet == "前3页")
            {
                return pageResult;
            }
            if (!pageSet.Contains("-"))
            {
                if (pageSet.Contains(","))
                {
                    string[] arrPage = pageSet.Split(',');
                    for (int i = 0; i < arrPage.Length; i++)
                    {
                        if (!arrPage[i].Contains("-"))
                        {
                            int tempStr = 0;
                            int.TryParse(arrPage[i], out tempStr);
                            pageResult.Add(tempStr);

                        }
                        else
                        {
                            string[] arrPage1 = arrPage[i].Split('-');
                            int tempStr = 0;
                            int.TryParse(arrPage1[0], out tempStr);
                            int tempStr1 = 0;
                            int.TryParse(arrPage1[1], out tempStr1);
                            // A reversed range is swapped, so 7-5 yields 5,6,7.
                            if (tempStr >= tempStr1)
                            {
                                int temp = tempStr;
                                tempStr = tempStr1;
                                tempStr1 = temp;
                            }
                            for (int l = tempStr; l <= tempStr1; l++)
                            {
                                pageResult.Add(l);
                            }
                        }

                    }

                }
                else
                {
                    string[] arrPage1 = pageSet.Split('-');
                    if (arrPage1.Length > 1)
                    {
                        int tempStr = 0;
                        int.TryParse(arrPage1[0], out tempStr);
                        int tempStr1 = 0;
                        int.TryParse(arrPage1[1], out tempStr1);
                        if (tempStr >= tempStr1)
                        {
                            int temp = tempStr;
                            tempStr = tempStr1;
                            tempStr1 = temp;
                        }
                        for (int l = tempStr; l <= tempStr1; l++)
                        {
                            pageResult.Add(l);
                        }
                    }
                    else
                    {
                        int tempStr = 0;
                        int.TryParse(arrPage1[0], out tempStr);
                        // Runs exactly once and adds the single number.
                        for (int l = tempStr; l <= tempStr; l++)
                        {
                            pageResult.Add(l);
                        }
                    }
                }

            }
            else if (pageSet.Contains(","))
            {
                string[] arrPage = pageSet.Split(',');
                for (int i = 0; i < arrPage.Length; i++)
                {
                    if (!arrPage[i].Contains("-"))
                    {
                        int tempStr = 0;
                        int.TryParse(arrPage[i], out tempStr);
                        pageResult.Add(tempStr);

                    }
                    else
                    {
                        string[] arrPage1 = arrPage[i].Split('-');
                        int tempStr = 0;
                        int.TryParse(arrPage1[0], out tempStr);
                        int tempStr1 = 0;
                        int.TryParse(arrPage1[1], out tempStr1);
                        if (tempStr >= tempStr1)
                        {
                            int temp = tempStr;
                            tempStr = tempStr1;
                            tempStr1 = temp;
                        }
                        for (int l = tempStr; l <= tempStr1; l++)
                        {
                            pageResult.Add(l);
                        }
                    }

                }

            }
            else
            {
                // A dash with no comma is one range; 5- parses the missing end as 0 and after the
                // swap yields 0 through 5.
                string[] arrPage1 = pageSet.Split('-');
                if (arrPage1.Length > 1)
                {
                    int tempStr = 0;
                    int.TryParse(arrPage1[0], out tempStr);
                    int tempStr1 = 0;
                    int.TryParse(arrPage1[1], out tempStr1);
                    if (tempStr >= tempStr1)
                    {
                        int temp = tempStr;
                        tempStr = tempStr1;
                        tempStr1 = temp;
                    }
                    for (int l = tempStr; l <= tempStr1; l++)
                    {
                        pageResult.Add(l);
                    }
                }
                else
                {
                    int tempStr = 0;
                    int.TryParse(arrPage1[0], out tempStr);
                    for (int l = tempStr; l <= tempStr; l++)
                    {
                        pageResult.Add(l);
                    }
                }
            }

            return pageResult;
        }
        #endregion
        #region "窗口拖动"
        // 窗口拖动注意点1..
        private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Lets the borderless window be dragged from the title panel, its label or the form:
            // releasing capture first lets the system command sent to the window take over the
            // mouse.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0x0112, 61449, 0);
            }

        }
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32")]
        // 窗口拖动注意点2.. Handle==hwdn
        public static extern int SendMessage(IntPtr hwnd, int msg, int wp, int lp);
        #endregion

        #region "列表中图片图层按钮"
        //打开文件夹
        private void listViewPlus1_OnOpenDirectoryButtonClicked(int index)
        {
            // A finished row points at its output file, any other row at its source; explorer's
            // /select, switch opens the folder with that file highlighted.
            ItemInfomation item_info = (ItemInfomation)this.listViewPlus1.Items[index].Tag;
            string fileFullPath = item_info.FileFullPath;
            if (item_info.Status == StatusType.Finished)
            {
                fileFullPath = item_info.FileFullConvertPath;
                // Collapses doubled separators that the qsv path can leave in the stored output.
                if (fileFullPath.Contains("\\\\"))
                {
                    fileFullPath = fileFullPath.Replace("\\\\", "\\");
                }
            }

            try
            {
                string screate = @"/select," + fileFullPath;
                System.Diagnostics.Process.Start("explorer.exe", screate);
            }
            catch { }

        }
        //打开文件
        private void listViewPlus1_OnOpenFileButtonClicked(int index)
        {
            // Opens the source, or the output once finished, with the shell's default program; any
            // failure shows the file-missing message.
            ItemInfomation item_info = (ItemInfomation)this.listViewPlus1.Items[index].Tag;
            string fileFullPath = item_info.FileFullPath;
            if (item_info.Status == StatusType.Finished)
            {
                fileFullPath = item_info.FileFullConvertPath;
            }

            try
            {
                System.Diagnostics.Process.Start(fileFullPath);
            }
            catch (Exception)
            {
                MessageBox.Show("文件不存在");

            }
        }

        #endregion       

        public void CheckLicense(bool r = true)
        {
        }
        #region "控制窗体大小"

        private void HomeInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border on the left, right and bottom in the accent color; the top
            // width is 0, so the header panel meets the edge without a line.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                                Color.FromArgb(88, 164, 191), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(88, 164, 191), 0, ButtonBorderStyle.Solid,
                                Color.FromArgb(88, 164, 191), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(88, 164, 191), 1, ButtonBorderStyle.Solid);
        }

        #endregion

        #region "按钮变换"

        /// <summary>
        /// Maps the saved select number to format: 1 File2WORD, 2 File2EXCEL, 3 File2IMG, 4
        /// File2PPT, 5 File2HTML, 6 File2EPUB, 7 File2TXT, 8 Merge, 9 Music; any other value leaves
        /// format unchanged. upbImage_Click stores the same numbers.
        /// </summary>
        private void SelectNode(int select)
        {
            switch (select)
            {
                case 1:
                    format = FORMAT.File2WORD;
                    break;

                case 9:
                    format = FORMAT.Music;
                    break;
                case 2:
                    format = FORMAT.File2EXCEL;
                    break;
                case 3:
                    format = FORMAT.File2IMG;
                    break;
                case 4:
                    format = FORMAT.File2PPT;
                    break;
                case 5:
                    format = FORMAT.File2HTML;
                    break;
                case 6:
                    format = FORMAT.File2EPUB;
                    break;
                case 7:
                    format = FORMAT.File2TXT;
                    break;
                case 8:
                    format = FORMAT.Merge;
                    break;


            }
        }
        #endregion

        #region "窗体关闭"
        /// <summary>
        /// Saves InitDir, NcSelect and NgMenu through a fresh Ini_config, then ends the process.
        /// </summary>
        private void HomeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Common.ClearTxt();
            string ngmenu = functionStatus.ToString();
            if (ngmenu == "2")
                ngmenu = "0";
            Ini_config ini1 = new Ini_config("Configuration.ini");
            ini1.Write_ini("InitDir", this.txtPath.OutText, "Node");
            ini1.Write_ini("NcSelect", this.select.ToString(), "Node");
            ini1.Write_ini("NgMenu", ngmenu, "Node");

            // Environment.Exit ends the process here, so any cleanup has to come before these
            // calls.
            Application.ExitThread();
            System.Environment.Exit(0);
            this.Dispose(true);

            this.Close();

        }
        #endregion

        #region "转换格式选择"

        /// <summary>
        /// Picks format and select from the clicking control's Name; a name not listed changes
        /// nothing.
        /// </summary>
        private void upbFile2Word_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string name = ((Control)sender).Name;
                switch (name)
                {
                    case "upbFile2Word":
                        format = FORMAT.File2WORD;
                        select = 1;
                        break;
                    case "upbFile2Excel":
                        format = FORMAT.File2EXCEL;
                        select = 2;
                        break;
                    case "upbFile2IMG":
                        format = FORMAT.File2IMG;
                        select = 3;
                        break;
                    case "upbFile2PPT":
                        format = FORMAT.File2PPT;
                        select = 4;
                        break;
                    case "upbFile2HTML":
                        format = FORMAT.File2HTML;
                        select = 5;
                        break;
                    case "upbFile2EPUB":
                        format = FORMAT.File2EPUB;
                        select = 6;
                        break;
                    case "upbFile2TXT":
                        format = FORMAT.File2TXT;
                        select = 7;
                        break;
                    case "upbFile2XML":
                        format = FORMAT.File2XML;
                        select = 8;
                        break;
                    case "upbDoc2PDF":
                        format = FORMAT.DOC2PDF;
                        select = 9;
                        break;
                    case "upbPPT2PDF":
                        format = FORMAT.PPT2PDF;
                        select = 10;
                        break;
                    case "upbExcel2PDF":
                        format = FORMAT.Excel2PDF;
                        select = 11;
                        break;
                }
            }






        }

        /// <summary>
        /// Same name-to-format mapping for the label controls, which use lower-case names.
        /// </summary>
        private void lblpdf2Word_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string name = ((Control)sender).Name;
                switch (name)
                {
                    case "lblpdf2word":
                        format = FORMAT.File2WORD;
                        select = 1;
                        break;
                    case "lblpdf2excel":
                        format = FORMAT.File2EXCEL;
                        select = 2;
                        break;
                    case "lblpdf2jpg":
                        format = FORMAT.File2IMG;
                        select = 3;
                        break;
                    case "lblpdf2ppt":
                        format = FORMAT.File2PPT;
                        select = 4;
                        break;
                    case "lblpdf2html":
                        format = FORMAT.File2HTML;
                        select = 5;
                        break;
                    case "lblpdf2epub":
                        format = FORMAT.File2EPUB;
                        select = 6;
                        break;
                    case "lblpdf2txt":
                        format = FORMAT.File2TXT;
                        select = 7;
                        break;
                    case "lblpdf2xml":
                        format = FORMAT.File2XML;
                        select = 8;
                        break;
                }
            }
        }

        /// <summary>
        /// Puts back the normal icon unless the box belongs to the current format, which keeps its
        /// selected look; the sender must be a PictureBox or the cast throws.
        /// </summary>
        private void upbFile2Word_MouseLeave(object sender, EventArgs e)
        {
            PictureBox thisBox = ((PictureBox)sender);
            string name = thisBox.Name;
            switch (name)
            {
                case "upbFile2Word":
                    if (format != FORMAT.File2WORD)
                        thisBox.Image = global::LANRONOR.Properties.Resources.word_ys;
                    break;
                case "upbFile2Excel":
                    if (format != FORMAT.File2EXCEL)
                        thisBox.Image = global::LANRONOR.Properties.Resources.sp;
                    break;
                case "upbFile2PPT":
                    if (format != FORMAT.File2PPT)
                        thisBox.Image = global::LANRONOR.Properties.Resources.ppt2;
                    break;
                case "upbFile2HTML":
                    if (format != FORMAT.File2HTML)
                        thisBox.Image = global::LANRONOR.Properties.Resources.html;
                    break;
                case "upbFile2TXT":
                    if (format != FORMAT.File2TXT)
                        thisBox.Image = global::LANRONOR.Properties.Resources.pdf;
                    break;
                case "upbFile2IMG":
                    if (format != FORMAT.File2IMG)
                        thisBox.Image = global::LANRONOR.Properties.Resources.img2;
                    break;
            }

        }

        /// <summary>
        /// Shows the hover icon unless the box belongs to the current format.
        /// </summary>
        private void upbFile2Word_MouseEnter(object sender, EventArgs e)
        {
            PictureBox thisBox = ((PictureBox)sender);
            string name = thisBox.Name;
            switch (name)
            {
                case "upbFile2Word":
                    if (format != FORMAT.File2WORD)
                        thisBox.Image = global::LANRONOR.Properties.Resources.word_ys_ll;
                    break;
                case "upbFile2Excel":
                    if (format != FORMAT.File2EXCEL)
                        thisBox.Image = global::LANRONOR.Properties.Resources.sp_ll;
                    break;
                case "upbFile2PPT":
                    if (format != FORMAT.File2PPT)
                        thisBox.Image = global::LANRONOR.Properties.Resources.ppt_ll2;
                    break;
                case "upbFile2TXT":
                    if (format != FORMAT.File2TXT)
                        thisBox.Image = global::LANRONOR.Properties.Resources.pdf_ll;
                    break;
                case "upbFile2IMG":
                    if (format != FORMAT.File2IMG)
                        thisBox.Image = global::LANRONOR.Properties.Resources.img_ll2;
                    break;
            }
        }
        #endregion


        #region "跳转到会员中心"



        /// <summary>
        /// Add-folder button: walks the chosen folder through GetFolder and re-enables start.
        /// </summary>
        private void btnAddFolder_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (System.Windows.Forms.DialogResult.OK == folderBrowserDialog.ShowDialog())
                {
                    GetFolder(folderBrowserDialog.SelectedPath);
                    this.pbStart.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the login dialog modally with this form passed in, so the dialog can update it.
        /// </summary>
        private void btnActivate_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Login lg = new Login(encoding, this,0);
                lg.StartPosition = FormStartPosition.CenterParent;
                lg.ShowDialog();
            }
        }

        #endregion

        private void listViewPlus1_OnStatusButtonClicked(int index, StatusType status)
        {

        }
        /// <summary>
        /// 菜单点击切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklbMenu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles functionStatus between 0 and 1; a value of 2 also becomes 0. IsMatched reads
            // it for File2EXCEL.
            this.functionStatus = (functionStatus == 0 ? 1 : 0);
        }

        /// <summary>
        /// 窗体大小改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HomeInfo_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the taskbar entry while minimized, since the minimize button is the only way
            // to restore the borderless window.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds one bit to the style used when the window handle is created; style bits set
                // here apply from creation onward.
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Closes and disposes the form; closing runs FormClosing, which ends the process.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose(true);
        }

        private void btnfile2pdf_Click(object sender, EventArgs e)
        {
            // Same toggle as lklbMenu_LinkClicked.
            this.functionStatus = (functionStatus == 0 ? 1 : 0);
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Left click toggles between normal and minimized; a maximized window is left alone.
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                else
                {
                    if (this.WindowState == FormWindowState.Minimized)
                        this.WindowState = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// 文件拖入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewPlus1_DragDrop(object sender, DragEventArgs e)
        {
            // Limits the duplicate warning to one message per drop.
            bool flag1 = true;
            // Tries the plain string-array format first, then the shell file-drop list; both carry
            // full paths.
            string[] fileNames = (string[])e.Data.GetData("System.String[]");//拖放文件   
            if (fileNames == null)
            {
                fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);//拖入文件夹
            }
            if (fileNames != null)
            {
                foreach (var file in fileNames)
                {
                    string temstr = Path.GetExtension(file);
                    temstr = temstr.ToLower();
                    // Supported extensions are queued like the add-file button does; the list
                    // matches the dialog filter.
                    if (temstr == ".wmv" || temstr == ".mp4" || temstr == ".avi" || temstr == ".flv" || temstr == ".mkv" || temstr == ".qlv" || temstr == ".qsv" || temstr == ".kux" || temstr == ".swf" || temstr == ".wtv" || temstr == ".m2v" || temstr == ".ogv" || temstr == ".vro" || temstr == ".webm" || temstr == ".divx" || temstr == ".mpg" || temstr == ".mka" || temstr == ".mpeg" || temstr == ".vob" || temstr == ".3gp" || temstr == ".3g2" || temstr == ".asf" || temstr == ".mts" || temstr == ".rm" || temstr == ".dat" || temstr == ".mov" || temstr == ".f4v" || temstr == ".dvr-ms" || temstr == ".nsv" || temstr == ".mp2" || temstr == ".mpv" || temstr == ".aac" || temstr == ".wma" || temstr == ".ac3" || temstr == ".ogg" || temstr == ".aif" || temstr == ".aiff" || temstr == ".ra" || temstr == ".ram" || temstr == ".tivo" || temstr == ".wav" || temstr == ".ape" || temstr == ".flac" || temstr == ".mxf" || temstr == ".m4s" || temstr == ".caf" || temstr == ".mtv" || temstr == ".ifox" || temstr == ".rmvb" || temstr == ".m4v" || temstr == ".mwv" || temstr == ".swf" || temstr == ".ykv" || temstr == ".ts" || temstr == ".vdat" || temstr == ".dv" || temstr == ".ps" || temstr == ".m2t" || temstr == ".m2ts" || temstr == ".m4b" || temstr == ".h264" || temstr == ".h265" || temstr == ".dav" || temstr == ".mod" || temstr == ".m4b" || temstr == ".amv" || temstr == ".gif" || temstr == ".tps")
                    {
                        if (lstviews.Contains(file))
                        {
                            if (flag1 && openFileDialog.FileNames.Length == 1)
                            {
                                flag1 = false;
                                MessageBox.Show(Path.GetFileName(file) + " 文件已经存在，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (flag1 && openFileDialog.FileNames.Length != 1)
                            {
                                flag1 = false;
                                MessageBox.Show("系统将自动删除重复的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            ItemInfomation pdfinfo = new ItemInfomation(file);
                            Thread th1 = new Thread(Page_Thread);
                            th1.IsBackground = true;
                            th1.Start(file);
                            pdfinfo.CompressSize = "正在读取";
                            pdfinfo.CompressionRatio = "正在读取";
                            pdfinfo.FileSize = MassSizeByFileName(file);
                            pdfinfo.FileFormat = Path.GetExtension(file).Replace('.', ' ');//获取文件类型
                            this.listViewPlus1.AddFile(pdfinfo);
                            lstviews.Add(file);
                            this.listViewPlus1.View = View.Details;
                            this.listViewPlus1.BackgroundImage = null;
                        }
                    }
                    else
                    {
                        // An entry with no extension is treated as a folder and walked; a file
                        // without extension also ends up there, where the directory read fails and
                        // nothing is added.
                        if (String.IsNullOrEmpty(temstr))
                        {
                            GetFolder(file);
                        }
                    }
                }
            }
            // Start is re-enabled and the list repainted even if nothing was added.
            this.pbStart.Enabled = true;
            this.listViewPlus1.Invalidate();
        }
        /// <summary>
        /// 拖进事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewPlus1_DragEnter(object sender, DragEventArgs e)
        {
            // Shows the copy cursor for file drops; other data keeps the effects the source
            // allows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = e.AllowedEffect;
            }
        }
        /// <summary>
        /// 拖出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewPlus1_DragLeave(object sender, EventArgs e)
        {
            // -1 removes any insertion mark left from the drag.
            this.listViewPlus1.InsertionMark.Index = -1;
        }
        #region "单选框点击事件"
        private void rdbType1_Click(object sender, EventArgs e)
        {
            this.ft = "0";
        }

        private void rdbType2_Click(object sender, EventArgs e)
        {
            this.ft = "1";
        }
        #endregion

        #region "原文件夹"

        /// <summary>
        /// Original-folder mode: WorkThread then writes beside each source; the path box is
        /// disabled but keeps its text.
        /// </summary>
        private void rdbOriginalfolder_Click(object sender, EventArgs e)
        {
            this.fm = "0";
            txtPath.Enabled = false;
        }

        /// <summary>
        /// Custom-folder mode: offers the folder dialog, and cancelling keeps the previous path.
        /// </summary>
        private void rdbCustomize_Click(object sender, EventArgs e)
        {
            this.fm = "1";
            txtPath.Enabled = true;

            if (System.Windows.Forms.DialogResult.OK == this.folderBrowserDialog.ShowDialog())
            {
                this.txtPath.OutText = folderBrowserDialog.SelectedPath;
            }
        }
        #endregion

        private void rdbModel1_Click(object sender, EventArgs e)
        {
            this.model = "1";
        }

        private void rdbModel2_Click(object sender, EventArgs e)
        {
            this.model = "2";
        }

        /// <summary>
        /// Wired to btnBuy, pbVIP and pbBuy, for any mouse button: a non-member without a saved
        /// login gets the login dialog, one with a login gets the payment dialog, and a member only
        /// gets the member look reapplied.
        /// </summary>
        private void btnBuy_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isReg)
            {
                string tempkey = ini.Read_ini("loginkey", "Node");
                if (string.IsNullOrWhiteSpace(tempkey))
                {
                    Login lg = new Login(encoding, this,0);
                    lg.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = lg.ShowDialog();
                    return;
                }
                else
                {
                    PaymentInfo pt = new PaymentInfo(encoding,this);
                    pt.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = pt.ShowDialog();
                }
            }
            else
            {
                ViPSet();
            }
        }



        /// <summary>
        /// Toggles the account panel; the clear button is hidden while the panel shows and shown
        /// again when it closes.
        /// </summary>
        private void btnUmlLogin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pl_view.Visible)
                {
                    pl_view.Visible = false;
                    btnClear.Visible = true;
                }
                else
                {
                    btnClear.Visible = false;
                    string userkey = ini.Read_ini("loginkey", "Node");
                    // Shortens display text: a key longer than 10 characters shows its first 10
                    // plus "..", a name longer than 8 its first 8 plus "..".
                    if (userkey.Length > 10)
                    {
                        userkey = userkey.Substring(0, 10) + "..";
                    }
                    lblID.Text = userkey;
                    string name = ini.Read_ini("nickname", "Node");
                    if (name.Length > 8)
                    {
                        name = name.Substring(0, 8) + "..";
                    }
                    lblName.Text = name;
                    pbIMG.Image = btnUmlLogin.ButtonImage;
                    // Non-member look: gray state text and the plain diamond image.
                    if (!isReg)
                    {
                        lblState.Text = "未开通";
                        pbVIP.Image = global::LANRONOR.Properties.Resources.zuanshi;
                        lblState.ForeColor = Color.DarkGray;
                        lblviptxt.ForeColor = Color.DarkGray;
                    }
                    else//已开通VIP
                    {
                        // Member branch: a state label already holding a parsable date means the
                        // expiry was fetched earlier, so the service is asked only when it is not;
                        // the text 已开通 does not parse, so that case asks again on every open.
                        string state = lblState.Text;
                        DateTime dt;
                        bool result = DateTime.TryParse(state, out dt);
                        if (!result)
                        {
                            string tempkey = ini.Read_ini("loginkey", "Node");
                            if (!string.IsNullOrEmpty(tempkey))
                            {
                                string result_getuser = Common.GetUserDate(tempkey);
                                if (result_getuser != "lanronor_null")
                                {
                                    DateTime expires_date;
                                    // A failed parse leaves DateTime.MinValue, which is what the
                                    // label then shows.
                                    DateTime.TryParse(result_getuser, out expires_date);
                                    lblState.Text = expires_date.ToString("yyyy-MM-dd");
                                    lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                    lblviptxt.ForeColor = Color.FromArgb(207, 157, 52);
                                    ViPSet();
                                }
                                else
                                {
                                    lblState.Text = "已开通";
                                    lblState.ForeColor = Color.FromArgb(207, 157, 52);
                                    ViPSet();
                                }
                            }
                        }
                        pbVIP.Image = global::LANRONOR.Properties.Resources.zuanshi_vip;
                    }
                    pl_view.Visible = true;
                }
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void LogOut()
        {
            // Clears every saved login field, so the next start finds no logintype and shows the
            // logged-out buttons; also resets isReg and the non-member limit of 3.
            ini.Write_ini("loginkey", "", "Node");
            ini.Write_ini("nickname", "", "Node");
            ini.Write_ini("token", "", "Node");
            ini.Write_ini("logintype", "", "Node");
            ini.Write_ini("refresh_token", "", "Node");
            ini.Write_ini("weixin_code", "", "Node");
            pl_view.Visible = false;
            btnUmlLogin.Visible = false;
            btnBuy.Visible = false;
            btnActivate.Visible = true;
            pl_view.Visible = false;
            isReg = false;
            pageSizeNum = 3;


        }
        private void HomeInfo_Click(object sender, EventArgs e)
        {
            // A click anywhere on the form closes the account panel.
            if (pl_view.Visible)
            {
                pl_view.Visible = false;
            }
        }


        /// <summary>
        /// Audio-converter tile: launches the installed program when Common.GetCompressionPath
        /// finds one, otherwise hides the tile behind progressBar2 and downloads product 5.
        /// </summary>
        private void ucMerge2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string url = Common.GetCompressionPath();
                if (string.IsNullOrEmpty(url))
                {
                    progressBar2.Visible = true;
                    this.ucHuifu360.Visible = false;
                    this.DownLoadPDFConvet("5");
                }
                else
                {
                    try
                    {
                        // The runas verb requests elevation; declining it makes Process.Start
                        // throw, which shows the failure message.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = url, Verb = "runas" });
                    }
                    catch
                    {
                        MessageBox.Show("打开失败！");
                    }

                }

            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores and activates the window from minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.ShowInTaskbar = true;
            }
        }

        private void pl_view_Paint(object sender, PaintEventArgs e)
        {
            // Light gray border on left, right and bottom of the account panel, none on top.
            ControlPaint.DrawBorder(e.Graphics, this.pl_view.ClientRectangle,
                                    Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(225, 225, 225), 0, ButtonBorderStyle.Solid,
                                    Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(225, 225, 225), 1, ButtonBorderStyle.Solid);
        }

        private void lklOut_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                LogOut();
            }
        }

        /// <summary>
        /// Copies the saved login key, the value shown as the account ID, to the clipboard.
        /// </summary>
        private void lklCopy_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Clipboard.SetDataObject(this.ini.Read_ini("loginkey", "Node"));
                MessageBox.Show("已复制到粘贴板,可在其它地方直接粘贴使用");
            }
        }

        private void ucLANRONOR_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void lklbMenu_MouseClick(object sender, MouseEventArgs e)
        {

        }




        private void listViewPlus1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (!IsMatched(((ItemInfomation)e.Item.Tag).FileFullPath, format))
            {
                return;
            }
        }

        /// <summary>
        /// Same as ucLANRONOR_MouseClick_2: launches the installed PDF converter, or downloads
        /// product 1 with progressBar1 shown.
        /// </summary>
        private void ucLANRONOR_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string url = Common.GetPDF360Path();
                if (string.IsNullOrEmpty(url))
                {
                    progressBar1.Visible = true;
                    this.ucLANRONOR.Visible = false;
                    this.DownLoadPDFConvet("1");
                }
                else
                {
                    try
                    {
                        string temp_file = "";
                        // The argument is a pair of quotes around an empty path.
                        System.Diagnostics.Process.Start(url, "\"" + temp_file + "\"");
                    }
                    catch
                    {
                        MessageBox.Show("打开 PDF 转换器失败！");
                    }

                }
            }
        }


        private void linkLabel2_MouseClick(object sender, MouseEventArgs e)
        {
            // Logs out from the account panel link.
            if (e.Button == MouseButtons.Left)
            {
                LogOut();
            }
        }

        /// <summary>
        /// Member look of the account panel: the benefits caption changes and the buy image is
        /// hidden.
        /// </summary>
        private void ViPSet()
        {
            lblVIPText.Text = "会员尊享权益";
            pbBuy.Visible = false;
        }

        private void btnUmlLogin_MouseEnter(object sender, EventArgs e)
        {
            // The hover image changes only while logged out; once logged in the button shows the
            // avatar, which must not be replaced.
            string tempkey = ini.Read_ini("loginkey", "Node");
            if (string.IsNullOrWhiteSpace(tempkey))
            {
                btnUmlLogin.ButtonImage = global::LANRONOR.Properties.Resources.registerhover;
            }
        }

        private void btnUmlLogin_MouseLeave(object sender, EventArgs e)
        {
            string tempkey = ini.Read_ini("loginkey", "Node");
            if (string.IsNullOrWhiteSpace(tempkey))
            {
                btnUmlLogin.ButtonImage = global::LANRONOR.Properties.Resources.register;
            }
        }

        private void btnBuy_MouseEnter(object sender, EventArgs e)
        {
            // Hover and normal images of the buy button; the same pattern follows for add-file,
            // add-folder, start and clear.
            btnBuy.ButtonImage = global::LANRONOR.Properties.Resources.viphover1;
        }

        private void btnBuy_MouseLeave(object sender, EventArgs e)
        {
            btnBuy.ButtonImage = global::LANRONOR.Properties.Resources.vip1;
        }


        private void btnAddFile_MouseEnter(object sender, EventArgs e)
        {
            btnAddFile.BackgroundImage = global::LANRONOR.Properties.Resources.afterAddFile;
        }

        private void btnAddFile_MouseLeave(object sender, EventArgs e)
        {
            btnAddFile.BackgroundImage = global::LANRONOR.Properties.Resources.addFile;
        }

        private void btnAddFolder_MouseEnter(object sender, EventArgs e)
        {
            btnAddFolder.BackgroundImage = global::LANRONOR.Properties.Resources.afterFolder;
        }

        private void btnAddFolder_MouseLeave(object sender, EventArgs e)
        {
            btnAddFolder.BackgroundImage = global::LANRONOR.Properties.Resources.addFolder;
        }

        private void pbStart_MouseEnter(object sender, EventArgs e)
        {
            // Hover image; because WorkThread also sets the start image, hovering during a run
            // replaces the disabled look until the pointer leaves.
            pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.afterConversion;
        }

        private void pbStart_MouseLeave(object sender, EventArgs e)
        {
            pbStart.BackgroundImage = global::LANRONOR.Properties.Resources.startConversion;
        }

        private void btnClear_MouseEnter(object sender, EventArgs e)
        {
            btnClear.ButtonImage = global::LANRONOR.Properties.Resources.qingkonghover;
        }

        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            btnClear.ButtonImage = global::LANRONOR.Properties.Resources.qingkong;
        }

        private void ucLANRONOR_Paint(object sender, PaintEventArgs e)
        {
            // Light border drawn on all four sides of the product tile on every paint.
            ControlPaint.DrawBorder(e.Graphics, this.ucLANRONOR.ClientRectangle,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid);
        }

        private void ucLANRONOR_MouseEnter(object sender, EventArgs e)
        {
            this.ucLANRONOR.PriceForeColor = Color.FromArgb(0, 114, 255);
            // Draws a green border straight onto the tile with CreateGraphics; the next Paint
            // draws the light border again, so the highlight lasts only until a repaint.
            ControlPaint.DrawBorder(this.ucLANRONOR.CreateGraphics(), this.ucLANRONOR.ClientRectangle,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid);
        }

        private void ucLANRONOR_MouseLeave(object sender, EventArgs e)
        {
            this.ucLANRONOR.PriceForeColor = Color.FromArgb(102, 102, 102);
            // Redraws the light border and resets the price color on leave.
            ControlPaint.DrawBorder(this.ucLANRONOR.CreateGraphics(), this.ucLANRONOR.ClientRectangle,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid);
        }

        private void ucLANRONOR_MouseClick_2(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Launches the installed PDF converter, or when none is found hides the tile
                // behind progressBar1 and downloads product 1.
                string url = Common.GetPDF360Path();
                if (string.IsNullOrEmpty(url))
                {
                    progressBar1.Visible = true;
                    this.ucLANRONOR.Visible = false;
                    this.DownLoadPDFConvet("1");
                }
                else
                {
                    try
                    {
                        string temp_file = "";
                        System.Diagnostics.Process.Start(url, "\"" + temp_file + "\"");
                    }
                    catch
                    {
                        MessageBox.Show("打开 PDF 转换器失败！");
                    }

                }
            }
        }

        private void ucHuifu360_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ucHuifu360.ClientRectangle,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid);
        }

        private void ucHuifu360_MouseEnter(object sender, EventArgs e)
        {
            this.ucHuifu360.PriceForeColor = Color.FromArgb(0, 114, 255);
            // Same green hover border for the audio-converter tile.
            ControlPaint.DrawBorder(this.ucHuifu360.CreateGraphics(), this.ucHuifu360.ClientRectangle,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(62, 175, 0), 1, ButtonBorderStyle.Solid);
        }

        private void ucHuifu360_MouseLeave(object sender, EventArgs e)
        {
            this.ucHuifu360.PriceForeColor = Color.FromArgb(102, 102, 102);
            ControlPaint.DrawBorder(this.ucHuifu360.CreateGraphics(), this.ucHuifu360.ClientRectangle,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(241, 241, 241), 1, ButtonBorderStyle.Solid);
        }

        private void lklGW_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the service dialog above all windows; any failure is ignored.
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    ServiceTips ft = new ServiceTips();
                    ft.TopMost = true;
                    ft.StartPosition = FormStartPosition.CenterScreen;
                    ft.ShowDialog();
                }
                catch (Exception)
                { }

            }
        }

        /// <summary>
        /// Shared by upbImage, upbWord, upbMerge and upbMusic: the sender's Name picks format and
        /// the select number saved on close (3, 1, 8, 9), then SelectCheck updates the panels.
        /// </summary>
        private void upbImage_Click(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            switch (name)
            {
                case "upbImage":
                    format = FORMAT.File2IMG;
                    select = 3;

                    break;
                case "upbVideo":
                    format = FORMAT.File2EXCEL;
                    select = 2;
                    break;
                case "upbPPT":
                    format = FORMAT.File2PPT;
                    select = 4;

                    break;
                case "upbPDF":
                    format = FORMAT.File2TXT;
                    select = 7;

                    break;
                case "upbWord":
                    format = FORMAT.File2WORD;
                    select = 1;

                    break;
                case "upbMerge":
                    format = FORMAT.Merge;
                    select = 8;
                    break;
                case "upbMusic":
                    format = FORMAT.Music;
                    select = 9;
                    break;

            }
            SelectCheck();
        }

        /// <summary>
        /// 选中处理
        /// </summary>
        private void SelectCheck()
        {
            // Sets the hint text, which navigation button is highlighted and which option panels
            // show; pl_parameter holds the format box, the resolution panel and the splice choice,
            // pl_music the audio format.
            switch (format)
            {
                case FORMAT.File2WORD:
                    lblTxt.Text = @"视频转GIF,支持将添加的视频转成.gif动态图";
                    this.upbImage.Selected = false;
                    this.pl_music.Visible = false;
                    this.pl_parameter.Visible = false;
                    this.pl_fenbianlv.Visible = true;
                    this.pl_pinjie.Visible = false;
                    this.upbWord.Selected = true;
                    this.upbMerge.Selected = false;
                    this.upbMusic.Selected = false;
                    break;
                case FORMAT.File2EXCEL:
                    lblTxt.Text = @"视频压缩,支持添加WMV,MP4,AVI,FLV等格式";
                    this.upbImage.Selected = false;
                    this.pl_music.Visible = false;
                    this.pl_parameter.Visible = false;
                    this.upbWord.Selected = false;
                    this.upbMerge.Selected = false;
                    this.upbMusic.Selected = false;
                    break;
                case FORMAT.File2IMG:
                    // Format conversion shows format and resolution but not the splice choice.
                    this.lblTxt.Text = @"视频格式转换,支持转换成MP4,MKV,MOV,AVI,MWV,M4V,3GP,FLV,F4V,SWF,MPG...等格式";
                    this.upbImage.Selected = true;
                    this.pl_music.Visible = false;
                    this.pl_parameter.Visible = true;
                    this.pl_fenbianlv.Visible = true;
                    this.pl_pinjie.Visible = false;
                    this.upbWord.Selected = false;
                    this.upbMerge.Selected = false;
                    this.upbMusic.Selected = false;
                    break;
                case FORMAT.File2PPT:
                    this.pl_parameter.Visible = false;
                    this.lblTxt.Text = @"PPT压缩,支持添加ppt,pptx等格式";
                    this.upbImage.Selected = false;
                    this.upbWord.Selected = false;
                    break;
                case FORMAT.File2TXT:
                    this.lblTxt.Text = @"PDF压缩,支持添加PDF格式文件";
                    this.upbImage.Selected = false;
                    this.pl_parameter.Visible = false;
                    this.upbWord.Selected = false;
                    break;
                // Merge shows the format box and the splice choice and hides resolution.
                case FORMAT.Merge:
                    this.lblTxt.Text = @"视频合并,支持将添加的视频合并到一个视频中";
                    this.upbImage.Selected = false;
                    this.upbWord.Selected = false;
                    this.upbMerge.Selected = true;
                    this.upbMusic.Selected = false;
                    this.pl_fenbianlv.Visible = false;
                    this.pl_music.Visible = false;
                    this.pl_parameter.Visible = true;
                    this.pl_pinjie.Visible = true;
                    break;
                // Audio mode shows only the audio-format panel.
                case FORMAT.Music:
                    this.lblTxt.Text = @"视频转音频,将视频里的音频提取成.mp3格式";
                    this.upbImage.Selected = false;
                    this.upbWord.Selected = false;
                    this.upbMerge.Selected = false;
                    this.upbMusic.Selected = true;
                    this.pl_fenbianlv.Visible = true;
                    this.pl_pinjie.Visible = false;
                    this.pl_music.Visible = true;
                    this.pl_parameter.Visible = false;
                    break;
            }
        }
        private void btnActivate_MouseEnter(object sender, EventArgs e)
        {
            // Hover and normal images for the login button.
            btnActivate.ButtonImage = global::LANRONOR.Properties.Resources.registerhover;
        }

        private void btnActivate_MouseLeave(object sender, EventArgs e)
        {
            btnActivate.ButtonImage = global::LANRONOR.Properties.Resources.register;
        }

        private void txtWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps the text numeric: a space is blocked, a leading minus is allowed, and a
            // printable key that would make the text fail double.Parse is cancelled; control keys
            // such as Backspace pass. Example: 12 then a is dropped, 12 then . is kept where the
            // culture uses . as decimal separator.
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
            {
                return;
            }
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same numeric filter for the height box.
        /// </summary>
        private void txtHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
            {
                return;
            }
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        private void ddlResolution_SelectedValueChanged(object sender, EventArgs e)
        {
            // The 自定义 item shows the width and height boxes and opens the Choose dialog; any other
            // item shows the model radios. VideoConvert and VideoMerge treat index 7 as the custom
            // entry, so that item has to stay at index 7.
            if (ddlResolution.Text == "自定义")
            {
                plOthers.Visible = true;
                plModel.Visible = false;
                new Choose().ShowDialog();
            }
            else
            {
                plOthers.Visible = false;
                plModel.Visible = true;
            }
        }

        private void ucLANRONOR_MouseHover(object sender, EventArgs e)
        {
            // Sets the tooltip when hovering begins, replacing the one set by the designer.
            toolTip1.SetToolTip(ucLANRONOR, "可以将PDF互转成Word丶PPT，Excel丶JPG等格式");
        }

        private void ucHuifu360_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(ucHuifu360, "可以将视频,Wav,Flac,OGG等常用格式转成mp3等格式");
        }

        /// <summary>
        /// 列表中删除文件
        /// </summary>
        /// <param name="index"></param>
        private void listViewPlus1_OnDeleteButtonClicked(int index)
        {
            // Removes the row and its path and stops the progress threads; if the list is now
            // empty it restores the empty look, sets moveflag to 0 so the next mouse-up on the
            // empty list is ignored rather than opening the file dialog, and aborts the worker.
            if (index >= 0)
            {
                ListViewItem deleted_lv = this.listViewPlus1.Items[index];
                ItemInfomation item_info = (ItemInfomation)deleted_lv.Tag;
                lstviews.Remove(item_info.FileFullPath);
                this.listViewPlus1.RemoveFile(index);
                if (word_thread != null)
                {
                    word_thread.Abort();
                }
                if (ppt_thread != null)
                {
                    ppt_thread.Abort();
                }
                if (this.listViewPlus1.Items.Count == 0)
                {
                    this.listViewPlus1.BackgroundImage = global::LANRONOR.Properties.Resources.beijing;
                    this.listViewPlus1.View = View.List;
                    moveflag = 0;
                    if (thread != null)
                    {
                        thread.Abort();
                    }
                }
                // Start is re-enabled once every remaining row is finished.
                if (this.listViewPlus1.IsAllFinished)
                {
                    this.pbStart.Enabled = true;
                }
                // The tool is killed only when the deleted row is the one being converted;
                // deleting any other row lets the run continue.
                if (this.process != null && deleted_lv == temp_lv)//只停止正在转换的这一行
                {
                    try
                    {
                        this.process.Kill();
                        this.process.Close();
                        this.process.Dispose();
                        this.process = null;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 点击空列表时添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewPlus1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Acts only on an empty list (View.List) with moveflag 1; any other mouse-up re-arms
            // moveflag, so exactly one click is skipped after a delete.
            if (this.listViewPlus1.View != View.List || moveflag != 1)
            {
                moveflag = 1;
                return;
            }
            openFileDialog.FileName = "";
            openFileDialog.Filter = "All Supported Video|*.wmv;*.mp4;*.avi;*.flv;*.mkv;*.qlv;*.qsv;*.kux;*.swf;*.wtv;*.ogv;*.vro;*.webm;*.divx;*.mpg;*.mka;*.mpeg;*.vob;*.3gp;*.3g2;*.asf;*.rm;*.dat;*.mov;*.f4v;*.dvr-ms;*.nsv;*.mp2;*.mpv;*.aac;*.wma;*.ac3;*.ogg;*.aif;*.aiff;*.ra;*.ram;*.Tivo;*.wav;*.ape;*.flac;*.mxf;*.caf;*.mtv;*.ifox;*.rmvb;*.m4v;*.m2v;*.mwv;*.swf;*.ykv;*.ts;*.vdat;*.dv;*.ps;*.m2t;*.m2ts;*.mts;*.m4b;*.m4s;*.h264;*.h265;*.dav;*.mod;*.m4b;*.amv;*.gif;*.tps;|所有文件 |*.*";
            try
            {
                bool showTip = true;
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Same queueing as the add-file button, with one duplicate message per pick.
                foreach (string file in openFileDialog.FileNames)
                {
                    if (!lstviews.Contains(file))
                    {
                        ItemInfomation info = new ItemInfomation(file);
                        Thread reader = new Thread(Page_Thread);
                        reader.IsBackground = true;
                        reader.Start(file);
                        info.CompressSize = "正在读取";
                        info.CompressionRatio = "正在读取";
                        info.FileSize = MassSizeByFileName(file);
                        info.FileFormat = Path.GetExtension(file).Replace('.', ' ');
                        this.listViewPlus1.AddFile(info);
                        lstviews.Add(file);
                        this.listViewPlus1.View = View.Details;
                        this.listViewPlus1.BackgroundImage = null;
                    }
                    else if (showTip)
                    {
                        showTip = false;
                        if (openFileDialog.FileNames.Length == 1)
                        {
                            MessageBox.Show(Path.GetFileName(file) + " 文件已经存在，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("系统将自动删除重复的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                this.pbStart.Enabled = true;
            }
            catch
            { }
        }

        /// <summary>
        /// m3u8转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucM3u8_MouseClick(object sender, MouseEventArgs e)
        {
            // m3u8 tool gate: no login shows the prompt; a logged-in non-member triggers a fresh
            // membership check that only upgrades the flags on success, so the tool opens on the
            // next click, and on failure shows the m3u8 prompt; a member gets M3u8Info with the
            // current output folder.
            if (e.Button == MouseButtons.Left)
            {
                string tempkey = ini.Read_ini("loginkey", "Node");
                if (string.IsNullOrEmpty(tempkey))
                {
                    Prompt pt = new Prompt(this, 0, buytype, encoding);
                    pt.StartPosition = FormStartPosition.CenterParent;
                    pt.ShowDialog();
                }
                else if (!isReg)
                {
                    string result1 = Common.GetUser(tempkey);
                    if (result1 == "lanronor_success")
                    {
                        isReg = true;
                        btnBuy.Visible = false;
                        ViPSet();
                    }
                    else
                    {
                        M3u8Prompt mp = new M3u8Prompt(this, 1, buytype, encoding);
                        mp.StartPosition = FormStartPosition.CenterScreen;
                        mp.ShowDialog();
                    }
                }
                else
                {
                    M3u8Info mi = new M3u8Info(txtPath.OutText);
                    mi.StartPosition = FormStartPosition.CenterParent;
                    mi.ShowDialog();
                }
            }
        }

        private void listViewPlus1_MouseMove(object sender, MouseEventArgs e)
        {
            // Keeps the hand cursor over the list.
            this.listViewPlus1.Cursor = Cursors.Hand;
        }

        private void label27_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Opens the same service dialog as the link in the navigation panel.
                try
                {
                    ServiceTips st = new ServiceTips();
                    st.TopMost = true;
                    st.StartPosition = FormStartPosition.CenterScreen;
                    st.ShowDialog();
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// shell32 import that returns the path of a known folder by its GUID.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]//引用动态库
        private static extern int SHGetKnownFolderPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out string pszPath);

        /// <summary>
        /// 下载并安装其它产品
        /// </summary>
        /// <param name="ptype"></param>
        public void DownLoadPDFConvet(string ptype)
        {
            // Resolves the known folder, names the installer with a random GUID in N format (32
            // hex digits) plus .exe, asks Common.GetProductUrl for the product's address, and
            // starts the download for type 5 or 1; other types start nothing, and lanronor_null
            // means no address and shows an updating message.
            string strPath = string.Empty;
            SHGetKnownFolderPath(new Guid("{374DE290-123F-4565-9164-39C4925E467B}"), 0, IntPtr.Zero, out strPath);//调用动态库方法
            _downloadFile = Path.Combine(strPath, Guid.NewGuid().ToString("N") + ".exe");//安装包
            string url = "https://downloads.converter.example/Downloader/JM/setup.exe";
            url = Common.GetProductUrl(ptype);
            if (url != "lanronor_null")
            {
                if (ptype == "5")
                {
                    // Product 5 drives progressBar2 and the audio tile, product 1 progressBar1 and
                    // the PDF tile.
                    _downloadThread = new Thread(() => DownloadCompressionFile(url, _downloadFile));
                    _downloadThread.Start();
                }
                else if (ptype == "1")
                {
                    _downloadThread = new Thread(() => DownloadFile(url, _downloadFile));
                    _downloadThread.Start();
                }
            }
            else
            {
                MessageBox.Show("程序正在更新，请稍后在试");
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        private void DownloadFile(string url, string filename)
        {
            // Streams the installer to a temporary name while a 200 ms thread shows progress,
            // renames it, runs it elevated and waits, then restores the tile and launches the
            // installed program; any failure hides the bar and restores the tile.
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }

                // Writing under a .DownLoadingTemp name and renaming at the end means the .exe
                // name exists only once the download has completed.
                string tempFilename = filename + ".DownLoadingTemp";//正在下载中的文件 为防止操作不当 将无法在执行下载

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // Total size from Content-Length, the divisor of the percentage below.
                this._totalBytes = httpWebResponse.ContentLength;

                this._isProgressBarThreadActive = true;
                this._progressBarThread = new Thread(() =>
                {
                    while (this._isProgressBarThreadActive)
                    {
                        // Percent from bytes so far, e.g. 3,000,000 of 12,000,000 gives 25; doing
                        // it in long keeps the multiplication by 100 from overflowing for large
                        // files.
                        long percent = this._totalDownloadedByte * 100 / this._totalBytes;
                        // Invoke moves the progress update onto the UI thread and waits for it.
                        this.Invoke(new Action(() =>
                        {
                            this.progressBar1.Value = Convert.ToInt32(percent);
                        }));

                        Thread.Sleep(200);
                    }
                });
                this._progressBarThread.Start();

                using (Stream responseStream = httpWebResponse.GetResponseStream())
                using (FileStream fileStream = new FileStream(tempFilename, FileMode.Create))
                {
                    this._totalDownloadedByte = 0;

                    // Reads in 2 KB chunks until Read returns 0 at the end of the response.
                    byte[] byteArrayForRead = new byte[2048];
                    int readBytesLength = responseStream.Read(byteArrayForRead, 0, byteArrayForRead.Length);
                    while (readBytesLength > 0)
                    {
                        this._totalDownloadedByte = readBytesLength + this._totalDownloadedByte;
                        fileStream.Write(byteArrayForRead, 0, readBytesLength);
                        readBytesLength = responseStream.Read(byteArrayForRead, 0, byteArrayForRead.Length);
                    }
                    // Ends the progress loop before the final value of 100 is set.
                    this._isProgressBarThreadActive = false;

                    fileStream.Close();
                    responseStream.Close();
                }
                // The temp file is renamed only after both streams are closed by the using blocks.
                File.Move(tempFilename, filename);

                this.Invoke(new Action(() =>
                {
                    this.progressBar1.Value = 100;
                }));

                //安装
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                info.UseShellExecute = true;
                info.FileName = filename;
                // Passes /S and uses the runas verb, which requests elevation; WaitForExit blocks
                // this download thread until setup ends.
                info.Arguments = "/S";
                info.Verb = "runas";
                var pro = System.Diagnostics.Process.Start(info);
                pro.WaitForExit();
                // Sets controls directly from this worker thread, which the disabled cross-thread
                // check allows.
                progressBar1.Visible = false;
                this.ucLANRONOR.Visible = true;
                string url1 = Common.GetPDF360Path();
                // Launches the product only if the lookup now finds its installed path.
                if (!string.IsNullOrWhiteSpace(url1))
                {
                    string temp_file = "";
                    System.Diagnostics.Process.Start(url1, "\"" + temp_file + "\"");
                }
            }
            catch (Exception)
            {
                // Stops the progress loop and puts the tile back so it can be clicked again.
                this._isProgressBarThreadActive = false;
                progressBar1.Visible = false;
                this.ucLANRONOR.Visible = true;
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        private void DownloadCompressionFile(string url, string filename)
        {
            // Same flow as DownloadFile, but drives progressBar2 and the ucHuifu360 tile and
            // launches the path from Common.GetCompressionPath.
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }

                string tempFilename = filename + ".DownLoadingTemp";//正在下载中的文件 为防止操作不当 将无法在执行下载

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                this._totalBytes = httpWebResponse.ContentLength;

                this._isProgressBarThreadActive = true;
                this._progressBarThread = new Thread(() =>
                {
                    while (this._isProgressBarThreadActive)
                    {
                        long percent = this._totalDownloadedByte * 100 / this._totalBytes;
                        this.Invoke(new Action(() =>
                        {
                            // Percentage into the audio tile's bar, same formula as in
                            // DownloadFile.
                            this.progressBar2.Value = Convert.ToInt32(percent);
                        }));

                        Thread.Sleep(200);
                    }
                });
                this._progressBarThread.Start();

                using (Stream responseStream = httpWebResponse.GetResponseStream())
                using (FileStream fileStream = new FileStream(tempFilename, FileMode.Create))
                {
                    this._totalDownloadedByte = 0;

                    byte[] byteArrayForRead = new byte[2048];
                    int readBytesLength = responseStream.Read(byteArrayForRead, 0, byteArrayForRead.Length);
                    while (readBytesLength > 0)
                    {
                        this._totalDownloadedByte = readBytesLength + this._totalDownloadedByte;
                        fileStream.Write(byteArrayForRead, 0, readBytesLength);
                        readBytesLength = responseStream.Read(byteArrayForRead, 0, byteArrayForRead.Length);
                    }
                    this._isProgressBarThreadActive = false;

                    fileStream.Close();
                    responseStream.Close();
                }
                File.Move(tempFilename, filename);

                this.Invoke(new Action(() =>
                {
                    this.progressBar2.Value = 100;
                }));

                //安装
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                info.UseShellExecute = true;
                info.FileName = filename;
                info.Arguments = "/S";
                info.Verb = "runas";
                var pro = System.Diagnostics.Process.Start(info);
                pro.WaitForExit();
                // Shows the audio tile again after setup exits.
                progressBar2.Visible = false;
                this.ucHuifu360.Visible = true;
                string filename2 = Common.GetCompressionPath();
                if (!string.IsNullOrWhiteSpace(filename2))
                {
                    string temp_file = "";
                    System.Diagnostics.Process.Start(filename2, "\"" + temp_file + "\"");
                }
            }
            catch (Exception)
            {
                this._isProgressBarThreadActive = false;
                progressBar2.Visible = false;
                this.ucHuifu360.Visible = true;
            }
        }
        #region 转换为音频

        /// <summary>
        /// 转换为音频
        /// </summary>
        /// <param name="lv"></param>
        public void VideoConvetMusic(ListViewItem lv)
        {

            // Extracts audio into a 全方位视频转换器 subfolder of the base path's folder with the ddlMusic
            // extension; runs the tool and blocks this worker thread until it exits, then marks
            // the row finished.
            isVideoIsEmpty = false;
            string file = ((ItemInfomation)lv.Tag).FileFullPath;
            string temptxtpath = outPath;
            // The ddlMusic text lower-cased, e.g. MP3 gives .mp3.
            string filetype = "." + this.ddlMusic.Text.ToLower();
            string temprootpath = Path.GetDirectoryName(outPath);
            // The subfolder is created on first use.
            string quanfangpath = temprootpath + "\\全方位视频转换器";
            if (!Directory.Exists(quanfangpath))
            {
                Directory.CreateDirectory(quanfangpath);
            }
            string tempwjm = Path.GetFileName(outPath);
            outPath = quanfangpath + "\\" + tempwjm + filetype;
            // If clip.mp3 already exists, a number from hour+minute+second+millisecond is
            // appended, e.g. clip_460.mp3.
            if (File.Exists(
                outPath))
            {
                temptxtpath = Path.GetDirectoryName(outPath) + "\\" + Path.GetFileNameWithoutExtension(outPath);
                outPath = temptxtpath + "_" + (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond) + filetype;
            }
            ItemInfomation lt = (ItemInfomation)lv.Tag;
            lt.FileFullConvertPath = outPath;
            lv.Tag = lt;
            // createFileTime reports progress to this row.
            temp_lv = lv;

            // -vn drops the video stream, and the tool chooses the audio codec from the output
            // extension.
            string start = "-i \"" + file + "\" -vn \"" + outPath + "\"";

            string ss = ini.Read_ini("loginkey", "Node");
            // Without a login or membership, only 3 minutes starting at second 1 are converted.
            if (string.IsNullOrEmpty(ss) || !isReg)
            {
                start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -vn \"" + outPath + "\"";
            }

            process = new System.Diagnostics.Process();
            string filetype1 = Path.GetExtension(file).ToLower();
            // kux and ykv sources use the tool build from the yktool folders.
            if (filetype1 == ".kux" || filetype1 == ".ykv")
            {
                process.StartInfo.FileName = GetffmpegURL("yktool");
            }
            else
            {
                process.StartInfo.FileName = ffmpegpath;
            }
            process.StartInfo.Arguments = start;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            // The tool writes its progress lines to stderr; Output parses them.
            process.ErrorDataReceived += Output;
            process.Start();

            // BeginErrorReadLine must follow Start; WaitForExit then blocks until the tool exits.
            process.BeginErrorReadLine();
            process.WaitForExit();
            process.Close();
            process.Dispose();
            // Completion sets 100, which the progress parsing never reaches on its own.
            this.listViewPlus1.SetStausPV(lv.Index, 100);
            UpdateLstState(lv);

        }
        #endregion

        #region "转换为GIF"

        /// <summary>
        /// 转GIF
        /// </summary>
        /// <param name="lv"></param>
        public void VideoConvetGif(ListViewItem lv)
        {
            // Converts to .gif in the subfolder: the source is probed again, which refreshes
            // altime and sets new_resolution to the source size, and -s passes that size on.
            isVideoIsEmpty = false;
            string file = ((ItemInfomation)lv.Tag).FileFullPath;
            string temptxtpath = outPath;
            string filetype = ".gif";
            string filetype1 = Path.GetExtension(file).ToLower();
            string temprootpath = Path.GetDirectoryName(outPath);
            string quanfangpath = temprootpath + "\\全方位视频转换器";
            if (!Directory.Exists(quanfangpath))
            {
                Directory.CreateDirectory(quanfangpath);
            }
            string tempwjm = Path.GetFileName(outPath);
            outPath = quanfangpath + "\\" + tempwjm + filetype;
            if (File.Exists(
                outPath))
            {
                temptxtpath = Path.GetDirectoryName(outPath) + "\\" + Path.GetFileNameWithoutExtension(outPath);
                outPath = temptxtpath + "_" + (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond) + filetype;
            }
            ItemInfomation lt = (ItemInfomation)lv.Tag;
            lt.FileFullConvertPath = outPath;
            lv.Tag = lt;
            temp_lv = lv;


            // Strips the fps suffix and takes the length used by the progress percentage.
            vd = GetVideoDuration(ffmpegpath, file);
            if (vd != null)
            {
                if (vd.fps.Contains("fps"))
                    vd.fps = vd.fps.Substring(0, vd.fps.IndexOf("fps"));
                altime = vd.altime;
            }
            string start = "-i \"" + file + "\" -y -s " + new_resolution + "  \"" + outPath + "\"";
            string ss = ini.Read_ini("loginkey", "Node");

            // Without a login or membership: 3 minutes from second 1, with -s only when a
            // resolution is known.
            if (string.IsNullOrEmpty(ss) || !isReg)
            {
                if (string.IsNullOrWhiteSpace(new_resolution))
                {
                    start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" \"" + outPath + "\"";
                }
                else
                {
                    start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -y -s " + new_resolution + "  \"" + outPath + "\"";
                }

            }
            else if (string.IsNullOrWhiteSpace(new_resolution))
            {
                // Members with no known resolution get a plain conversion with no size option.
                start = "-i \"" + file + "\" \"" + outPath + "\"";
            }
            process = new System.Diagnostics.Process();
            if (filetype1 == ".kux" || filetype1 == ".ykv")
            {
                process.StartInfo.FileName = GetffmpegURL("yktool");
            }
            else
            {
                process.StartInfo.FileName = ffmpegpath;
            }
            process.StartInfo.Arguments = start;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;

            process.ErrorDataReceived += Output;
            process.Start();

            process.BeginErrorReadLine();
            process.WaitForExit();
            process.Close();
            process.Dispose();
            this.listViewPlus1.SetStausPV(lv.Index, 100);
            UpdateLstState(lv);

        }
        #endregion

        #region "视频转换"

        /// <summary>
        /// 普通视频转换
        /// </summary>
        /// <param name="lv"></param>
        public void VideoConvert(ListViewItem lv)
        {
            // General conversion: builds the output path, probes the source, chooses the tool
            // arguments by membership, source type, resolution choice and target extension, runs
            // the tool and marks the row finished. Any exception is swallowed and leaves the row
            // unfinished.
            try
            {
                isVideoIsEmpty = false;
                string file = ((ItemInfomation)lv.Tag).FileFullPath;
                string temptxtpath = outPath;
                // Target extension from ddlFormat, e.g. MP4 gives .mp4.
                string filetype = "." + this.ddlFormat.Text.ToLower();
                string temprootpath = Path.GetDirectoryName(outPath);
                string quanfangpath = temprootpath + "\\全方位视频转换器";
                if (!Directory.Exists(quanfangpath))
                {
                    Directory.CreateDirectory(quanfangpath);
                }
                string tempwjm = Path.GetFileName(outPath);
                outPath = quanfangpath + "\\" + tempwjm + filetype;
                if (File.Exists(
                    outPath))
                {
                    temptxtpath = Path.GetDirectoryName(outPath) + "\\" + Path.GetFileNameWithoutExtension(outPath);
                    outPath = temptxtpath + "_" + (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond) + filetype;
                }
                ItemInfomation lt = (ItemInfomation)lv.Tag;
                lt.FileFullConvertPath = outPath;
                lv.Tag = lt;
                temp_lv = lv;
                string filetype1 = Path.GetExtension(file).ToLower();

                // The probe sets new_resolution to the source size, which the branches below use
                // unless the resolution box overrides it.
                vd = GetVideoDuration(ffmpegpath, file);
                if (vd != null)
                {
                    if (vd.fps.Contains("fps"))
                        vd.fps = vd.fps.Substring(0, vd.fps.IndexOf("fps"));
                    altime = vd.altime;
                }
                // Index 0 (auto) keeps the probed size; index 7 takes width x height from the
                // boxes when both are filled; any other index uses the item text, e.g. 1280x720.
                if (this.ddlResolution.SelectedIndex != 0)
                {
                    if (this.ddlResolution.SelectedIndex == 7)
                    {
                        if (this.txtWidth.Text != "" && this.txtHeight.Text != "")
                        {
                            new_resolution = this.txtWidth.Text + "x" + this.txtHeight.Text;
                        }
                    }
                    else
                    {
                        new_resolution = this.ddlResolution.Text;
                    }
                }
                // A value with no x, such as a descriptive item text, becomes empty.
                if (!new_resolution.Contains("x"))
                    new_resolution = "";
                string start = "-i \"" + file + "\" -y -s " + new_resolution + "  \"" + outPath + "\"";
                // Auto resolution: copies every stream without re-encoding (-c copy -map 0).
                if (this.ddlResolution.SelectedIndex == 0)
                {
                    start = " -y -i \"" + file + "\" -c copy -map 0 \"" + outPath + "\"";
                }

                string tempfiletype = Path.GetExtension(outPath).ToLower();
                string ss = ini.Read_ini("loginkey", "Node");
                string wenjin = "";
                // Non-member branches: most commands cut 3 minutes from second 1 with -ss and -t,
                // while qlv, mxf/rm and qsv use their own limits.
                if (string.IsNullOrEmpty(ss) || !isReg)
                {

                    // qsv sources go through the separate qsv tool, whose arguments are just the
                    // source and a temp path in the app's temp folder; SplitVideo later cuts 3
                    // minutes from that temp file into outPath.
                    if (filetype1 == ".qsv")
                    {
                        start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -vcodec copy -acodec copy \"" + outPath + "\"";

                        string temppath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                        if (!Directory.Exists(temppath))
                        {
                            Directory.CreateDirectory(temppath);
                        }
                        string file_txt = "";
                        file_txt = "\"" + file + "\"";
                        wenjin = temppath + Path.GetFileName(outPath);
                        wenjin = "\"" + wenjin + "\"";
                        start = file_txt + " " + wenjin;
                    }
                    else if (filetype1 == ".qlv")
                    {
                        // -ss 0 -to 500 copies the first 500 seconds.
                        start = " -y -i \"" + file + "\" -ss 0 -to 500 -c copy -map 0 \"" + outPath + "\"";
                    }
                    else if (filetype1 == ".kux" || filetype1 == ".ykv")
                    {
                        start = " -ss 00:00:01 -t 00:03:00 -y -i \"" + file + "\" -c copy -map 0 \"" + outPath + "\"";
                    }
                    else if (this.ddlResolution.SelectedIndex == 0)
                    {
                        if (tempfiletype == ".ogv")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".3gp")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                        {
                            // -t 180 caps the copy at 180 seconds.
                            start = " -i \"" + file + "\" -f  mp4 -codec copy -t 180 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mpg" || tempfiletype == ".mpeg")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -r 18  -vcodec mpeg2video -acodec mp2 -ac 2 -preset superfast -pix_fmt yuv420p -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".webm")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".swf")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else
                        {
                            // Fallback re-encode: h264, crf 25, one thread, first 3 minutes.
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -y -vcodec h264 -threads 1 -crf 25 \"" + outPath + "\"";
                        }
                    }
                    else
                    {
                        if (tempfiletype == ".ogv")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".3gp")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                        {
                            start = " -i \"" + file + "\" -f  mp4 -codec copy -t 180 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".swf")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mpg" || tempfiletype == ".mpeg")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec mpeg2video -acodec mp2 -ac 2 -preset superfast -pix_fmt yuv420p -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".webm")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -y -vcodec h264 -threads 1 -crf 25 -y -s " + new_resolution + "  \"" + outPath + "\"";
                        }
                    }

                }
                else//VIP
                {
                    // Member branches: the same command shapes without time limits.
                    if (filetype1 == ".qsv")
                    {
                        string file_txt = "";
                        file_txt = "\"" + file + "\"";
                        // outPath itself is wrapped in quotes here; the qsv cleanup later strips
                        // them with Substring(1, Length-2).
                        outPath = "\"" + outPath + "\"";
                        start = file_txt + " " + outPath;
                    }
                    else if (filetype1 == ".kux" || filetype1 == ".ykv")
                    {
                        start = " -y -i \"" + file + "\" -c copy -map 0 \"" + outPath + "\"";
                    }
                    else if (this.ddlResolution.SelectedIndex == 0)
                    {
                        // rbtType2, checked by default, copies streams for most targets instead of
                        // re-encoding.
                        if (rbtType2.Checked)
                        {
                            if (tempfiletype == ".ogv")
                            {
                                start = " -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                            }
                            else if (tempfiletype == ".3gp")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                            {
                                start = " -i \"" + file + "\" -f  mp4 -codec copy  \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".swf")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".mpg" || tempfiletype == ".mpeg")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec mpeg2video -acodec mp2 -ac 2 -preset superfast -pix_fmt yuv420p -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".webm")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else
                            {
                                start = " -y -i \"" + file + "\" -c:v copy -c:a copy \"" + outPath + "\"";

                                // .webm and .rmvb sources are re-encoded to libx264 crf 22 with
                                // AAC 128k stereo audio instead of copied.
                                if (filetype1 == ".webm" || filetype1 == ".rmvb")
                                {
                                    start = " -y -i \"" + file + "\" -c:v libx264 -crf 22 -preset slower -c:a aac -b:a 128k -ar 44100 -ac 2 \"" + outPath + "\"";
                                }
                            }

                        }
                        else
                        {
                            if (tempfiletype == ".ogv")
                            {
                                start = " -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                            }
                            else if (tempfiletype == ".3gp")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                            {
                                start = " -i \"" + file + "\" -f  mp4 -codec copy  \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".swf")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else if (tempfiletype == ".webm")
                            {
                                start = " -i \"" + file + "\" -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";

                            }
                            else
                            {
                                // rbtType1 re-encodes to h264 crf 25 at the current
                                // new_resolution.
                                start = " -i \"" + file + "\" -y -vcodec h264 -threads 1 -crf 25 -y -s " + new_resolution + "  \"" + outPath + "\"";


                            }
                        }
                    }
                    else
                    {
                        if (tempfiletype == ".ogv")
                        {
                            start = " -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".3gp")
                        {
                            start = " -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                        {
                            start = " -i \"" + file + "\" -f  mp4 -codec copy  \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".webm")
                        {
                            start = " -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".swf")
                        {
                            start = " -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else if (tempfiletype == ".mpg" || tempfiletype == ".mpeg")
                        {
                            start = " -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec mpeg2video -acodec mp2 -ac 2 -preset superfast -pix_fmt yuv420p -max_muxing_queue_size 34500 \"" + outPath + "\"";
                        }
                        else
                        {
                            start = " -i \"" + file + "\" -y -vcodec h264 -threads 1 -crf 25 -y -s " + new_resolution + "  \"" + outPath + "\"";
                        }
                    }

                }
                // Probe failed and the source is not qsv: the arguments are rebuilt from scratch,
                // and stdout and stdin are redirected as well.
                if (vd == null && filetype1 != ".qsv")
                {

                    temp_lv = lv;
                    process = new System.Diagnostics.Process();
                    if (filetype1 == ".kux" || filetype1 == ".ykv")
                    {
                        process.StartInfo.FileName = GetffmpegURL("yktool");
                    }
                    else if (filetype1 == ".qsv")
                    {
                        process.StartInfo.FileName = GetQsvURL();
                    }
                    else
                    {
                        process.StartInfo.FileName = GetffmpegURL();
                    }
                    process.StartInfo.UseShellExecute = false;

                    string tempfile = "\"" + file + "\"";
                    string tempoutput = "\"" + outPath + "\"";
                    ItemInfomation lt1 = (ItemInfomation)lv.Tag;
                    lt1.FileFullConvertPath = outPath;
                    lv.Tag = lt1;
                    string crf = "25";
                    if (string.IsNullOrEmpty(ss) || !isReg)
                    {
                        start = " -ss 00:00:01 -t 00:03:00  -i \"" + tempfile + "\" -y -vcodec h264 -threads 1 -crf " + crf + " \"" + tempoutput + "\"";
                        if (filetype1 == ".qsv")
                        {
                            string temppath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                            if (!Directory.Exists(temppath))
                            {
                                Directory.CreateDirectory(temppath);
                            }
                            wenjin = temppath + Path.GetFileName(outPath);
                            wenjin = "\"" + wenjin + "\"";
                            start =  tempfile + " " + wenjin;
                        }
                        else if (filetype1 == ".kux" || filetype1 == ".ykv")
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -y -i \"" + file + "\" -c copy -map 0 \"" + outPath + "\"";
                        }
                        else
                        {
                            // Non-member fallback: stream copy into an mp4 container, capped at
                            // 180 seconds.
                            start = " -i " + tempfile + " -f  mp4 -codec copy -t 180 " + tempoutput;
                        }
                    }

                    else if (filetype1 == ".qsv")
                    {
                        string file_txt = "";
                        file_txt = "\"" + file + "\"";
                        outPath = "\"" + outPath + "\"";
                        start = file_txt + " " + outPath;
                    }
                    else if (filetype1 == ".kux" || filetype1 == ".ykv")
                    {
                        start = " -y -i " + tempfile + " -c copy -map 0 " + tempoutput;
                    }
                    else if (rbtType2.Checked)
                    {
                        // rbtType2 copies streams into an mp4 container.
                        start = "-i " + tempfile + " -f mp4 -codec copy " + tempoutput;
                    }

                    else if (tempfiletype == ".ogv")
                    {
                        start = " -i \"" + file + "\" -c:v libtheora -q:v 7 -c:a libvorbis -q:a 4 \"" + outPath + "\"";
                    }
                    else if (tempfiletype == ".3gp")
                    {
                        start = " -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec h264 -acodec aac -crf 24 -pix_fmt yuv420p -preset superfast    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                    }
                    else if (tempfiletype == ".mxf" || tempfiletype == ".rm")
                    {
                        start = " -i \"" + file + "\" -f  mp4 -codec copy  \"" + outPath + "\"";
                    }
                    else if (tempfiletype == ".swf")
                    {
                        start = " -i \"" + file + "\" -s " + new_resolution + "   -r 18  -vcodec flv1 -acodec libmp3lame -ac 2 -preset superfast -pix_fmt yuv420p  -ar 44100   -max_muxing_queue_size 34500 \"" + outPath + "\"";
                    }
                    else if (tempfiletype == ".mpg" || tempfiletype == ".mpeg")
                    {
                        start = " -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec mpeg2video -acodec mp2 -ac 2 -preset superfast -pix_fmt yuv420p -max_muxing_queue_size 34500 \"" + outPath + "\"";
                    }
                    else if (tempfiletype == ".webm")
                    {
                        start = " -i \"" + file + "\" -s " + new_resolution + "  -r 18  -vcodec libvpx -acodec libvorbis -ac 2 -preset superfast -pix_fmt yuv420p    -max_muxing_queue_size 34500 \"" + outPath + "\"";
                    }
                    else
                    {
                        start = "-i " + tempfile + " -y -vcodec h264 -threads 1 -crf " + crf + " " + tempoutput;
                    }
                    // A .gif or .mp3 target replaces whatever argument was chosen above.
                    if (tempfiletype == ".gif")
                    {
                        if (string.IsNullOrEmpty(ss) || !isReg)
                        {
                            if (this.ddlResolution.SelectedIndex == 0)
                            {
                                start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" \"" + outPath + "\"";
                            }
                            else
                            {
                                start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -y -s " + new_resolution + "  \"" + outPath + "\"";
                            }
                        }
                        else
                        {

                            if (this.ddlResolution.SelectedIndex == 0)
                            {
                                start = "-i \"" + file + "\" \"" + outPath + "\"";
                            }
                        }
                    }
                    else if (tempfiletype == ".mp3")
                    {
                        // mp3 target: libmp3lame, no video, overwrite.
                        start = "-i \"" + file + "\" -acodec libmp3lame -vn -y \"" + outPath + "\"";
                        ss = ini.Read_ini("loginkey", "Node");
                        if (string.IsNullOrEmpty(ss) || !isReg)
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -vn \"" + outPath + "\"";
                        }
                    }
                    process.StartInfo.Arguments = start;

                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    // Progress comes from stderr; the stdout handler is attached as well.
                    process.ErrorDataReceived += Output;
                    process.OutputDataReceived += p_OutputDataReceived;


                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    process.BeginErrorReadLine();
                    process.WaitForExit();
                    process.Close();
                    process.Dispose();

                    if (filetype1 == ".qsv")
                    {
                        if (string.IsNullOrEmpty(ss) || !isReg)
                            SplitVideo(wenjin, lv);
                    }
                    this.listViewPlus1.SetStausPV(lv.Index, 100);
                    UpdateLstState(lv);

                }
                else
                {
                    // Probe succeeded: the argument chosen above is kept, except for .gif and .mp3
                    // targets, which are rebuilt next.
                    process = new System.Diagnostics.Process();
                    if (filetype1 == ".kux" || filetype1 == ".ykv")
                    {
                        process.StartInfo.FileName = GetffmpegURL("yktool");
                    }
                    else if (filetype1 == ".qsv")
                    {
                        process.StartInfo.FileName = GetQsvURL();
                    }
                    else
                    {
                        process.StartInfo.FileName = GetffmpegURL();
                    }

                    if (tempfiletype == ".gif")
                    {
                        if (string.IsNullOrEmpty(ss) || !isReg)
                        {
                            if (this.ddlResolution.SelectedIndex == 0)
                            {
                                start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" \"" + outPath + "\"";
                            }
                            else
                            {
                                start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -y -s " + new_resolution + "  \"" + outPath + "\"";
                            }
                        }
                        else
                        {

                            if (this.ddlResolution.SelectedIndex == 0)
                            {
                                start = "-i \"" + file + "\" \"" + outPath + "\"";
                            }
                        }
                    }
                    else if (tempfiletype == ".mp3")
                    {
                        start = "-i \"" + file + "\" -acodec libmp3lame -vn -y \"" + outPath + "\"";
                        ss = ini.Read_ini("loginkey", "Node");
                        if (string.IsNullOrEmpty(ss) || !isReg)
                        {
                            start = " -ss 00:00:01 -t 00:03:00 -i \"" + file + "\" -vn \"" + outPath + "\"";
                        }
                    }
                    process.StartInfo.Arguments = start;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.ErrorDataReceived += Output;
                    process.Start();
                    process.BeginErrorReadLine();
                    process.WaitForExit();
                    process.Close();
                    process.Dispose();
                    // Non-member qsv: SplitVideo cuts the temp file into outPath and marks the row
                    // finished itself.
                    if (filetype1 == ".qsv")
                    {
                        if (string.IsNullOrEmpty(ss) || !isReg)
                            SplitVideo(wenjin, lv);
                    }

                    // Member qsv cleanup: deletes outPath with its quotes stripped plus .mp4, e.g.
                    // "D:\o\clip.flv" gives D:\o\clip.flv.mp4, and deletes every .txt in the
                    // application folder.
                    if (filetype1 == ".qsv" && isReg)
                    {

                        string outtxt = outPath.Substring(1, outPath.Length - 2) + ".mp4";
                        if (File.Exists(outtxt))
                        {
                            File.Delete(outtxt);
                        }
                        foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.txt"))
                        {
                            FileInfo thisFileInfo1 = new FileInfo(f);
                            thisFileInfo1.Delete();
                        }

                    }
                    // Completion sets 100, which the progress parsing never reaches on its own.
                    this.listViewPlus1.SetStausPV(lv.Index, 100);
                    UpdateLstState(lv);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region "视频分割"

        /// <summary>
        /// 视频分割
        /// </summary>
        /// <param name="path"></param>
        public void SplitVideo(string path, ListViewItem lv)
        {
            // Copies the first 3 minutes of path, which the caller already quoted, into outPath
            // without re-encoding, then removes the temp files and marks the row finished.
            string start = " -ss 00:00:00 -t 00:03:00 -i " + path + " -vcodec copy -acodec copy " + "\"" + outPath + "\"";

            process = new System.Diagnostics.Process();
            process.StartInfo.FileName = GetffmpegURL();
            process.StartInfo.Arguments = start;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.ErrorDataReceived += Output;
            process.OutputDataReceived += p_OutputDataReceived;
            process.StartInfo.UseShellExecute = false;
            process.Start();

            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            process.BeginErrorReadLine();

            process.WaitForExit();
            process.Close();
            process.Dispose();

            // Deletes the temp input now that the trimmed copy exists.
            DeleteTempFile();
            this.listViewPlus1.SetStausPV(lv.Index, 100);
            UpdateLstState(lv);
        }

        /// <summary>
        /// 删除临时文件
        /// </summary>
        public void DeleteTempFile()
        {
            // Deletes the app's temp folder recursively, which throws if it is absent, and every
            // .txt in the application folder, including any other text files kept there.
            string temppath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
            DirectoryInfo tempDir = new DirectoryInfo(temppath);
            tempDir.Delete(true);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.txt"))
            {
                FileInfo txtFile = new FileInfo(f);
                txtFile.Delete();
            }
        }

        #endregion

        #region "视频合并"

        /// <summary>
        /// 1 lets a mouse-up on the empty list open the file dialog; the delete handler sets 0 so
        /// the next one is skipped.
        /// </summary>
        private int moveflag = 1;
        /// <summary>
        /// 视频合并
        /// </summary>
        /// <param name="lv"></param>
        public void VideoMerge(ListViewItem lv)
        {
            // Merges all queued rows: each row before the last only records its file, in
            // merge_list for side-by-side mode or in a list file through Common.WriteTxt for
            // concat mode, and the last row runs one tool call over all of them.
            isVideoIsEmpty = false;
            string file = ((ItemInfomation)lv.Tag).FileFullPath;
            string temptxtpath = outPath;

            string filetype = "." + this.ddlFormat.Text.ToLower();
            string temprootpath = Path.GetDirectoryName(outPath);
            string quanfangpath = temprootpath + "\\全方位视频转换器";
            if (!Directory.Exists(quanfangpath))
            {
                Directory.CreateDirectory(quanfangpath);
            }
            string tempwjm = Path.GetFileName(outPath);
            outPath = quanfangpath + "\\" + tempwjm + filetype;
            if (File.Exists(
                outPath))
            {
                temptxtpath = Path.GetDirectoryName(outPath) + "\\" + Path.GetFileNameWithoutExtension(outPath);
                outPath = temptxtpath + "_" + (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond) + filetype;
            }
            ItemInfomation lt = (ItemInfomation)lv.Tag;
            lt.FileFullConvertPath = outPath;
            lv.Tag = lt;
            temp_lv = lv;


            vd = GetVideoDuration(ffmpegpath, file);
            if (vd != null)
            {
                if (vd.fps.Contains("fps"))
                    vd.fps = vd.fps.Substring(0, vd.fps.IndexOf("fps"));
                altime = vd.altime;
            }


            if (this.ddlResolution.SelectedIndex != 0)
            {
                if (this.ddlResolution.SelectedIndex == 7)
                {
                    if (this.txtWidth.Text != "" && this.txtHeight.Text != "")
                    {
                        new_resolution = this.txtWidth.Text + "x" + this.txtHeight.Text;
                    }
                }
                else
                {
                    new_resolution = this.ddlResolution.Text;
                }
            }

            string start = "";

            string ss = ini.Read_ini("loginkey", "Node");
            // rbtOK: the hstack filter places inputs side by side, one -i per file; three files
            // give -i a -i b -i c -filter_complex hstack=inputs=3. hstack needs all inputs at the
            // same height.
            if (rbtOK.Checked)//连续
            {
                // The last row triggers the run, with its own file appended last.
                if (lv.Index == (this.listViewPlus1.Items.Count - 1))
                {
                    merge_list.Add(file);
                    string tempvideos = "";
                    for (int i = 0; i < merge_list.Count; i++)
                    {

                        tempvideos += " -i \"" + merge_list[i] + "\"";
                    }

                    start = tempvideos + " -filter_complex hstack=inputs=" + merge_list.Count + " \"" + outPath + "\"";
                    // Non-members get 3 minutes starting at second 1.
                    if (string.IsNullOrEmpty(ss) || !isReg)
                    {
                        start = tempvideos + " -ss 00:00:01 -t 00:03:00 -filter_complex hstack=inputs=" + merge_list.Count + " \"" + outPath + "\"";
                    }
                }
                else
                {
                    // Row 0 starts a fresh list so files from a previous run are not merged again.
                    if (lv.Index == 0)
                    {

                        merge_list.Clear();
                        merge_list = new List<string>();

                    }
                    merge_list.Add(file);
                    Thread.Sleep(500);
                }
            }
            else//自定义
            {
                // Concat mode: every row adds a file '...' line; the first row clears the list and
                // writes with mode 1, later rows with mode 2.
                if (lv.Index == (this.listViewPlus1.Items.Count - 1))
                {
                    Common.WriteTxt("file '" + file + "'", 2);
                    string tem_exe = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                    // The list file is read from tool\filemerge.txt beside the executable; -safe 0
                    // allows absolute paths in it and -c copy joins without re-encoding, so inputs
                    // need matching codecs.
                    string filepath = tem_exe.Substring(0, tem_exe.LastIndexOf("\\") + 1) + "tool\\filemerge.txt";
                    start = "-f concat -safe 0 -i \"" + filepath + "\" -c copy \"" + outPath + "\"";
                    if (string.IsNullOrEmpty(ss) || !isReg)
                    {

                        // -ss and -t before the concat input limit what is read from the joined
                        // stream to 3 minutes.
                        start = "  -f concat -safe 0 -ss 00:00:01 -t 00:03:00 -i \"" + filepath + "\"  -c copy \"" + outPath + "\"";
                    }
                }
                else
                {
                    if (lv.Index == 0)
                    {
                        Common.ClearTxt();
                        Common.WriteTxt("file '" + file + "'", 1);

                    }
                    else
                    {

                        Common.WriteTxt("file '" + file + "'", 2);
                    }
                    System.Threading.Thread.Sleep(500);
                    // Rows before the last are marked finished right away, since only the last row
                    // runs the tool.
                    this.listViewPlus1.SetStausPV(lv.Index, 100);
                    UpdateLstState(lv);
                    return;
                }
            }

            // Merges always use the tool path resolved at startup.
            process = new System.Diagnostics.Process();
            process.StartInfo.FileName = ffmpegpath;
            process.StartInfo.Arguments = start;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.ErrorDataReceived += Output;
            process.Start();

            process.BeginErrorReadLine();
            process.WaitForExit();
            process.Close();
            process.Dispose();
            this.listViewPlus1.SetStausPV(lv.Index, 100);
            UpdateLstState(lv);
        }


        #endregion

        #region "接收转码数据"
        /// <summary>
        /// 接收输出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
        }
        private static void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {


        }

        /// <summary>
        /// 处理输出流
        /// </summary>
        /// <param name="sendProcess"></param>
        /// <param name="output"></param>
        private void Output(object sendProcess, DataReceivedEventArgs output)
        {
            // Per stderr line: makes sure altime is positive, updates the row's progress and
            // counts lines containing headers.
            try
            {
                if (!String.IsNullOrEmpty(output.Data))
                {
                    // Without a successful probe altime can be 0; 500 keeps the percentage finite
                    // by treating the file as 500 seconds long.
                    if (altime <= 0)
                    {
                        altime = 500;
                    }
                    createFileTime(output);
                    if (output.Data.Contains("headers"))
                    {
                        successCount++;
                        isVideoIsEmpty = true;

                    }
                    if (inputList.Count == successCount)
                    {
                        inputList.Clear();
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// 处理转码进度
        /// </summary>
        /// <param name="output"></param>
        private void createFileTime(DataReceivedEventArgs output)
        {
            // Finds the time= token in a progress line, turns hh:mm:ss into seconds and sets the
            // percentage to seconds/altime*100, held at 99 so only completion shows 100. Example:
            // time=00:01:30.50 with altime 360 gives 90 s and 25%.
            string item = output.Data;
            string[] strdate = item.Split(' ');
            foreach (string subitem in strdate)
            {
                if (subitem.Contains("time="))
                {

                    var arrlist = subitem.Split('=');
                    try
                    {
                        // A time with no fraction, such as N/A, makes IndexOf return -1 and
                        // Substring throw; the catch skips that line.
                        string arrlist1 = arrlist[1].Substring(0, arrlist[1].IndexOf('.'));
                        string[] strtime = arrlist1.Split(':');
                        int hour = int.Parse(strtime[0]);
                        int m = int.Parse(strtime[1]);
                        int s = int.Parse(strtime[2]);
                        double txttotalseconds = (hour * 60 * 60) + (m * 60) + s;
                        double temp_double = txttotalseconds / altime * 100;

                        if (temp_lv != null)
                        {
                            if (temp_double >= 100.0)
                            {
                                temp_double = 99;

                            }
                            // The percentage goes to the row currently being converted, which
                            // temp_lv tracks.
                            this.listViewPlus1.SetStausPV(temp_lv.Index, Convert.ToInt32(temp_double));
                        }
                    }
                    catch
                    {
                    }

                }
            }
        }
        #endregion

        #region "获取媒体时长"

        /// <summary>
        /// 获取媒体时长
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <returns></returns>
        private VideoDuration GetVideoDuration(String ffmpegfile, String sourceFile)
        {
            // Runs the tool with only an input, which makes it print stream information to stderr
            // and exit, then cuts fields out of that text by markers; any parsing failure returns
            // null through the catch and also clears the shared vd.
            String outStr, errStr;

            try
            {
                using (System.Diagnostics.Process pro = new System.Diagnostics.Process())
                {
                    pro.StartInfo.UseShellExecute = false;
                    pro.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    pro.StartInfo.RedirectStandardError = true;
                    pro.StartInfo.CreateNoWindow = true;
                    pro.StartInfo.FileName = ffmpegfile;
                    pro.StartInfo.Arguments = "-i \"" + sourceFile + "\"";
                    pro.Start();
                    StreamReader reader = pro.StandardError;
                    string resolution = Path.GetExtension(sourceFile).ToLower();
                    // ReadToEnd returns when the tool closes stderr, which happens as it exits, so
                    // no separate wait is used.
                    errStr = reader.ReadToEnd();
                    // Eight characters after "Duration: ": Duration: 00:02:05.32 gives 00:02:05.
                    outStr = errStr.Substring(errStr.IndexOf("Duration: ") + "Duration: ".Length, "00:00:00".Length);
                    string str11 = errStr.Substring(errStr.IndexOf("Video: ") + "Video: ".Length);
                    string fps = "30";
                    // The third comma field after "Video: " usually holds the size: in "h264
                    // (High), yuv420p, 1920x1080 [SAR 1:1 DAR 16:9], 25 fps" it is " 1920x1080
                    // [SAR 1:1 DAR 16:9]", cut at [; if it has no x the fourth field is tried.
                    string str12 = str11.Split(',')[2];
                    string str22 = str12.Split('[')[0];
                    if (!str22.Contains("x"))
                    {
                        str22 = str11.Split(',')[3];
                    }
                    if (str22.Contains("["))
                    {
                        str22 = str22.Substring(0, str22.IndexOf("["));
                    }
                    var arrtesttemp = str11.Split(',');
                    foreach (string item in arrtesttemp)
                    {
                        // The last field containing fps wins, e.g. " 25 fps"; the default is 30.
                        string temp_str = item.ToLower();
                        if (temp_str.Contains("fps"))
                            fps = temp_str;
                    }
                    // qsv sources take the size from the fifth field.
                    if (resolution.ToLower() == ".qsv")
                    {
                        str22 = arrtesttemp[4];
                    }
                    // Writes the shared new_resolution, so the next conversion's -s defaults to
                    // this file's size.
                    new_resolution = str22;
                    // Bitrate text between "bitrate: " and the next kb.
                    var arrtest = errStr.Substring(errStr.IndexOf("bitrate: ") + "bitrate: ".Length).Split(new string[] { "Stream" }, StringSplitOptions.None);
                    allbitrate = arrtest[0].Split(new string[] { "kb" }, StringSplitOptions.None)[0];
                    string[] strtime = outStr.Split(':');
                    // Converts the hh:mm:ss text to seconds, e.g. 00:02:05 gives 125.
                    double hour = int.Parse(strtime[0]);
                    double m = int.Parse(strtime[1]);
                    double s = int.Parse(strtime[2]);
                    vd = new VideoDuration();
                    vd.fps = fps;
                    vd.resolution = new_resolution;
                    vd.kbs = allbitrate;
                    vd.altime = (hour * 60 * 60) + (m * 60) + s;
                    vd.duration = outStr;
                    return vd;
                }
            }
            catch
            {
                vd = null;
                return vd;
            }
        }

        #endregion

        #region "转换结束"

        /// <summary>
        /// 输出文件格式
        /// </summary>
        private string outputFormat = "MP4";

        #endregion
        #region "图片压缩"
        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="quality"></param>
        /// <param name="multiple"></param>
        /// <param name="outputFile"></param>
        /// <returns></returns>
        public static bool GetThumImage(string sourceFile, long quality, int multiple, string outputFile)
        {
            // Divides both sides by multiple, e.g. 1920x1080 with multiple 2 gives 960x540, and
            // saves as JPEG at the given quality; any failure, such as multiple 0 producing an
            // invalid size, returns false.
            try
            {
                //压缩质量与源图片一致
                long qty = quality;


                //创建源位图实例
                Bitmap sourceImg = new Bitmap(sourceFile);

                //获取用于描述图像编码（jpeg,png等）的编解码器信息
                ImageCodecInfo codecInfo = GetEncoderInfo("image/jpeg");

                System.Drawing.Imaging.Encoder encoderParm = System.Drawing.Imaging.Encoder.Quality;
                //设置 EncoderParameters （描述用于 Save 方法的参数类，当前：1/压缩质量）
                EncoderParameters encoderParams = new EncoderParameters(1);
                //EncoderParameter 表示以当前encoder（压缩质量）参数
                EncoderParameter qualityParam = new EncoderParameter(encoderParm, qty);
                encoderParams.Param[0] = qualityParam;

                //获取缩略图的显示尺寸
                //按比例 - 700/multiple
                //如缩小10%：multiple=10
                float fWidth = sourceImg.Width;
                float fHeight = sourceImg.Height;

                //新建一个bmp图片
                Bitmap img = new Bitmap((int)(fWidth / multiple), (int)(fHeight / multiple));
                //新建一个画板
                Graphics mGraphics = Graphics.FromImage(img);
                mGraphics.DrawImage(sourceImg, 0, 0, fWidth / multiple, fHeight / multiple);
                mGraphics.Dispose();

                //保存为指定路径
                img.Save(outputFile, codecInfo, encoderParams);
                img.Dispose();
                sourceImg.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Linear search of the installed encoders by MIME type; null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }


        /// <summary>
        /// 设置图像的压缩成的图片大小
        /// </summary>
        /// <param name="sFile">原始图像</param>
        /// <param name="outPath">压缩后的图像</param>
        /// <param name="flag">数值越小，图片像素越低</param>
        /// <returns></returns>
        public static bool GetPicThumbnail(string sFile, string outPath, int flag)
        {
            // Re-encodes as JPEG at quality flag (1 to 100); if no JPEG encoder is found it saves
            // in the source's own format. The file stays open until the finally, so an outPath
            // equal to sFile fails and returns false.
            System.Drawing.Image iSource = System.Drawing.Image.FromFile(sFile);
            ImageFormat tFormat = iSource.RawFormat;
            //以下代码为保存图片时，设置压缩质量
            EncoderParameters ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = flag;//设置压缩的比例1-100
            EncoderParameter eParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
            ep.Param[0] = eParam;
            try
            {
                ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo jpegICIinfo = null;
                for (int x = 0; x < arrayICI.Length; x++)
                {
                    if (arrayICI[x].FormatDescription.Equals("JPEG"))
                    {
                        jpegICIinfo = arrayICI[x];
                        break;
                    }
                }
                if (jpegICIinfo != null)
                {
                    iSource.Save(outPath, jpegICIinfo, ep);//dFile是压缩后的新路径
                }
                else
                {
                    iSource.Save(outPath, tFormat);
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                iSource.Dispose();
            }
        }


        /// <summary>
        /// Serializes obj with BinaryFormatter, compresses with Deflate and encrypts with Rijndael
        /// using key and IV, returning the encrypted bytes or null on failure. The Deflate stream
        /// must be closed before FlushFinalBlock so its last block reaches the cipher, and the
        /// cipher finalized before ToArray.
        /// </summary>
        public static byte[] CompressEncryptToBytes(object obj)
        {
            //创建内存流
            MemoryStream ms = new MemoryStream();
            //创建RijndaelManaged的实例
            RijndaelManaged rijndael = new RijndaelManaged();
            //创建CryptoStream  实例
            CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            //创建deflate压缩实例
            DeflateStream ds = new DeflateStream(cs, CompressionMode.Compress, true);
            try
            {
                //创建binaryFormatter实例
                BinaryFormatter bf = new BinaryFormatter();
                //序列化、压缩
                bf.Serialize(ds, obj);
                //压缩结束
                ds.Close();
                //真正的加密
                cs.FlushFinalBlock();
                //返回内存流
                return ms.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cs.Close();
                ms.Close();
            }

        }


        #endregion

        #region "转码路径"

        /// <summary>
        /// 获取转码路径
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string GetffmpegURL(string filename = "tool")
        {
            // Builds tool\ffmpeg or tool32\ffmpeg under the application folder by operating-system
            // bitness, and yktool64/yktool32 for yktool; with UseShellExecute false, process
            // creation appends .exe to a name without extension.
            string path;
            string tem_exe = System.AppDomain.CurrentDomain.BaseDirectory;
            if (filename == "yktool")
            {
                // Checks the operating system's bitness, not the current process's.
                if (Environment.Is64BitOperatingSystem)
                {
                    path = Path.Combine(tem_exe, "yktool64\\ffmpeg");
                }
                else
                {
                    path = Path.Combine(tem_exe, "yktool32\\ffmpeg");
                }
            }
            else
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    path = Path.Combine(tem_exe, "tool\\ffmpeg");
                }
                else
                {
                    path = Path.Combine(tem_exe, "tool32\\ffmpeg");
                }
            }

            return path;
        }

        /// <summary>
        /// 获取qsv转码路径
        /// </summary>
        /// <returns></returns>
        public string GetQsvURL()
        {
            string path;
            string tem_exe = System.AppDomain.CurrentDomain.BaseDirectory;
            // Path of the separate qsv conversion tool under the application folder.
            path = Path.Combine(tem_exe, "Qsv\\Qsv2Flv.exe");
            return path;
        }
        #endregion
    }
}

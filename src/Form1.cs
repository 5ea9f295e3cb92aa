/*
 * Main window of a text-to-speech tool. On load it fills the language and background-music choices
 * from database tables, and the cascading combo boxes (language, then voice, then style, with sex
 * and age filters) keep the fields language, voice, voiceid, style and stylefilename in step with
 * what is selected. The synthesize button first compares the running version with the database.
 * MakevoiceAsync then cuts the text into pieces of at most 2800 characters, picks a speech key and
 * region, sends each piece as SSML to the Azure Speech SDK, and collects the audio in
 * ListAudioData while the shared Form3 shows progress. Playback uses only the first piece
 * (AudioData), while download writes every piece into one WAV file. Usage is then written back to
 * the database.
 */
using DataClass;
using DataClass.Utils;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using NAudio.Wave;
using Paway.Windows.Forms;
using QuizshowRegClass;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using WxPayAPI;
namespace WindowsFormsApp3
{
    public partial class Form1 : _360Form
    {
	    public Form1()
	    {
		    this.InitializeComponent();
		    // With the designer's fixed tab size mode, a one-pixel item height effectively hides
		    // the tab headers, so pages are switched only through toolBar1.
		    this.tabControl1.ItemSize = new Size(0, 1);
		    // The designer adds the three toolbar items hidden; they are made visible here, after
		    // InitializeComponent.
		    for (var i = 0; i < 3; i++)
		    {
			    this.toolBar1.Items[i].Visible = true;
		    }

		    LogHelper.softname = PublicRegVar.SoftName = "顶伯文字转语音工具";
		    MyModule.softversion = Properties.Resources.Version;
		    this.toolStripStatusLabel10.Text = MyModule.softversion;
		    PublicRegVar.boolreg = new SoftReg().CheckReg();
		    // The key-selection row (region box plus "use this key" check box) appears only for a
		    // registered copy whose order id equals one of these two values; Form1_Load reads this
		    // visibility to decide whether to load keys.
		    this.panel_token.Visible = PublicRegVar.boolreg && (PublicRegVar.orderid == "7498" || PublicRegVar.orderid == "7495");
		    if (PublicRegVar.boolreg)
		    {
			    // Takes the first ten characters of the registration time, so that string must be
			    // at least ten characters long.
			    this.Text = "顶伯文字转语音工具【" + PublicRegVar.SoftVersion + "】  " +
			                PublicRegVar.time.Substring(0, 10);
		    }

		    LogHelper.orderid = PublicRegVar.orderid;
		    // Replaces the built-in contact image with a downloaded one; any failure, including
		    // the 20 second timeout, is swallowed and the resource image from the designer stays.
		    try
		    {
			    var request = WebRequest.Create("http://media.ttsvendor.example/wechat.png");
			    request.Timeout = 20000;
			    using (var stream = request.GetResponse().GetResponseStream())
			    {
				    this.pictureBox1.BackgroundImage = Image.FromStream(stream);
			    }
		    }
		    catch (Exception ex)
		    {
		    }
	    }

	    private void toolBar1_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    // Index 2 is the third toolbar item, whose text reads software registration; it opens
		    // Form4 and leaves the tab page unchanged, while indices 0 and 1 map directly to tab
		    // pages 0 and 1.
		    if (toolBar1.SelectedIndex == 2)
		    {
			    new Form4().ShowDialog();
			    return;
		    }

		    this.tabControl1.SelectedIndex = toolBar1.SelectedIndex;
	    }

	    private Myclass MyMc = new Myclass();

	    /// <summary>
	    /// Each list runs parallel to its combo box: both are filled in the same loop, so item i of
	    /// the box is element i of the list, and the handlers index the list by SelectedIndex.
	    /// </summary>
	    private List<languagedata> listlanguages;
	    private List<voicedata> listvoices;
	    private List<styledata> liststyles;
	    private List<backmusicdata> listbackmusics;
	    private List<Tokendata> listTokens;
	    /// <summary>
	    /// Current selections, read when the SSML is built.
	    /// </summary>
	    private string language = "";
	    private string voice = "";
	    private string voiceid = "";
	    private string style = "";
	    private string stylefilename = "";
	    private string backmusic = "";
	    private string Token = "";
	    private string area = "";
	    private string tokenid = "";
	    private string role = "";
	    /// <summary>
	    /// Read only by getDataXML; MakevoiceAsync takes the style degree from num_degree instead.
	    /// </summary>
	    private int styledegree = 100;
	    private string filename = "";
	    /// <summary>
	    /// Base address used by getDataXML and btn_makevoice_Click, both for the background-music
	    /// source and for the posted request.
	    /// </summary>
	    private string basicurl = "http://localhost:1990/";

	    private void Form1_Load(object sender, EventArgs e)
	    {
		    this.cmb_language.Items.Clear();
		    listlanguages = new List<languagedata>();
		    DataTable dt = MyMc.getDataTable("select * from Azurettslanguage");
		    if (dt != null && dt.Rows.Count > 0)
		    {
			    for (int i = 0; i < dt.Rows.Count; i++)
			    {
				    this.cmb_language.Items.Add(dt.Rows[i]["languagename"].ToString());
				    languagedata data = new languagedata();
				    data.language = dt.Rows[i]["language"].ToString();
				    data.languagename = dt.Rows[i]["languagename"].ToString();
				    listlanguages.Add(data);
			    }

			    // Setting Text on a drop-down list selects the matching item and raises
			    // cmb_language_SelectedIndexChanged, which loads the voices; that handler in turn
			    // selects a voice and loads its styles.
			    this.cmb_language.Text = dt.Rows[0]["languagename"].ToString();
			    this.language = dt.Rows[0]["language"].ToString();
		    }

		    this.cmb_backmusic.Items.Clear();
		    listbackmusics = new List<backmusicdata>();
		    // Only the first 50 rows are offered as background music.
		    dt = MyMc.getDataTable("select top 50 * from Backgroundmusic");
		    if (dt != null && dt.Rows.Count > 0)
		    {
			    for (int i = 0; i < dt.Rows.Count; i++)
			    {
				    this.cmb_backmusic.Items.Add(dt.Rows[i]["name"].ToString());
				    backmusicdata data = new backmusicdata();
				    data.filename = dt.Rows[i]["filename"].ToString();
				    data.name = dt.Rows[i]["name"].ToString();
				    listbackmusics.Add(data);
			    }

			    this.cmb_backmusic.Text = "无";
			    // cmb_backmusic is editable, so "无" may be only text; backmusic is cleared
			    // afterwards so that no background file is used even if an item of that name was
			    // selected.
			    this.backmusic = "";
		    }

		    // listTokens stays null when the key row is hidden; cmb_area then has no items, so its
		    // handler never indexes the list.
		    if (this.panel_token.Visible)
		    {
			    this.cmb_area.Items.Clear();
			    listTokens = new List<Tokendata>();
			    dt = MyMc.getDataTable("select * from AzureTotal");
			    if (dt != null && dt.Rows.Count > 0)
			    {
				    for (int i = 0; i < dt.Rows.Count; i++)
				    {
					    this.cmb_area.Items.Add(dt.Rows[i]["area"].ToString());
					    Tokendata data = new Tokendata();
					    data.area = dt.Rows[i]["area"].ToString();
					    data.AccessToken = dt.Rows[i]["AccessToken"].ToString();
					    data.id = dt.Rows[i]["ID"].ToString();
					    listTokens.Add(data);
				    }
			    }
		    }
	    }

	    private void cmb_language_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    int index = this.cmb_language.SelectedIndex;
		    if (index > -1)
		    {
			    this.language = listlanguages[index].language;
			    // Resetting both filters to "全部" can raise cmb_sex_SelectedIndexChanged, which
			    // reloads voices too; the list is then rebuilt here with the unfiltered query for
			    // the new language.
			    this.cmb_sex.Text = "全部";
			    this.cmb_old.Text = "全部";
			    this.cmb_voice.Items.Clear();
			    listvoices = new List<voicedata>();
			    var dt = MyMc.getDataTable("select * from AzurettsVoice where language='" + this.language + "'");
			    if (dt != null && dt.Rows.Count > 0)
			    {
				    for (int i = 0; i < dt.Rows.Count; i++)
				    {
					    this.cmb_voice.Items.Add(dt.Rows[i]["voicename"].ToString());
					    voicedata data = new voicedata();
					    data.ID = dt.Rows[i]["ID"].ToString();
					    data.voice = dt.Rows[i]["voice"].ToString();
					    data.voicename = dt.Rows[i]["voicename"].ToString();
					    listvoices.Add(data);
				    }

				    // Selecting the first voice raises cmb_voice_SelectedIndexChanged, which sets
				    // voiceid and loads that voice's styles.
				    this.cmb_voice.Text = dt.Rows[0]["voicename"].ToString();
				    this.voice = dt.Rows[0]["voice"].ToString();
			    }
		    }
	    }

	    private void cmb_style_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    int index = this.cmb_style.SelectedIndex;
		    if (index > -1)
		    {
			    this.style = liststyles[index].style;
			    this.stylefilename = liststyles[index].filename;
		    }
	    }

	    private void cmb_voice_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    int index = this.cmb_voice.SelectedIndex;
		    if (index > -1)
		    {
			    // voiceid is what MakevoiceAsync uses to find keys linked to this voice.
			    this.voiceid = listvoices[index].ID;
			    this.voice = listvoices[index].voice;
			    this.cmb_style.Items.Clear();
			    liststyles = new List<styledata>();
			    DataTable dt = MyMc.getDataTable("select * from AzurettsStyle where voice='" + this.voice +
			                                     "' order by id desc");
			    if (dt != null && dt.Rows.Count > 0)
			    {
				    // The style strength row is shown only when the voice has more than one style.
				    // Rows come in descending id order, so the style selected by default is the
				    // one with the highest id.
				    this.panel_degree.Visible = dt.Rows.Count > 1;
				    this.lab_tip.Text = "该发音人共有" + dt.Rows.Count.ToString() + "种说话风格";
				    for (int i = 0; i < dt.Rows.Count; i++)
				    {
					    this.cmb_style.Items.Add(dt.Rows[i]["stylename"].ToString());
					    styledata data = new styledata();
					    data.style = dt.Rows[i]["style"].ToString();
					    data.stylename = dt.Rows[i]["stylename"].ToString();
					    data.filename = dt.Rows[i]["filename"].ToString();
					    liststyles.Add(data);
				    }

				    this.cmb_style.Text = dt.Rows[0]["stylename"].ToString();
				    this.style = dt.Rows[0]["style"].ToString();
				    this.stylefilename = dt.Rows[0]["filename"].ToString();
			    }
		    }
	    }

	    private string getDataXML()
	    {
		    // Rate and pitch are sent as offsets from 100: a speed of 120 becomes "20%" and pitch
		    // 100 becomes "0%", while volume is absolute ("100%"). Fade-in and fade-out are left
		    // empty here. The text goes in unescaped, so break tags typed or inserted by the
		    // toolbar become real SSML.
		    return string.Format(
			    "<speak xmlns=\"http://www.w3.org/2001/10/synthesis\" xmlns:mstts=\"http://www.w3.org/2001/mstts\" xmlns:emo=\"http://www.w3.org/2009/10/emotionml\" version =\"1.0\" xml:lang=\"{0}\"><mstts:backgroundaudio src=\"{1}\" volume=\"{2}\" fadein=\"{3}\" fadeout=\"{4}\"/><voice name=\"{5}\"><mstts:express-as style=\"{6}\" role=\"{7}\" styledegree=\"{8}\"><prosody rate=\"{9}\" pitch=\"{10}\" volume=\"{11}\">{12}</prosody></mstts:express-as></voice></speak>",
			    language, basicurl + backmusic, num_backmuscivolume.Value, "", "",
			    voice, style, role, styledegree, (num_speech.Value - 100).ToString() + "%", (num_pitch.Value - 100).ToString() + "%",
			    num_volume.Value.ToString() + "%", txt_data.Text);
	    }

	    /// <summary>
	    /// Separate players for the synthesized result, the style sample and the background music,
	    /// so that each play button stops only its own player.
	    /// </summary>
	    private NAudioPlayUrlMusic UrlMusic = new NAudioPlayUrlMusic();
	    private NAudioPlayUrlMusic UrlMusic1 = new NAudioPlayUrlMusic();
	    private NAudioPlayUrlMusic UrlMusic2 = new NAudioPlayUrlMusic();
	    /// <summary>
	    /// One Form3 is reused for every synthesis run: MakevoiceAsync writes progress into its
	    /// labels and qqButton1_Click shows it modally.
	    /// </summary>
	    private Form3 form = new Form3();

	    private void btn_makevoice_Click(object sender, EventArgs e)
	    {
		    // The button text is the state: "播放" (play) starts a request, and any other text stops
		    // playback.
		    if (btn_makevoice.Text == "播放")
		    {
			    var form = new Form3();
			    // The worker posts the JSON to the server, closes the local progress dialog
			    // through Invoke, and on code 0 stores the returned file name and streams it on a
			    // further background thread. ShowDialog below blocks the UI until that Close.
			    Thread thread = new Thread(() =>
			    {
				    string result = HttpService.Post(ttsmakevoice(getDataXML(), "0", txt_data.Text),
					    basicurl + "azuretts", false, 3600);
				    JavaScriptSerializer serializer = new JavaScriptSerializer();
				    var MyData = serializer.Deserialize<Audiodata>(result);
				    form.Invoke(new Action(() => { form.Close(); }));
				    if (MyData.code == 0)
				    {
					    filename = MyData.data;
					    Thread thre = new Thread(new ParameterizedThreadStart((timeout) =>
					    {
						    UrlMusic.PlayMp3FromUrl(basicurl + MyData.data, (int) timeout, btn_makevoice);
					    })) {IsBackground = true};
					    thre.Start(10000000);
				    }
				    else
				    {
					    Frm_msg.show("提示", "音频文件合成失败" + Environment.NewLine + result);
				    }
			    }) {IsBackground = true};
			    thread.Start();
			    form.ShowDialog();
		    }
		    else
		    {
			    // The stop handle is signalled only while the player is waiting; the text is reset
			    // either way.
			    if (UrlMusic.waiting)
			    {
				    UrlMusic.stop.Set();
			    }

			    btn_makevoice.Text = "播放";
		    }
	    }

	    //拼接发送的XML_用于试听单个音频
	    public string ttsmakevoice(string data, string orderid, string wenben)
	    {
		    // Wraps the SSML, the text length, the order id, the text and two fixed labels into a
		    // makevoice object and returns it as JSON.
		    var model = new makevoice("mp3", data, wenben.Length, orderid, wenben, "完整播放", "电脑软件");
		    return ToJSON(model);
	    }

	    public String ToJSON(Object obj)
	    {
		    var builder = new System.Text.StringBuilder();
		    JavaScriptSerializer serializer = new JavaScriptSerializer();
		    serializer.Serialize(obj, builder);
		    return builder.ToString();
	    }

	    private void cmb_backmusic_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    int index = this.cmb_backmusic.SelectedIndex;
		    if (index > -1)
		    {
			    this.backmusic = listbackmusics[index].filename;
		    }
	    }

	    private void btn_playvoice_Click(object sender, EventArgs e)
	    {
	    }

	    /// <summary>
	    /// Clears the background music; setting the text alone would not clear backmusic if no item
	    /// is named "无".
	    /// </summary>
	    private void qqButton3_Click(object sender, EventArgs e)
	    {
		    this.cmb_backmusic.Text = "无";
		    this.backmusic = "";
	    }

	    private void btn_backmusci_Click(object sender, EventArgs e)
	    {
		    // Nothing happens until a background music has been chosen.
		    if (string.IsNullOrEmpty(this.backmusic))
		    {
			    return;
		    }

		    if (btn_backmusci.Text == "播放")
		    {
			    Thread thre = new Thread(new ParameterizedThreadStart((timeout) =>
			    {
				    // The sample address is the mediaurl application setting followed by the
				    // stored file name.
				    string url = ConfigurationManager.AppSettings["mediaurl"] + this.backmusic;
				    UrlMusic2.PlayMp3FromUrl(url, (int) timeout, btn_backmusci);
			    })) {IsBackground = true};
			    thre.Start(10000000);
		    }
		    else
		    {
			    if (UrlMusic2.waiting)
			    {
				    UrlMusic2.stop.Set();
			    }

			    btn_backmusci.Text = "播放";
		    }
	    }

	    private void btn_download_Click(object sender, EventArgs e)
	    {
		    if (AudioData == null || AudioData.Length == 0)
		    {
			    Frm_msg.show("提示!", "请先合成音频");
			    return;
		    }

		    // An unregistered user gets FormUpload first: No opens the registration dialog and
		    // stops, Cancel stops, and any other result goes on to save.
		    if (!PublicRegVar.boolreg)
		    {
			    FormUpload frmup = new FormUpload();
			    frmup.ShowDialog();
			    if (frmup.DialogResult == DialogResult.No)
			    {
				    new Form4().ShowDialog();
				    return;
			    }
			    else if (frmup.DialogResult == DialogResult.Cancel)
			    {
				    return;
			    }
		    }

		    if (AudioData == null || AudioData.Length == 0)
		    {
			    return;
		    }

		    try
		    {
			    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			    saveFileDialog1.RestoreDirectory = true;
			    saveFileDialog1.Title = "请选择要保存的目录";
			    saveFileDialog1.Filter = "顶伯文字转语音软件(*.wav)|*.wav";
			    saveFileDialog1.FileName = "顶伯文字转语音软件.wav";
			    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			    {
				    // Saves all synthesized pieces (ListAudioData), not only the first one that
				    // the play button uses.
				    this.CombineWavFile(this.ListAudioData, saveFileDialog1.FileName);
				    Frm_msg.show("提示!", "保存成功!");
			    }
		    }
		    catch (Exception ex)
		    {
			    Frm_msg.show("提示!", ex.Message);
		    }
	    }

	    /// <summary>
	    /// Null or empty means there is nothing to play or download. After a run it holds the first
	    /// piece only.
	    /// </summary>
	    private byte[] AudioData = null;
	    /// <summary>
	    /// One byte array per piece synthesized successfully, in text order.
	    /// </summary>
	    private List<byte[]> ListAudioData = null;

	    private async Task MakevoiceAsync()
	    {
		    int singletext_length = 2800;
		    List<string> listwenben = new List<string>();
		    string v = this.txt_data.Text;
		    // Splits the text into pieces of 2800: 6000 characters give wb = 2 and sy = 400, so
		    // the pieces are 2800, 2800 and 400; exactly 2800 gives one piece. Empty text gives no
		    // pieces, the loop never runs, and the qqButton1_Click continuation then reports
		    // failure.
		    int wb = (v.Length / singletext_length);
		    int sy = v.Length % singletext_length;
		    if (wb > 0)
		    {
			    for (int i = 0; i < wb; i++)
			    {
				    listwenben.Add(v.Substring(i * singletext_length, singletext_length));
			    }
		    }

		    if (sy != 0)
		    {
			    listwenben.Add(v.Substring(wb * singletext_length, sy));
		    }

		    form.label2.Image = Properties.Resources.load;
		    form.btn_makevoice.Visible = false;
		    form.label1.Text = "0KB";
		    form.label1.Visible = true;
		    form.label3.Text = listwenben.Count > 1 ? "已合成0/" + listwenben.Count.ToString() + "个音频" : "音频正在合成中，请稍等";
		    // Picks one usable key at random (order by newid()) among those linked to the selected
		    // voice, falls back to a random usable spare key, and leaves the key and region null
		    // when neither exists.
		    var dr = MyMc.getDataRow("select top 1 id,AccessToken,area from AzureTotal where id in(select tokenid from TokenVoicedata where voiceid=" + this.voiceid + ") and canuse=1 order by newid()");
		    if(dr==null)
			    dr = MyMc.getDataRow("select  id,AccessToken,area from AzureTotal where type='spare' and canuse=1 order by newid()");
		    var speechKey = dr?["AccessToken"].ToString();
		    var speechRegion = dr?["area"].ToString();
		    var id = dr?["ID"].ToString();
		    // A checked "use this key" box overrides the database choice with the region selected
		    // in cmb_area; if none was selected these fields are still empty strings.
		    if (this.check_token.Checked)
		    {
			    speechKey = this.Token;
			    speechRegion = this.area;
			    id = this.tokenid;
		    }

		    this.AudioData = null;
		    ListAudioData = new List<byte[]>();
		    for (int i = 0; i < listwenben.Count; i++)
		    {
			    // Here rate and pitch are offsets from 100 with the percent sign in the template
			    // (speed 150 gives rate='50%'). Fade times come from the controls in milliseconds,
			    // and the style degree comes from num_degree.
			    var speechConfig = SpeechConfig.FromSubscription(speechKey, speechRegion);
			    string ssml = string.Format(@"<speak xmlns='http://www.w3.org/2001/10/synthesis' xmlns:mstts='http://www.w3.org/2001/mstts' xmlns:emo='http://www.w3.org/2009/10/emotionml' version ='1.0' xml:lang='{0}'>
                                <mstts:backgroundaudio src='{1}' volume='{2}' fadein='{3}' fadeout='{4}'/>
                                <voice name='{5}'>
                                    <mstts:express-as style='{6}' role='{7}' styledegree='{8}'>
                                        <prosody rate='{9}%' pitch='{10}%' volume='{11}%'>{12}</prosody>
                                    </mstts:express-as>
                                </voice>
                              </speak>", language, ConfigurationManager.AppSettings["mediaurl"] + backmusic,
				    num_backmuscivolume.Value, num_fadein.Value, num_fadeout.Value, voice, style, role, num_degree.Value,
				    num_speech.Value - 100, num_pitch.Value - 100, num_volume.Value, listwenben[i]);

			    // A null audio config means the SDK plays nothing on a device and returns the
			    // audio only in result.AudioData.
			    var synthesizer = new Microsoft.CognitiveServices.Speech.SpeechSynthesizer(speechConfig, null);
			    int totalsize = 0;
			    // Raised for each block of audio as it arrives, on an SDK thread, hence the
			    // Invoke. The running byte count is shown in KB, e.g. 5120 bytes shows "5KB".
			    synthesizer.Synthesizing += (s, e) =>
			    {
				    totalsize += e.Result.AudioData.Length;
				    this.Invoke(new Action(() =>
				    {
					    form.label1.Text = (totalsize / 1024).ToString() + "KB";
				    }));
			    };
			    // Called from the UI thread, so the code after the await resumes there and can set
			    // the dialog labels directly.
			    var result = await synthesizer.SpeakSsmlAsync(ssml);
			    synthesizer.Dispose();
			    // Results with any reason other than completed or canceled are not stored, and the
			    // loop goes on to the next piece.
			    if (result.Reason == ResultReason.SynthesizingAudioCompleted)
			    {
				    this.ListAudioData.Add(result.AudioData);
				    result.Dispose();
				    // For intermediate pieces the count advances and the KB counter restarts at
				    // zero for the next piece.
				    if (i < listwenben.Count - 1)
				    {
					    form.label3.Text = "已合成" + (i + 1).ToString() + "/" + listwenben.Count.ToString() + "个音频";
					    form.label1.Text = "0KB";
				    }
				    else if (i == listwenben.Count - 1)
				    {
					    // The KB label is hidden only when there were at least three pieces.
					    if (i > 1)
					    {
						    form.label1.Visible = false;
					    }

					    form.btn_makevoice.Visible = true;
					    form.label3.Text = "语音合成成功";
					    form.label2.Image = Properties.Resources.成功;
					    // Playback and the download check use the first piece; the usage record
					    // charges the whole text length and is labelled with the first 50
					    // characters.
					    this.AudioData = this.ListAudioData[0];
					    var txtname = listwenben[0].Length > 50 ? listwenben[0].Substring(0, 50) : listwenben[0].Substring(0, listwenben[0].Length);
					    insertdata(this.txt_data.Text.Length, id, txtname, true);
				    }
			    }
			    else if (result.Reason == ResultReason.Canceled)
			    {
				    SpeechSynthesisCancellationDetails cancellation = SpeechSynthesisCancellationDetails.FromResult(result);
				    var errorDetails = cancellation.ErrorDetails;
				    result.Dispose();
				    // The log entry holds the region, the error details and the full SSML of the
				    // failed piece.
				    LogHelper.AppendttsLog("0", "顶伯文字转语音工具", "区域：" + speechRegion + Environment.NewLine + errorDetails + Environment.NewLine + ssml);
				    // With a single piece nothing is playable. Otherwise the pieces already done
				    // stay available, and the message counts them as i.
				    if (listwenben.Count <= 1)
				    {
					    form.label3.Text = "语音合成失败，请重试";
					    this.AudioData = null;
				    }
				    else
				    {
					    if (ListAudioData.Count > 0)
					    {
						    this.AudioData = this.ListAudioData[0];
					    }

					    if (i > 0)
					    {
						    form.label3.Text = "第" + (i + 1).ToString() + "个语音合成失败" + Environment.NewLine + "有" +
						                       i.ToString() + "个音频已合成，可以播放、下载";
					    }
					    else
					    {
						    form.label3.Text = "语音合成失败，请重试";
					    }
				    }

				    form.label2.Image = Properties.Resources.失败;
				    form.btn_makevoice.Visible = true;
				    // Leaves only the unsynthesized text in the box so that it can be retried, and
				    // charges only for the characters before the failed piece. For 6000 characters
				    // failing at i = 1, len = 3200 and 2800 are charged.
				    var dataleght = this.txt_data.Text.Length;
				    int len = 0;
				    this.txt_data.Text = "";
				    for (int j = i; j < listwenben.Count; j++)
				    {
					    len += listwenben[j].Length;
					    this.txt_data.Text += listwenben[j];
				    }

				    var name = listwenben[0].Length > 50 ? listwenben[0].Substring(0, 50) : listwenben[0].Substring(0, listwenben[0].Length);
				    // The key is marked unusable when the error details contain "Error code: 4429"
				    // and stays usable otherwise. The break skips all later pieces.
				    insertdata(dataleght - len, id, name,!cancellation.ErrorDetails.Contains("Error code: 4429"));
				    break;
			    }
		    }
	    }

	    /// <summary>
	    /// Writes one usage row, then subtracts the length from the key's total, stamps the time
	    /// and sets canuse to 1 or 0. Single quotes in the label are doubled for the SQL literal.
	    /// Failures are logged, not rethrown, so the synthesized audio is kept even when the
	    /// bookkeeping fails.
	    /// </summary>
	    private void insertdata(int datalenght, string id, string txtdata,bool canuse)
	    {
		    try
		    {
			    MyMc.getsqlcom(string.Format(
				    @"insert into AzurettsRecord(orderid, wenben, filename, maketype, datalength, datetime, platform) 
                            values('{0}', '{1}', '', '', '{2}', '{3}', '电脑软件')", PublicRegVar.orderid, txtdata?.Replace("'", "''"), datalenght ,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
			    var activetions=1;
			    if (canuse)
			    {
				    activetions = 1;
			    }
			    else
			    {
				    activetions = 0;
			    }
			    MyMc.getsqlcom(string.Format("Update AzureTotal set total = total - '{0}',datetime='{1}' ,canuse={2} where id ={3}",
				    datalenght, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),activetions,id));
		    }
		    catch (Exception e)
		    {
			    LogHelper.AppendttsLog("0", "顶伯文字转语音工具", e.ToString());
		    }
	    }

	    private void qqButton1_Click(object sender, EventArgs e)
	    {
		    // Synthesis runs only when the version stored in the database equals the running
		    // version; otherwise the version dialog opens.
		    if (MyMc.getsqldata("select 版本号 from 软件版本管理 where 软件名称 = '顶伯文字转语音工具'") == MyModule.softversion)
		    {
			    // MakevoiceAsync runs until its first await and returns. The continuation runs on
			    // the UI context, logs any fault, and reports failure if no success or failure
			    // path made the dialog's button visible (empty text, an exception, or another
			    // result reason).
			    MakevoiceAsync().ContinueWith(t =>
			    {
				    if (t.IsFaulted)
					    LogHelper.AppendttsLog("0", "顶伯文字转语音工具", t.Exception.ToString());
				    if (!form.btn_makevoice.Visible)
				    {
					    form.label3.Text = "语音合成失败，请重试";
					    form.label2.Image = Properties.Resources.失败;
					    form.btn_makevoice.Visible = true;
				    }
			    }, TaskScheduler.FromCurrentSynchronizationContext());
			    // Blocks until the user closes the progress dialog, while the awaited synthesis
			    // keeps updating it.
			    form.ShowDialog();
			    if (this.AudioData != null)
			    {
				    // Starts playback automatically. Because that handler toggles on its text, a
				    // playback that is still running is stopped instead.
				    this.btn_playAudio_Click(sender, e);
			    }
		    }
		    else
		    {
			    new FormVersion().ShowDialog();
		    }
	    }

	    private void tool_clear_Click(object sender, EventArgs e)
	    {
		    this.txt_data.Text = "";
	    }

	    private void toolbtn_paste_Click(object sender, EventArgs e)
	    {
		    // Appends the clipboard text at the end, not at the caret.
		    this.txt_data.Text += Clipboard.GetText();
	    }


	    private MyAudioPlayer myAudioPlayer = null;

	    private void btn_playAudio_Click(object sender, EventArgs e)
	    {
		    if (this.AudioData == null || this.AudioData.Length == 0)
		    {
			    Frm_msg.show("提示!", "请先合成音频");
			    return;
		    }

		    if (btn_playAudio.Text == "播放音频")
		    {
			    // Plays the first piece from memory; the stopped callback puts the text back so
			    // that the next click starts again.
			    myAudioPlayer = new MyAudioPlayer(new MemoryStream(this.AudioData));
			    myAudioPlayer.stopped += () =>
			    {
				    btn_playAudio.Text = "播放音频";
			    };
			    myAudioPlayer.Looping = 1;
			    myAudioPlayer.Play();
			    btn_playAudio.Text = "停止播放";
		    }
		    else
		    {
			    myAudioPlayer.Stop();
			    btn_playAudio.Text = "播放音频";
		    }
	    }

	    private void btn_style_Click(object sender, EventArgs e)
	    {
		    if (btn_style.Text == "播放")
		    {
			    // Writes the sample address to the console, then plays the selected style's sample
			    // from the mediaurl setting on a background thread.
			    Console.WriteLine(ConfigurationManager.AppSettings["mediaurl"] + stylefilename);
			    Thread thre = new Thread(new ParameterizedThreadStart((timeout) =>
			    {
				    UrlMusic1.PlayMp3FromUrl(ConfigurationManager.AppSettings["mediaurl"] + stylefilename, (int) timeout,
					    btn_style);
			    })) {IsBackground = true};
			    thre.Start(10000000);
		    }
		    else
		    {
			    if (UrlMusic1.waiting)
			    {
				    UrlMusic1.stop.Set();
			    }

			    btn_style.Text = "播放";
		    }
	    }

	    /// <summary>
	    /// Shared by the sex and age boxes. "全部" (all) drops that filter, which gives the four
	    /// query cases below. When no voice matches, the box is left empty while voice, voiceid and
	    /// the style list keep their previous values.
	    /// </summary>
	    private void cmb_sex_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    this.cmb_voice.Items.Clear();
		    listvoices = new List<voicedata>();
		    DataTable dt;
		    if (this.cmb_sex.Text == "全部" && this.cmb_old.Text == "全部")
		    {
			    dt = MyMc.getDataTable("select * from AzurettsVoice where language='" + this.language + "'");
		    }
		    else if (this.cmb_sex.Text == "全部" && this.cmb_old.Text != "全部")
		    {
			    dt = MyMc.getDataTable("select * from AzurettsVoice where language='" + this.language + "' and old='" +
			                           this.cmb_old.Text + "'");
		    }
		    else if (this.cmb_sex.Text != "全部" && this.cmb_old.Text == "全部")
		    {
			    dt = MyMc.getDataTable("select * from AzurettsVoice where language='" + this.language + "' and sex='" +
			                           this.cmb_sex.Text + "'");
		    }
		    else
		    {
			    dt = MyMc.getDataTable("select * from AzurettsVoice where language='" + this.language + "' and sex='" +
			                           this.cmb_sex.Text + "' and old='" + this.cmb_old.Text + "'");
		    }

		    if (dt != null && dt.Rows.Count > 0)
		    {
			    for (int i = 0; i < dt.Rows.Count; i++)
			    {
				    this.cmb_voice.Items.Add(dt.Rows[i]["voicename"].ToString());
				    voicedata data = new voicedata();
				    data.ID = dt.Rows[i]["ID"].ToString();
				    data.voice = dt.Rows[i]["voice"].ToString();
				    data.voicename = dt.Rows[i]["voicename"].ToString();
				    listvoices.Add(data);
			    }

			    this.cmb_voice.Text = dt.Rows[0]["voicename"].ToString();
			    this.voice = dt.Rows[0]["voice"].ToString();
		    }
	    }

	    private void txt_data_TextChanged(object sender, EventArgs e)
	    {
		    // An unregistered copy is capped at 2800 characters. Pasting 3000 first shows
		    // "3000/2800", then setting Text raises this handler again, and the label ends at
		    // "2800/2800".
		    if (!PublicRegVar.boolreg)
		    {
			    this.toolbtn_length.Text = "内容字数：" + this.txt_data.Text.Length + "/2800";
			    if (this.txt_data.Text.Length > 2800)
			    {
				    this.txt_data.Text = this.txt_data.Text.Substring(0, 2800);
			    }
		    }
		    else
		    {
			    this.toolbtn_length.Text = "内容字数：" + this.txt_data.Text.Length + "/32676";
		    }
	    }

	    private void CombineMp3(List<byte[]> listbytes, String outputfullName)
	    {
		    using (var output = new FileStream(outputfullName, FileMode.Create))
		    {
			    foreach (byte[] file in listbytes)
			    {
				    var sondmp3 = new Mp3FileReader(new MemoryStream(file));
				    if (output.Position == 0 && sondmp3.Id3v2Tag != null)
				    {
					    output.Write(sondmp3.Id3v2Tag.RawData, 0, sondmp3.Id3v2Tag.RawData.Length);
				    }

				    Mp3Frame totalsondFrame;
				    while ((totalsondFrame = sondmp3.ReadNextFrame()) != null)
				    {
					    output.Write(totalsondFrame.RawData, 0, totalsondFrame.RawData.Length);
				    }
			    }
		    }
	    }

	    //拼接WAV文件 
	    private byte[] CombineWav(List<byte[]> listbytes)
	    {
		    WaveStream sondWaveBlock = WaveFormatConversionStream.CreatePcmStream(new WaveFileReader(new MemoryStream(listbytes[0])));
		    int Total_bytes = 0;
		    for (int i = 0; i < listbytes.Count; i++)
		    {
			    Total_bytes = Total_bytes + listbytes[i].Length;
		    }

		    byte[] waveData = new byte[Total_bytes];
		    int waveData_distIn = 0;

		    foreach (byte[] file in listbytes)
		    {
			    sondWaveBlock = WaveFormatConversionStream.CreatePcmStream(new WaveFileReader(new MemoryStream(file)));
			    byte[] sondData = new byte[sondWaveBlock.Length];
			    sondWaveBlock.Position = 0;
			    sondWaveBlock.Read(sondData, 0, (int) sondWaveBlock.Length);
			    sondData.CopyTo(waveData, waveData_distIn);
			    waveData_distIn = waveData_distIn + file.Length;
		    }

		    return waveData;
	    }

	    private void CombineWavFile(List<byte[]> listbytes, String outputfullName)
	    {
		    // The first piece is decoded only to get the writer's format, so every piece is
		    // expected to share that format; each piece is then converted to PCM and appended
		    // whole.
		    WaveStream sondWaveBlock = WaveFormatConversionStream.CreatePcmStream(new WaveFileReader(new MemoryStream(listbytes[0])));
		    using (var output = new WaveFileWriter(outputfullName, sondWaveBlock.WaveFormat))
		    {
			    foreach (byte[] file in listbytes)
			    {
				    sondWaveBlock = WaveFormatConversionStream.CreatePcmStream(new WaveFileReader(new MemoryStream(file)));
				    byte[] sondData = new byte[sondWaveBlock.Length];
				    sondWaveBlock.Position = 0;
				    sondWaveBlock.Read(sondData, 0, (int) sondWaveBlock.Length);
				    output.Write(sondData, 0, sondData.Length);
			    }
		    }
	    }
	    
	    private void toolbtn_clearspace_Click(object sender, EventArgs e)
	    {
		    // Removes only ASCII spaces; full-width spaces and tabs remain.
		    this.txt_data.Text = this.txt_data.Text.Replace(" ", "");
	    }

	    private void toolbtn_clearspaceline_Click(object sender, EventArgs e)
	    {
		    // Removes every CR LF pair, so all lines are joined, not only the empty ones.
		    this.txt_data.Text = this.txt_data.Text.Replace(Environment.NewLine, "");
	    }

	    private void toolStripButton6_Click(object sender, EventArgs e)
	    {
		    // The caret position is captured before the dialog opens. With f.time 500 at index 3
		    // of "abcdef" the result is abc<break time="500ms"/>def, which passes into the SSML as
		    // a pause.
		    int index = this.txt_data.SelectionStart;
		    InputForm f = new InputForm();
		    f.ShowDialog();
		    if (f.DialogResult == DialogResult.OK)
		    {
			    string text = this.txt_data.Text;
			    this.txt_data.Text = text.Substring(0, index) + "<break time=\"" + f.time + "ms\"/>" +
			                         text.Substring(index, text.Length - index);
		    }
	    }

	    private void toolStripButton7_Click(object sender, EventArgs e)
	    {
		    // Inserts a bare break tag at the caret, with no time given.
		    int index = this.txt_data.SelectionStart;
		    string text = this.txt_data.Text;
		    this.txt_data.Text = text.Substring(0, index) + "<break />" + text.Substring(index, text.Length - index);
	    }

	    private void toolStripStatusLabel6_Click(object sender, EventArgs e)
	    {
		    // The version dialog opens only when Myclass.boolConnect reports a connection;
		    // otherwise a message shows the current version.
		    if (Myclass.boolConnect())
		    {
			    new FormVersion().ShowDialog();
		    }
		    else
			    Frm_msg.show("提示！", "网络连接不正常，请联网后再试！" + Environment.NewLine + MyModule.softversion);
	    }

	    private void toolStripStatusLabel2_Click(object sender, EventArgs e)
	    {
		    // Opens the address from the registration info with the default handler.
		    Process.Start(PublicRegVar.proinfo?.url_taobao);
	    }

	    private void cmb_area_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    int index = this.cmb_area.SelectedIndex;
		    if (index > -1)
		    {
			    // Stores the selected region, key and id, which MakevoiceAsync uses only while
			    // check_token is checked.
			    this.area = listTokens[index].area;
			    this.Token = listTokens[index].AccessToken;
			    this.tokenid = listTokens[index].id;
		    }
	    }
    }
}

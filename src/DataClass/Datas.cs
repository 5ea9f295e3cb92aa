/*
 * Plain data records that other code fills and reads: language, voice, style and background-music
 * entries, a token record, and the synthesis request and answer exchanged with the media server.
 * Only makevoice has a constructor. The other classes start with null strings and zero integers
 * until a caller sets them.
 */
namespace DataClass
{
    public class languagedata
    {
        public string language;
        public string languagename;
    }

    public class voicedata
    {
        public string ID;
        public string voice;
        public string voicename;
    }

    public class styledata
    {
        public string style;
        public string stylename;
        public string filename;
    }

    public class backmusicdata
    {
        public string filename;
        public string name;
    }

    public class Tokendata
    {
        public string area;
        public string AccessToken;
        public string id;
    }

    // the media server's answer to a synthesis request: code 0 and the audio file's name in data
    public class Audiodata
    {
        public int code;
        public string data;
    }

    // a synthesis request to the media server
    public class makevoice
    {
        public string filetype;
        public string data;
        public int datalength;
        public string orderid;
        public string wenben;
        public string maketype;
        public string platform;

        /// <summary>
        /// Each argument is copied, in order, into the field of the same name. datalength is stored
        /// as given and is not worked out from data.
        /// </summary>
        public makevoice(string filetype, string data, int datalength, string orderid, string wenben, string maketype,
            string platform)
        {
            this.filetype = filetype;
            this.data = data;
            this.datalength = datalength;
            this.orderid = orderid;
            this.wenben = wenben;
            this.maketype = maketype;
            this.platform = platform;
        }
    }
}

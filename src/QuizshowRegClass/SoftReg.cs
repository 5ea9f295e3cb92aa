/*
 * Licence handling. The product's row is found by SoftName in the version table, and a code is
 * checked by posting it to the licence server named by the regurl app setting. CheckReg stores the
 * row's url_taobao in PublicRegVar.proinfo when the row exists, then re-checks any code saved in
 * regcode.txt beside the assembly. Register saves a code only once the server accepts it, so the
 * file holds the last accepted code. SoftName must be set before either method is called.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web.Script.Serialization;
using DataClass;
using WxPayAPI;

namespace QuizshowRegClass
{
    public class SoftReg
    {
        private static readonly string regfile = Path.Combine(Path.GetDirectoryName(typeof(SoftReg).Assembly.Location), "regcode.txt");

        // the row of the version table (软件版本管理) for this software, null when the database can't be read
        public static DataRow GetVersionRow()
        {
            var dt = new Myclass().getDataTable("select * from 软件版本管理");
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Names are compared exactly and the first match wins. A null SoftName matches
                    // nothing, because ToString never yields null here.
                    if (row["软件名称"].ToString() == PublicRegVar.SoftName) return row;
                }
            }

            return null;
        }

        public bool CheckReg()
        {
            var row = GetVersionRow();
            if (row != null)
            {
                PublicRegVar.proinfo = new Proinfo {url_taobao = row["url_taobao"].ToString()};
            }

            // A saved code is read whole and checked with the server again, so when the server
            // can't be reached the check fails.
            return File.Exists(regfile) && Register(File.ReadAllText(regfile));
        }

        // asks the licence server about the code; when it accepts, saves the code and fills the registration
        public bool Register(string code)
        {
            try
            {
                var serializer = new JavaScriptSerializer();
                // Posts the JSON object {softname, code} with a timeout argument of 20 and no
                // client certificate.
                var answer = serializer.Deserialize<Dictionary<string, object>>(HttpService.Post(
                    serializer.Serialize(new {softname = PublicRegVar.SoftName, code}),
                    ConfigurationManager.AppSettings["regurl"], false, 20));
                // A missing key or an answer that isn't JSON throws and lands in the catch, so it
                // counts as a rejection.
                if (answer["code"].ToString() != "0") return false;
                PublicRegVar.orderid = answer["orderid"].ToString();
                PublicRegVar.SoftVersion = answer["SoftVersion"].ToString();
                PublicRegVar.time = answer["time"].ToString();
                // The code is written only after all three fields have been read, so a partial
                // answer leaves the file unchanged.
                File.WriteAllText(regfile, code);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

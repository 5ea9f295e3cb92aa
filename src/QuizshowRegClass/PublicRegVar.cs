/*
 * Registration state shared across the program. SoftName selects the version row and the licence
 * request. A successful Register fills orderid, SoftVersion and time.
 */
namespace QuizshowRegClass
{
    public class PublicRegVar
    {
        public static string SoftName;
        public static bool boolreg;
        public static string orderid;
        public static string SoftVersion;
        public static string time;
        public static Proinfo proinfo;
    }

    // the product's row in the version table
    public class Proinfo
    {
        public string url_taobao;
    }
}

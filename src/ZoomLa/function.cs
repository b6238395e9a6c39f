/*
 * Writes a message and a back link to url into the current response, then ends it; the error
 * variant produces identical output.
 */
using System.Web;

namespace ZoomLa.Common
{
    public class function
    {
        public static void WriteErrMsg(string msg, string url = "")
        {
            WriteSuccessMsg(msg, url);
        }
        public static void WriteSuccessMsg(string msg, string url)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Write(msg + "<a href=\"" + url + "\">返回</a>");
            response.End();
        }
    }
}
namespace ZoomLa.BLL.Helper
{
}

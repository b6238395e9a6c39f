// Stand-in for the CMS's administrator sign-in.
namespace ZoomLa.BLL
{
    public class B_Admin
    {
        public void CheckIsLogin()
        {
        }
        public bool ChkPermissions(string code)
        {
            return true;
        }
    }
}

/*
 * Admin page for the site's IP access restriction settings: the lock type, whitelist and
 * blacklist. Page_Load checks login and the "SiteConfig" permission, then fills the form from the
 * stored configuration. Button1_Click copies the form back into the configuration and saves it.
 * Each save outcome shows a message linking back to IPLockConfig.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using ZoomLa.Components;
using ZoomLa.Common;
using ZoomLa.BLL;
using ZoomLa.BLL.Helper;

public partial class ManageSite_SysTools_AccessRestriction : System.Web.UI.Page
{
    protected RadioButtonList LockIPType;
    protected Button Button1;
    protected HtmlForm form1;
    protected HtmlTextArea IpAscx1, IpAscx2;
    B_Admin badmin = new B_Admin();
    protected void Page_Load(object sender, EventArgs e)
    {
        badmin.CheckIsLogin();
        if (!badmin.ChkPermissions("SiteConfig"))
        {
            function.WriteErrMsg("没有权限进行此项操作");
        }
        // Fill the form only on the first request. Page_Load runs before the click handler, so
        // refilling on postback would overwrite the user's edits with the stored values before
        // they are saved.
        if (!IsPostBack)
        {
            this.LockIPType.SelectedValue = SiteConfig.IPLockConfig.LockIPType;
            this.IpAscx2.Value = SiteConfig.IPLockConfig.LockIPBlack;
            this.IpAscx1.Value = SiteConfig.IPLockConfig.LockIPWhite;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SiteConfigInfo config = SiteConfig.ConfigInfo();
        config.IPLockConfig.LockIPType = this.LockIPType.SelectedValue;
        // IpAscx1 holds the whitelist and IpAscx2 the blacklist, the same mapping Page_Load uses.
        config.IPLockConfig.LockIPWhite = this.IpAscx1.Value;
        config.IPLockConfig.LockIPBlack = this.IpAscx2.Value;
        try
        {
            new SiteConfig().Update(config);
            function.WriteSuccessMsg("<li>IP访问限定配置保存成功！</li>", "IPLockConfig.aspx");
        }
        catch (FileNotFoundException)
        {
            function.WriteErrMsg("<li>文件未找到！</li>", "IPLockConfig.aspx");
        }
        catch (UnauthorizedAccessException)
        {
            // Only missing-file and access-denied errors are caught here; any other exception from
            // Update propagates.
            function.WriteErrMsg("<li>检查您的服务器是否给配置文件或文件夹配置了写入权限。</li>", "IPLockConfig.aspx");
        }

    }
}

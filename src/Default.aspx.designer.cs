public partial class _Default
{

    protected global::System.Web.UI.WebControls.Label lblmsg;

    protected global::System.Web.UI.WebControls.Panel PanelMsg;

    protected global::System.Web.UI.UpdatePanel UpdatePanel3;

    protected global::System.Web.UI.WebControls.TextBox txtEncrypt;

    protected global::System.Web.UI.WebControls.TextBox txtResult;

    protected global::System.Web.UI.WebControls.Panel pnlBody;

    protected global::System.Web.UI.WebControls.LinkButton btnEncrypt;

    protected global::System.Web.UI.WebControls.LinkButton btnDecrypt;
}

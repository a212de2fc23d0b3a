<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
<title>Program</title>
<script>function Showalert() { document.getElementById('PanelMsg').style.display = 'block'; }</script>
</head>
<body>
<form runat="server">
<asp:ScriptManager runat="server" />
<asp:UpdatePanel ID="UpdatePanel3" runat="server">
<ContentTemplate>
<asp:Panel ID="PanelMsg" runat="server" style="display:none"><asp:Label ID="lblmsg" runat="server" /></asp:Panel>
<asp:Panel ID="pnlBody" runat="server">
<asp:TextBox ID="txtEncrypt" runat="server" />
<asp:LinkButton ID="btnEncrypt" runat="server" OnClick="Encrypt_Click">Encrypt</asp:LinkButton>
<asp:LinkButton ID="btnDecrypt" runat="server" OnClick="Decrypt_Click">Decrypt</asp:LinkButton>
<asp:TextBox ID="txtResult" runat="server" />
</asp:Panel>
</ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>

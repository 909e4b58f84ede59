<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="PolicyDetail" Src="~/PolicyDetail.ascx" %>
<script runat="server">
    protected void Policy_PolicyAdded(object sender, EventArgs e)
    {
        LegatoVDI_Web.Model.PolicyStruct policy = Policy.FormPolicy;
        Saved.Text = string.Format("Saved: ID {0}, name {1}, resolution {2}, permission {3}, "
            + "auto update {4}, sound {5}, clipboard {6}, drive {7}, performance {8}",
            policy.PolicyID, Server.HtmlEncode(policy.PolicyName), policy.Resolution,
            policy.Permission, policy.AutoUpdate, policy.Sound, policy.Clipboard, policy.Drive,
            policy.Performance);
    }
</script>
<html>
<body>
<form runat="server">
<uc:PolicyDetail ID="Policy" runat="server" OnPolicyAdded="Policy_PolicyAdded" />
<p><asp:Label ID="Saved" runat="server" /></p>
</form>
</body>
</html>

<%@ Control Language="C#" Inherits="View_Page_ServicePlan_UserControl_PolicyDetail" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<telerik:RadAjaxManagerProxy ID="AjaxManagerProxy" runat="server" />
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<p>Policy ID <telerik:RadTextBox ID="TextBoxPolicyID" runat="server" />
Name <telerik:RadTextBox ID="searchInput" runat="server" /></p>
<p>Permission <telerik:RadComboBox ID="ComboPermission" runat="server" />
Resolution <telerik:RadComboBox ID="ComboResolution" runat="server" />
Sound <telerik:RadComboBox ID="RadComboSound" runat="server" />
Auto update <telerik:RadComboBox ID="RadComboAutoUpdate" runat="server" /></p>
<p>Clipboard
<telerik:RadButton ID="RadioClipApply" runat="server" ToggleType="Radio" GroupName="Clip" AutoPostBack="true" Text="Apply" OnCheckedChanged="RadioClipApply_CheckedChanged" />
<telerik:RadButton ID="RadioClipNotApply" runat="server" ToggleType="Radio" GroupName="Clip" AutoPostBack="true" Text="Not Apply" Checked="true" />
<telerik:RadButton ID="RadioClipInh" runat="server" ToggleType="Radio" GroupName="Clip" AutoPostBack="true" Text="Inherit" />
<telerik:RadButton ID="RadioClipClient" runat="server" ToggleType="Radio" GroupName="Clip" AutoPostBack="true" Text="Client" />
<telerik:RadButton ID="CheckBtnClipDown" runat="server" ToggleType="CheckBox" Enabled="false" Text="Download" />
<telerik:RadButton ID="CheckBtnClipUpload" runat="server" ToggleType="CheckBox" Enabled="false" Text="Upload" /></p>
<p>Drive
<telerik:RadButton ID="RadioDriveApply" runat="server" ToggleType="Radio" GroupName="Drive" AutoPostBack="true" Text="Apply" OnCheckedChanged="RadioDriveApply_CheckedChanged" />
<telerik:RadButton ID="RadioDriveNotApply" runat="server" ToggleType="Radio" GroupName="Drive" AutoPostBack="true" Text="Not Apply" Checked="true" />
<telerik:RadButton ID="RadioDriveInh" runat="server" ToggleType="Radio" GroupName="Drive" AutoPostBack="true" Text="Inherit" />
<telerik:RadButton ID="RadioDriveClient" runat="server" ToggleType="Radio" GroupName="Drive" AutoPostBack="true" Text="Client" />
<telerik:RadButton ID="CheckBtnDriveDown" runat="server" ToggleType="CheckBox" Enabled="false" Text="Download" />
<telerik:RadButton ID="CheckBtnDriveUpload" runat="server" ToggleType="CheckBox" Enabled="false" Text="Upload" /></p>
<p>Performance
<telerik:RadButton ID="PerformRadioApply" runat="server" ToggleType="Radio" GroupName="Perform" AutoPostBack="true" Text="Apply" OnCheckedChanged="RadTApply_CheckedChanged" />
<telerik:RadButton ID="PerformRadioNotApply" runat="server" ToggleType="Radio" GroupName="Perform" AutoPostBack="true" Text="Not Apply" Checked="true" />
<telerik:RadButton ID="PerformRadioInh" runat="server" ToggleType="Radio" GroupName="Perform" AutoPostBack="true" Text="Inherit" />
<telerik:RadButton ID="PerformRadioClient" runat="server" ToggleType="Radio" GroupName="Perform" AutoPostBack="true" Text="Client" />
<telerik:RadButton ID="RadTogglePerWallPaper" runat="server" ToggleType="CheckBox" Enabled="false" Text="Wallpaper" />
<telerik:RadButton ID="RadTogglePerWinDrag" runat="server" ToggleType="CheckBox" Enabled="false" Text="Window drag" />
<telerik:RadButton ID="RadTogglePerAni" runat="server" ToggleType="CheckBox" Enabled="false" Text="Animation" />
<telerik:RadButton ID="RadTogglePerTheme" runat="server" ToggleType="CheckBox" Enabled="false" Text="Theme" />
<telerik:RadButton ID="RadTogglePerFontSmooth" runat="server" ToggleType="CheckBox" Enabled="false" Text="Font smoothing" /></p>
<telerik:RadButton ID="SaveBtn" runat="server" Text="Save" OnClick="SaveBtn_Click" />

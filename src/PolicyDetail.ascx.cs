/*
 * Edits one policy: it fills its combo boxes on first load, lets radio buttons turn the clipboard,
 * drive and performance sub-option toggles on or off, and raises PolicyAdded on save once a name
 * is entered. The FormPolicy getter reads the controls back into a stored policy value. It maps
 * combo text to codes through the model helpers, and maps radio and toggle states to integer codes
 * through the two encoding methods. A caller can assign FormPolicy first, and any field the form
 * does not cover keeps the value last assigned.
 */
using System;

using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;


public class View_Page_ServicePlan_UserControl_PolicyDetail : System.Web.UI.UserControl
{
    protected RadAjaxManagerProxy AjaxManagerProxy;
    protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    protected RadTextBox searchInput;
    protected RadTextBox TextBoxPolicyID;
    protected RadButton SaveBtn;
    protected RadComboBox ComboPermission;
    protected RadComboBox ComboResolution;
    protected RadComboBox RadComboSound;
    protected RadComboBox RadComboAutoUpdate;
    protected RadButton RadioClipApply;
    protected RadButton RadioClipNotApply;
    protected RadButton RadioClipInh;
    protected RadButton RadioClipClient;
    protected RadButton RadioDriveApply;
    protected RadButton RadioDriveNotApply;
    protected RadButton RadioDriveInh;
    protected RadButton RadioDriveClient;
    protected RadButton CheckBtnClipDown;
    protected RadButton CheckBtnClipUpload;
    protected RadButton CheckBtnDriveDown;
    protected RadButton CheckBtnDriveUpload;
    protected RadButton PerformRadioApply;
    protected RadButton PerformRadioNotApply;
    protected RadButton PerformRadioInh;
    protected RadButton PerformRadioClient;
    protected RadButton RadTogglePerWallPaper;
    protected RadButton RadTogglePerWinDrag;
    protected RadButton RadTogglePerAni;
    protected RadButton RadTogglePerTheme;
    protected RadButton RadTogglePerFontSmooth;

    /// <summary>
    /// Defaults to true until a caller sets isPageDetail.
    /// </summary>
    private bool ispageDetail = true;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    public event EventHandler PolicyAdded;

    /// <summary>
    /// Assigned through FormPolicy and overwritten field by field on every read of it.
    /// </summary>
    private LegatoVDI_Web.Model.PolicyStruct formPolicy;
    public LegatoVDI_Web.Model.PolicyStruct FormPolicy
    {
        get
        {
            // An empty ID box leaves PolicyID as last assigned. Non-numeric text makes
            // Convert.ToInt32 throw FormatException.
            if(!string.IsNullOrEmpty(TextBoxPolicyID.Text))
                formPolicy.PolicyID = Convert.ToInt32(TextBoxPolicyID.Text);
            formPolicy.PolicyName = searchInput.Text;
            formPolicy.Resolution = LegatoVDI_Web.Model.PolicyResolution.StringToInt(ComboResolution.Text);
            formPolicy.Permission = LegatoVDI_Web.Model.PolicyPermission.StringToInt(ComboPermission.Text);
            formPolicy.AutoUpdate = LegatoVDI_Web.Model.PolicyBool.StringToInt(RadComboAutoUpdate.Text);
            formPolicy.Sound = LegatoVDI_Web.Model.PolicyBool.StringToInt(RadComboSound.Text);
            // Clipboard and drive share one encoding, so a stored value decodes the same way for
            // either setting.
            formPolicy.Clipboard =
                StringToIntFileType(RadioClipApply.Checked,
                    RadioClipNotApply.Checked,
                    RadioClipInh.Checked,
                    RadioClipClient.Checked,
                    CheckBtnClipDown.Checked,
                    CheckBtnClipUpload.Checked);
            formPolicy.Drive =
                StringToIntFileType(RadioDriveApply.Checked,
                    RadioDriveNotApply.Checked,
                    RadioDriveInh.Checked,
                    RadioDriveClient.Checked,
                    CheckBtnDriveDown.Checked,
                    CheckBtnDriveUpload.Checked);
            formPolicy.Performance =
                StringToIntPerformanceType(PerformRadioApply.Checked,
                    PerformRadioNotApply.Checked,
                    PerformRadioInh.Checked,
                    PerformRadioClient.Checked,
                    RadTogglePerWallPaper.Checked,
                    RadTogglePerWinDrag.Checked,
                    RadTogglePerAni.Checked,
                    RadTogglePerTheme.Checked,
                    RadTogglePerFontSmooth.Checked);
            return formPolicy;
        }
        set
        {
            formPolicy = value;
        }
    }

    /// <summary>
    /// Checks run in a fixed order, and the first match wins: Not Apply gives 0, Inherit gives
    /// 1024, Client gives 2048. Otherwise the download and upload toggles are summed as bit flags.
    /// For example, with Inherit and Client both checked the result is 1024, and with only upload
    /// checked it is 2.
    /// </summary>
    public int StringToIntFileType(bool apply,
        bool notApply,
        bool inh,
        bool client,
        bool down, bool up
        )
    {
        int value = 0;
        if (notApply)
        {
            return value;
        }
        if (inh)
        {
            return 1024;
        }
        if (client)
        {
            return 2048;
        }
        // Download is bit 1 and upload adds bit 2, so both together give 3.
        if (down)
        {
            value = 1;
        }
        if (up)
        {
            value += 2;
        }
        return value;
    }
    /// <summary>
    /// Uses the same precedence as the file-type encoding: 0, then 1024, then 2048. Otherwise the
    /// five toggles are summed as flags: wallpaper 1, window drag 2, menu animation 4, theme 8,
    /// font smoothing 16. For example, wallpaper plus theme plus font smoothing gives 25. The
    /// largest flag sum is 31, so it never collides with the 1024 or 2048 codes.
    /// </summary>
    public int StringToIntPerformanceType(bool apply,
        bool notApply,
        bool inh,
        bool client,
        bool WallPaper,
        bool WDrag,
        bool MenuAni,
        bool Theme,
        bool FontSmooth
        )
    {
        int value = 0;
        if (notApply)
        {
            return value;
        }
        if (inh)
        {
            return 1024;
        }
        if (client)
        {
            return 2048;
        }
        if (WallPaper)
        {
            value = 1;
        }
        if (WDrag)
        {
            value += 2;
        }
        if (MenuAni)
        {
            value += 4;
        }
        if (Theme)
        {
            value += 8;
        }
        if (FontSmooth)
        {
            value += 16;
        }

        return value;
    }
    public bool isPageDetail
    {
        set { ispageDetail = value; }
        get { return ispageDetail; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The combos are bound on the first load only: a postback keeps their lists in view state
        // and their selections from the posted form.
        if (IsPostBack)
            return;
        // Sound and auto-update share the same on/off list, so both are decoded by
        // PolicyBool.StringToInt in FormPolicy.
        ComboPermission.DataSource = LegatoVDI_Web.Model.PolicyString.AuthPolicy;
        ComboPermission.DataBind();
        ComboResolution.DataSource = LegatoVDI_Web.Model.PolicyString.ResolutionPolicy;
        ComboResolution.DataBind();
        RadComboSound.DataSource = LegatoVDI_Web.Model.PolicyString.EnablePolicy;
        RadComboSound.DataBind();
        RadComboAutoUpdate.DataSource = LegatoVDI_Web.Model.PolicyString.EnablePolicy;
        RadComboAutoUpdate.DataBind();
    }

    /// <summary>
    /// Keeps the performance toggles editable only while their group is set to Apply.
    /// </summary>
    protected void EnablePerformCheckbox(bool isEnable)
    {
        RadTogglePerWallPaper.Enabled = isEnable;
        RadTogglePerWinDrag.Enabled = isEnable;
        RadTogglePerAni.Enabled = isEnable;
        RadTogglePerTheme.Enabled = isEnable;
        RadTogglePerFontSmooth.Enabled = isEnable;
    }
    protected void EnableClipCheckbox(bool isEnable)
    {
        CheckBtnClipDown.Enabled = isEnable;
        CheckBtnClipUpload.Enabled = isEnable;
    }
    protected void EnableDriveCheckbox(bool isEnable)
    {
        CheckBtnDriveDown.Enabled = isEnable;
        CheckBtnDriveUpload.Enabled = isEnable;
    }

    /// <summary>
    /// The sub-option toggles follow the Apply radio's state after each change. This handler runs
    /// only when the Apply radio itself changes state.
    /// </summary>
    protected void RadTApply_CheckedChanged(object sender, EventArgs e)
    {
        EnablePerformCheckbox(PerformRadioApply.Checked);
    }

    /// <summary>
    /// Clipboard counterpart of the performance handler: the download and upload toggles are
    /// editable only while Apply is checked.
    /// </summary>
    protected void RadioClipApply_CheckedChanged(object sender, EventArgs e)
    {
        EnableClipCheckbox(RadioClipApply.Checked);
    }

    /// <summary>
    /// Drive counterpart of the same rule.
    /// </summary>
    protected void RadioDriveApply_CheckedChanged(object sender, EventArgs e)
    {
        EnableDriveCheckbox(RadioDriveApply.Checked);
    }

    protected void ComboPermission_ItemsRequested(object sender, RadComboBoxItemsRequestedEventArgs e)
    {
    }
    /// <summary>
    /// Passes whenever the policy name box is non-empty. Text made only of spaces still passes.
    /// </summary>
    protected bool CheckInvalidConfirm() 
    {
        if (string.IsNullOrEmpty(searchInput.Text))
        {
            return false;
        }
        return true;
    }
    protected void RadBtnAddPolicy_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Raises PolicyAdded with the button's own sender and arguments. A subscriber can then read
    /// FormPolicy to get the entered values. When the name is empty, nothing happens and no message
    /// is shown.
    /// </summary>
    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        if (CheckInvalidConfirm())
            PolicyAdded(sender, e);
    }
}

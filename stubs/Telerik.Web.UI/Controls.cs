// Stand-in for the Telerik.Web.UI controls, which no registry serves: only what the policy form
// uses, built on System.Web's own controls. No AJAX: every postback is a whole page.
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTextBox : TextBox
    {
    }

    /// <summary>
    /// Unlike Telerik's RadComboBox, this stub has no ItemsRequested event or load-on-demand,
    /// because it is only a DropDownList.
    /// </summary>
    public class RadComboBox : DropDownList
    {
    }

    /// <summary>
    /// This stub carries no data, while Telerik's version of these event args exposes the typed
    /// Text and NumberOfItems.
    /// </summary>
    public class RadComboBoxItemsRequestedEventArgs : EventArgs
    {
    }

    public class RadAjaxManagerProxy : Control
    {
    }

    public class RadAjaxLoadingPanel : Control
    {
    }

    public enum ButtonToggleType
    {
        None,
        CheckBox,
        Radio
    }

    /// <summary>
    /// A push button raising Click or, by ToggleType, a check-box or radio toggle whose Checked
    /// state comes from the posted form. A disabled toggle is not posted and keeps its state.
    /// </summary>
    public class RadButton : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        public event EventHandler Click;
        public event EventHandler CheckedChanged;
        public ButtonToggleType ToggleType { get; set; }
        public string Text { get; set; }
        public string GroupName { get; set; }
        public bool AutoPostBack { get; set; }

        public bool Checked
        {
            get { return ViewState["Checked"] != null && (bool)ViewState["Checked"]; }
            set { ViewState["Checked"] = value; }
        }

        private string PostName
        {
            get { return ToggleType == ButtonToggleType.Radio ? GroupName : UniqueID; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (ToggleType != ButtonToggleType.None)
                Page.RegisterRequiresPostBack(this);
        }

        /// <summary>
        /// This stub writes a plain input with a label, while Telerik's RadButton renders its own
        /// styled markup driven by client script.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            bool toggle = ToggleType != ButtonToggleType.None;
            writer.AddAttribute(HtmlTextWriterAttribute.Type,
                toggle ? ToggleType.ToString().ToLowerInvariant() : "submit");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostName);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, toggle ? UniqueID : Text);
            if (Checked)
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            if (!Enabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (AutoPostBack)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "this.form.submit()");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            if (toggle)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.For, ClientID);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.WriteEncodedText(Text);
                writer.RenderEndTag();
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (ToggleType == ButtonToggleType.None)
            {
                Page.RegisterRequiresRaiseEvent(this);
                return false;
            }
            bool posted = postCollection[PostName] == UniqueID;
            if (!Enabled || posted == Checked)
                return false;
            Checked = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            if (CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }
}

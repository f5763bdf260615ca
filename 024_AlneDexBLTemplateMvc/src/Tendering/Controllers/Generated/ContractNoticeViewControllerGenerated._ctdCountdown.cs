/*
 * Builds the contract notice view's toolbar close button, back link and countdown, and supplies
 * the title text that depends on the current perspective. Each element initializer creates its
 * element only while the backing field is still null, so calling it again keeps the first
 * instance. Visibility and values are passed as delegates over Model, so they are worked out each
 * time the delegate runs rather than fixed when the element is built. InitializeElements runs base
 * initialization, then the main form and countdown initializers, then the after-initialization
 * hook; it does not call the toolbar initializers.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Annotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MasterPages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Element = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Stays null until InitializeCountdownElement runs; its null check depends on that.
        /// </summary>
        protected MVCViewCountdown _ctdCountdown;



        

        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
{
if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
{
StringValueWrapper staticCaptionnClosePopUp = new StringValueWrapper("Close");
// Shown when the model asks for popup display or this is a support controller. One caption wrapper
// serves as both text and help text.
this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }), ParentElement = this._tbToolBarPlaceHolder, HelpText = staticCaptionnClosePopUp, Text = staticCaptionnClosePopUp };
// Only a format wrapper has values to hand to the client: each value becomes a pair with an empty
// key, and a missing value becomes an empty string. For example, values "3" and missing give
// [{key:"", value:"3"}, {key:"", value:""}].
if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var stringFormatWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
    foreach (var val in stringFormatWrapper.Values)
    {
    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
    }
    // The click trigger that calls the client method CloseModalSupportView is added inside the
    // null guard, so it is registered only once.
    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
} this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
}
}


public virtual void InitializeToolBarPlaceHolderBackElement()
{
if (this._tbToolBarPlaceHolderLnkBack == null)
{
// The link never opens a new window. Its click trigger sends the user back to
// Model.PreviousContextUrl, and that value is read when the trigger fires.
this._tbToolBarPlaceHolderLnkBack = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.nullCancel") { Controller = this, Id = "tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = this._tbToolBarPlaceHolder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }) };
if (this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var stringFormatWrapper = this._tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
    foreach (var val in stringFormatWrapper.Values)
    {
    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
    }
    this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
} this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this , Referer = delegate { return Model.PreviousContextUrl; } });
}
}


public virtual void InitializeCountdownElement()
{
if (this._ctdCountdown == null)
{
// Operator precedence makes the rule: the date has a value AND (there is no current notice OR (the
// state is not Suspended AND IsSuspended is not true)). A missing IsSuspended counts as not
// suspended. For example, a notice in another state with IsSuspended unset shows the countdown
// whenever the date is set. The unit labels are translated and fall back to "days", "hours",
// "mins" and "secs".
this._ctdCountdown = new MVCViewCountdown() { Controller = this, Id = "ctdCountdown", ValueNode = delegate { return Model.ConvertedDatetime; }, IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.ConvertedDatetime.HasValue && (!Model.CurrentNotice.HasValue || !object.Equals(Model.CurrentNotice.Value.ContractNoticeState.Value , Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Suspended) && (!Model.CurrentNotice.Value.IsSuspended.HasValue || !Model.CurrentNotice.Value.IsSuspended.Value.Value)); }), DaysText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText",
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Page,
DefaultValue = new StringValueWrapper("days"),
}, HoursText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText",
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Page,
DefaultValue = new StringValueWrapper("hours"),
}, MinutesText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText",
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Page,
DefaultValue = new StringValueWrapper("mins"),
}, SecondsText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText",
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Page,
DefaultValue = new StringValueWrapper("secs"),
}, };
// The model node is tagged with the same name as the element Id, but only when the node exists and
// is enabled. ReferenceEquals checks for null without using any overloaded equality operator.
if (!object.ReferenceEquals(Model.ConvertedDatetime, null) && Model.ConvertedDatetime.IsEnabled)
{
var identifier = new MVCViewElementNodeIdentifier(Model.ConvertedDatetime);
identifier.Name = "ctdCountdown";
Model.ConvertedDatetime.NodeId = identifier;
}
// ViewData gets the element only when it is first created, because this line sits inside the null
// guard.
ViewData["ctdCountdown"] =  _ctdCountdown;
}
}

/// <summary>
/// Base initialization runs first so that the hook on the last line sees every element in place.
/// </summary>
public override void InitializeElements()
{
  base.InitializeElements();
//InitializeElements
InitializeMainFormElement();
InitializeCountdownElement();
this.OnAfterInitializeElements();
}

/// <summary>
/// Does nothing by default; an override can adjust the flat tree it receives.
/// </summary>
protected virtual void OnAfterAwardDetailFTElementHasInitialized(MVCViewFlatTree element)
    {
}

/// <summary>
/// Returns null for any perspective other than Default and any key other than "Title". For Default
/// with "Title" it returns "Contract Notice Detail" and, when an element is given, sets that
/// element's translation sentence code.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
{
    IValueWrapper<string> result = null;
    var i = Model.CurrentPerspective;
    
    if (i == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewPerspectiveEnum.Default && key == ("Title"))
    { result = new StringValueWrapper("Contract Notice Detail"); if (element != null) { element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeView.Default_Title"); } }  
        return result;
}

/// <summary>
/// Follows the same rule as the title value, but gives an empty string for Default with "Title" and
/// null otherwise, so callers must handle null.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{
    IValueWrapper<string> result = null;
    var i = Model.CurrentPerspective;
    
    if (i == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewPerspectiveEnum.Default && key == ("Title"))
    { result = new StringValueWrapper(""); }  
        return result;
}

/// <summary>
/// Works like the help text lookup: an empty string for Default with "Title", otherwise null.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{
    IValueWrapper<string> result = null;
    var i = Model.CurrentPerspective;
    
    if (i == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewPerspectiveEnum.Default && key == ("Title"))
    { result = new StringValueWrapper(""); }  
        return result;
}



    }
}

/*
 * Builds the search-form controls for certificate request criteria: three text boxes, one select
 * and one date-time box. Each initializer creates its control at most once, guarded by a null
 * check on its backing field. It binds the control to a node of Model.SearchCriteria.Value, both
 * through a ValueNode lambda and, for most controls, a Value taken right away. It then links that
 * node back to the control through an MVCViewElementNodeIdentifier that carries the label text,
 * and publishes the finished control in ViewData under its Name. Model and its SearchCriteria
 * value must be set before any initializer runs.
 */
#pragma warning disable
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
	{

		#region Initializer for: AllWords2SearchAdvancedElement

public virtual void InitializeAllWords2SearchAdvancedElement()
{
    // The early return makes repeated calls harmless: the first call's control, label and ViewData
    // entry stay in place, and the model node keeps its first NodeId.
    if (_txtAllWords2SearchAdvanced != null) return;
    // One empty wrapper serves as both HelpText and Title, so both get the same empty text.
    IValueWrapper<string> helpText = new StringValueWrapper("");
_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.CertificateRequestManagementBulkAction.txtAllWords2SearchAdvanced")
 {
  Controller = this,
Id = "txtAllWords2SearchAdvanced",
Name = "txtAllWords2SearchAdvanced",
             ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
 HelpText = helpText,  Title = helpText, Value =             (IValueWrapper<string>)Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80    };
   // The identifier wraps the same node it is then stored on as NodeId, so code holding only the
   // node can reach the element's name and label.
   var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
   identifier.Name = "txtAllWords2SearchAdvanced";
   Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
   identifier.Label = new StringValueWrapper("...all these words");
   // The label element's Text is the same wrapper as identifier.Label, so a change to that
   // wrapper's text shows in both places.
   var label = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.txtAllWords2SearchAdvanced")
   {
    Id = "AllWords2SearchAdvancedLabel",
    Controller = this,
    Text = identifier.Label
   };
   _txtAllWords2SearchAdvanced.AssociatedLabel = label;
 // The ViewData key equals the control's Id and Name, which lets the view fetch it by that string.
 ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
}
#endregion

#region Initializer for: NameElement

public virtual void InitializeNameElement()
{
    if (_txtName != null) return;
    IValueWrapper<string> helpText = new StringValueWrapper("");
_txtName = new MVCViewTextBox("Community.Users.CertificateRequestManagementBulkAction.txtName")
 {
  Controller = this,
Id = "txtName",
Name = "txtName",
             ValueNode = () => Model.SearchCriteria.Value.Name,
 HelpText = helpText,  Title = helpText, Value =             (IValueWrapper<string>)Model.SearchCriteria.Value.Name, MaxLength = 100    };
   var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
   identifier.Name = "txtName";
   Model.SearchCriteria.Value.Name.NodeId = identifier;
   identifier.Label = new StringValueWrapper("Name");
   var label = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.txtName")
   {
    Id = "NameLabel",
    Controller = this,
    Text = identifier.Label
   };
   _txtName.AssociatedLabel = label;
 ViewData["txtName"] = _txtName;
}
#endregion

#region Initializer for: UsercodeElement

public virtual void InitializeUsercodeElement()
{
    if (_txtUsercode != null) return;
    IValueWrapper<string> helpText = new StringValueWrapper("");
_txtUsercode = new MVCViewTextBox("Community.Users.CertificateRequestManagementBulkAction.txtUsercode")
 {
  Controller = this,
Id = "txtUsercode",
Name = "txtUsercode",
             ValueNode = () => Model.SearchCriteria.Value.Usercode,
 HelpText = helpText,  Title = helpText, Value =             (IValueWrapper<string>)Model.SearchCriteria.Value.Usercode, MaxLength = 100    };
   var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Usercode);
   identifier.Name = "txtUsercode";
   Model.SearchCriteria.Value.Usercode.NodeId = identifier;
   identifier.Label = new StringValueWrapper("User Code");
   var label = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.txtUsercode")
   {
    Id = "UsercodeLabel",
    Controller = this,
    Text = identifier.Label
   };
   _txtUsercode.AssociatedLabel = label;
 ViewData["txtUsercode"] = _txtUsercode;
}
#endregion

#region Initializer for: RequestStateElement

public virtual void InitializeRequestStateElement()
{
    if (_selRequestState != null) return;
    IValueWrapper<string> helpText = new StringValueWrapper("");
// The ItemCreator turns each entry of Model.CertificateRequestStates into an option: its text is
// the state's name, its value is the state's integer, for example a state whose underlying number
// is 3 gives value "3". An option is marked selected only when the criterion has a value equal to
// that entry's state, so an empty criterion selects nothing.
_selRequestState = new MVCViewSelect("Community.Users.CertificateRequestManagementBulkAction.selRequestState")
 {
  Controller = this,
Id = "selRequestState",
Name = "selRequestState",
             ValueNode = () => Model.SearchCriteria.Value.RequestState,
 HelpText = helpText,  Title = helpText,  LoadMSDropdownScript = false,
 DropDownOrientation = default(MVCViewEnumDropDownOrientation), ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CertificateRequestStateValueNode, CertificateRequestStateDataContract?>(Model.CertificateRequestStates, (itemRequestState) => { return new MVCViewOption("Community.Users.CertificateRequestState." +  itemRequestState.Value.ToString())         {         Text = new StringValueWrapper(itemRequestState.Value.ToString()), Value = new StringValueWrapper(((int)itemRequestState.Value.Value).ToString()), Selected = Model.SearchCriteria.Value.RequestState.HasValue && Model.SearchCriteria.Value.RequestState.Value.Equals(itemRequestState.Value)         };        }        )     };
// Each option's resource key is this code followed by a dot and the state's name, so this screen
// code is registered with IncludedScreenCodes alongside the control's own.
IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestState");
   var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestState);
   identifier.Name = "selRequestState";
   Model.SearchCriteria.Value.RequestState.NodeId = identifier;
   identifier.Label = new StringValueWrapper("Request State");
   var label = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.selRequestState")
   {
    Id = "RequestStateLabel",
    Controller = this,
    Text = identifier.Label
   };
   _selRequestState.AssociatedLabel = label;
 ViewData["selRequestState"] = _selRequestState;
}
#endregion

#region Initializer for: DateFromElement

public virtual void InitializeDateFromElement()
{
    if (_dtmbDateFrom != null) return;
    // Unlike the other controls, this box uses "Date From" as both help text and title.
    IValueWrapper<string> helpText = new StringValueWrapper("Date From");
_dtmbDateFrom = new MVCViewDateTimeBox("Community.Users.CertificateRequestManagementBulkAction.dtmbDateFrom")
 {
  Controller = this,
Id = "dtmbDateFrom",
Name = "dtmbDateFrom",
             ValueNode = () => Model.SearchCriteria.Value.DateFrom,
 HelpText = helpText,  Title = helpText,               Value = Model.SearchCriteria.Value.DateFrom     };
// ValidateWorkingHours is evaluated once here and its result is frozen in a BooleanValueWrapper;
// the string argument is the model path with its dots replaced by underscores.
_dtmbDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDateFrom, "Model_SearchCriteria_DateFrom"));
   var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DateFrom);
   identifier.Name = "dtmbDateFrom";
   Model.SearchCriteria.Value.DateFrom.NodeId = identifier;
   identifier.Label = new StringValueWrapper("Date From");
   var label = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.dtmbDateFrom")
   {
    Id = "DateFromLabel",
    Controller = this,
    Text = identifier.Label
   };
   _dtmbDateFrom.AssociatedLabel = label;
  // Publishing happens last, after the label is attached, so the ViewData entry holds a fully set
  // up control.
  ViewData["dtmbDateFrom"] = _dtmbDateFrom;
}
#endregion

	}
}
#pragma warning restore

/*
 * Builds, on first use, the view elements for the member-in lookup and for the state and gender
 * drop-downs of this bulk-action screen's search criteria. The lookup parts are a hidden value, a
 * text box, a popup button and a per-row friendly-id span. Each field-backed Initialize method
 * builds its element only while the field is still null, so later calls keep the first instance.
 * The member-in elements take _lkpMemberIn as their parent, so that field needs to be set before
 * they are built. Elements read their model nodes through ValueNode lambdas, enabled nodes get a
 * NodeId naming the element that edits them, and the two selects are also placed in ViewData under
 * their ids.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Messaging;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Web;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.Translator.Services.Contracts;
    using System.Transactions;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Generated;
    using AlneDex.Mvc.Community.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel> {

        /// <summary>
        /// Creates the hidden input that carries the member-in criteria node.
        /// </summary>
        public virtual void InitializeMemberInHiddenElement() {
            if (_hdnMemberInHidden == null) {
                // No view metadata for MVCViewHidden
                _hdnMemberInHidden = new MVCViewHidden() {
                    Controller = this, 
                    Id = "hdnMemberInHidden", 
                    Name="hdnMemberInHidden",
                    ValueNode = () => Model.SearchCriteria.Value.MemberIn, 
                    ParentElement = _lkpMemberIn, 
                    Value = Model.SearchCriteria.Value.MemberIn
                };

                // Only a present, enabled node is tagged. If SearchCriteria has no value or
                // MemberIn is null or disabled, the element is still built but the node gets no
                // NodeId.
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MemberIn != null && Model.SearchCriteria.Value.MemberIn.IsEnabled) {
                    var memberInIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MemberIn);
                    // The identifier takes the text box's name, not hdnMemberInHidden, so the
                    // hidden node and the text node both carry the name txtMemberInText.
                    memberInIdentifier.Name = "txtMemberInText";
                    Model.SearchCriteria.Value.MemberIn.NodeId = memberInIdentifier;
                }
            }
        }

        public virtual void InitializeMemberInTextElement() {
            if (_txtMemberInText == null) {
                // A single empty wrapper serves as both HelpText and Title, so the two properties
                // share one instance.
                StringValueWrapper memberInHelpText = new StringValueWrapper("");
                _txtMemberInText = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtMemberInText") {
                    Controller = this, 
                    Id = "txtMemberInText", 
                    Name="txtMemberInText",
                    ValueNode = () => Model.MemberInText, 
                    ParentElement = _lkpMemberIn, 
                    HelpText = memberInHelpText, 
                    Title = memberInHelpText, 
                    Value = Model.MemberInText};

                // Applies the same enabled check to MemberInText and tags it with the same
                // txtMemberInText name as the hidden node.
                if(Model.MemberInText != null && Model.MemberInText.IsEnabled) {
                    var memberInTextIdentifier = new MVCViewElementNodeIdentifier(Model.MemberInText);
                    memberInTextIdentifier.Name = "txtMemberInText";
                    Model.MemberInText.NodeId = memberInTextIdentifier;
                }
            }
        }

        public virtual void InitializeMemberInButtonElement() {
            if (_btnMemberInButton == null) {
                // No view metadata for MVCViewButton
                _btnMemberInButton = new MVCViewButton() {
                    Controller = this, 
                    Id = "btnMemberInButton", 
                    ParentElement = _lkpMemberIn};

                // The initializer sets no Text, so this branch runs only when the button's own
                // default Text is a StringFormatValueWrapper.
                if (_btnMemberInButton.Text is StringFormatValueWrapper) {
                    var sentencetArguments = new List<object>();
                    var buttonTextFormat = _btnMemberInButton.Text as StringFormatValueWrapper;
                    // Each format argument becomes a {key:"String", value:...} entry, with an
                    // empty string for an argument that has no value. For example, arguments "A"
                    // and an empty one give [{key:"String",value:"A"},{key:"String",value:""}].
                    foreach (var argument in buttonTextFormat.Values) {
                        sentencetArguments.Add(new { key = "String", value = argument.HasValue ?
                        argument.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues attribute so the client
                    // can read the sentence arguments.
                    _btnMemberInButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetArguments);
                }
                (_btnMemberInButton.OnClick).Add(new MVCViewElementOpenPopupViewTrigger {//View metadata:OnClick, No view metada
                    AreaName = "Companies",//View metadata:Construct-AreaName, No view metada
                    ControllerName = "CompanySearchView", //View metadata:Construct-ControllerName, No view metada
                    ActionName = "Single",//View metadata:Construct-ActionName, No view metada
                    ShowScrollBars = true,//View metadata:Construct-ShowScrollBars, No view metada
                    PopupResizable = true,//View metadata:PopupResizable, No view metada
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Users", "UserManagementBulkAction", "MemberInSingleSelected", false)});//View metadata:CallBackUrl, No view metada
                // The click trigger above opens Companies/CompanySearchView/Single as a resizable
                // popup with scroll bars. Its callback URL points to this controller's
                // MemberInSingleSelected action under the current model key. This call then
                // applies the service-action configuration for the same CompanySearchView.Single
                // pair to the button.
                GetServiceActionConfiguration(new [] { "CompanySearchView.Single" }, _btnMemberInButton);//View metadata:Construct-ServiceAction, No view metada
            }
        }

        /// <summary>
        /// Unlike the other methods, this one keeps no field and returns a new span on every call.
        /// The row index keeps ids unique, so row 3 gives spnMemberInLookupSpanFriendlyId_3.
        /// </summary>
        public virtual MVCViewSpan InitializeMemberInLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxMemberInAutoComplete) {
            // The text is the item's inner value wrapper only when the item and that inner value
            // both have values; otherwise it is null and the format branch below is skipped.
            var spnMemberInLookupSpanFriendlyIdspan = new MVCViewSpan(null) {
                Controller = this, 
                Id = string.Format("spnMemberInLookupSpanFriendlyId_{0}", rowIdxMemberInAutoComplete), 
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
                };
            // Serializes format arguments into data-sentencevalues the same way as the member-in
            // button.
            if (spnMemberInLookupSpanFriendlyIdspan.Text is StringFormatValueWrapper) {
                var sentencetArguments = new List<object>();
                var spanTextFormat = spnMemberInLookupSpanFriendlyIdspan.Text as StringFormatValueWrapper;
                foreach (var argument in spanTextFormat.Values) {
                    sentencetArguments.Add(new { key = "String", value = argument.HasValue ?
                    argument.Value : string.Empty });
                }
                spnMemberInLookupSpanFriendlyIdspan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetArguments);
            }// No view metadata for MVCViewSpan
            return spnMemberInLookupSpanFriendlyIdspan;
        }

        /// <summary>
        /// Builds the status drop-down from Model.BaseStates, one option per state.
        /// </summary>
        public virtual void InitializeStateElement() {
            if (_selState == null) {
                StringValueWrapper stateHelpText = new StringValueWrapper("");
                // Each option's resource key ends in the state value, its text is the value's
                // ToString, and its value is the integer cast, so a state whose integer is 2 posts
                // "2". An option is selected when the criteria's State node is not null and holds
                // an equal value.
                _selState = new MVCViewSelect("Community.Users.UserManagementBulkAction.selState") {
                    Controller = this, 
                    Id = "selState", 
                    Name="selState",
                    ValueNode = () => Model.SearchCriteria.Value.State, 
                    HelpText = stateHelpText, 
                    Title = stateHelpText, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DownLeft, 
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, (itemState) => new MVCViewOption(string.Format("CommonLibrary.Common.BaseState.{0}", itemState.Value)){//View metadata:Key, No view metada
                        Text = new StringValueWrapper(itemState.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.State != null && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)})};

                // Records the BaseState screen code once, as AddIfNew skips a code already in the
                // list, so the option keys above can be resolved.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                // There is no HasValue, null or IsEnabled check here, unlike the member-in nodes,
                // so SearchCriteria must have a value with a non-null State when this runs.
                var stateIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                stateIdentifier.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = stateIdentifier;
                // The label text "Status" is set on the identifier, and the label element reuses
                // that wrapper. The label's resource key comes from the UserManagement screen, not
                // UserManagementBulkAction.
                stateIdentifier.Label = new StringValueWrapper(@"Status");
                var stateLabel = new MVCViewLabel("Community.Users.UserManagement.selState") { Id = "StateLabel", Controller = this, Text = stateIdentifier.Label};
                _selState.AssociatedLabel = stateLabel;
                // Storing the select under its id lets the view fetch it by the name selState.
                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Works like InitializeStateElement, but its options come from Model.Genderss with keys
        /// under Community.Users.Genders.
        /// </summary>
        public virtual void InitializeGenderElement() {
            if (_selGender == null) {
                StringValueWrapper genderHelpText = new StringValueWrapper("");
                _selGender = new MVCViewSelect("Community.Users.UserManagementBulkAction.selGender") {
                    Controller = this, 
                    Id = "selGender", 
                    Name="selGender",
                    ValueNode = () => Model.SearchCriteria.Value.Gender, 
                    HelpText = genderHelpText, 
                    Title = genderHelpText, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DownLeft, 
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<GendersValueNode, GendersDataContract?>(Model.Genderss, (itemGender) => new MVCViewOption(string.Format("Community.Users.Genders.{0}", itemGender.Value)){//View metadata:Key, No view metada
                        Text = new StringValueWrapper(itemGender.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemGender.Value.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.Gender != null && Model.SearchCriteria.Value.Gender.Value.Equals(itemGender.Value)})};

                // Registers the Genders screen code once, so the gender option keys can be
                // resolved.
                IncludedScreenCodes.AddIfNew("Community.Users.Genders");
                var genderIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Gender);
                genderIdentifier.Name = "selGender";
                // As with State, this needs SearchCriteria to have a value and a non-null Gender
                // node, since nothing checks them first.
                Model.SearchCriteria.Value.Gender.NodeId = genderIdentifier;
                genderIdentifier.Label = new StringValueWrapper(@"Gender");
                var genderLabel = new MVCViewLabel("Community.Users.UserManagement.selGender") { Id = "GenderLabel", Controller = this, Text = genderIdentifier.Label};
                _selGender.AssociatedLabel = genderLabel;
                // The select is placed in ViewData under selGender, next to selState.
                ViewData["selGender"] = _selGender;
            }
        }
    }
}

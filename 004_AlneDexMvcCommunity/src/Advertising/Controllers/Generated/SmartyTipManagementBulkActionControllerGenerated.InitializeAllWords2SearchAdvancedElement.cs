/*
 * Builds the view elements for the search-criteria part of a bulk-action screen: three text boxes,
 * one hidden field and one status drop-down, with labels where they have them. Each Initialize
 * method runs only while its backing field is null. It creates the element and binds it to a node
 * under Model.SearchCriteria.Value, both through a ValueNode lambda and by assigning Value
 * directly. It then stores the element in the field, writes a node identifier back onto the model
 * node, and publishes the element in ViewData under its Name. The methods share Model, ViewData
 * and these fields, and none calls another. Model.SearchCriteria must hold a value first, because
 * each method reads .Value without a guard.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region SmartyTipManagementBulkActionControllerGenerated

    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {

        public  virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes repeated calls do nothing: the first element and its ViewData
            // entry stay in place, and later model changes are not re-read until the field becomes
            // null again.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // This one wrapper instance is assigned to both HelpText and Title below, so the
                // two share the same text object.
                StringValueWrapper txtAllWords2SearchAdvancedHelpText = new StringValueWrapper("");
                SmartyTipManagementBulkActionControllerGenerated _this = this;
                MVCViewTextBox txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.SmartyTipManagementBulkAction.txtAllWords2SearchAdvanced");
                txtAllWords2SearchAdvanced.Controller = this;
                txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // The lambda reads Model each time it is invoked, while the Value assignment below
                // captures the node present right now; if Model is replaced afterwards, the two
                // can refer to different nodes.
                txtAllWords2SearchAdvanced.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2SearchAdvanced.HelpText = txtAllWords2SearchAdvancedHelpText;
                txtAllWords2SearchAdvanced.Title = txtAllWords2SearchAdvancedHelpText;
                txtAllWords2SearchAdvanced.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Caps input at 80 characters, shorter than the 100 used for the title and
                // language-code boxes.
                txtAllWords2SearchAdvanced.MaxLength = 80;
                // The field is set before the label is built because the AssociatedLabel
                // assignment below goes through the field, not the local.
                _this._txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
                MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedAssociatedLabelNodeId = null;
                // The identifier wraps the model node and is then stored on that node as its
                // NodeId, so node and identifier refer to each other; the label text lives on the
                // identifier.
                txtAllWords2SearchAdvancedAssociatedLabelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchAdvancedAssociatedLabelNodeId.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedAssociatedLabelNodeId;
                txtAllWords2SearchAdvancedAssociatedLabelNodeId.Label = new StringValueWrapper("...all these words");
                // The label reuses the text box's screen code but gets its own Id, and its Text is
                // the very wrapper held in the identifier's Label, not a copy.
                MVCViewLabel _txtAllWords2SearchAdvancedAssociatedLabel = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedAssociatedLabelNodeId.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedAssociatedLabel;
                // The ViewData key is the same string as the element's Id and Name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        

        /// <summary>
        /// Follows the same steps as the all-words box, bound to the Title node with a
        /// 100-character limit and the label text "Title".
        /// </summary>
        public  virtual void InitializeTitleElement()
        {
            if (_txtTitle == null)
            {
                StringValueWrapper txtTitleHelpText = new StringValueWrapper("");
                SmartyTipManagementBulkActionControllerGenerated _this = this;
                MVCViewTextBox txtTitle = new MVCViewTextBox("Community.Advertising.SmartyTipManagementBulkAction.txtTitle");
                txtTitle.Controller = this;
                txtTitle.Id = "txtTitle";
                txtTitle.Name = "txtTitle";
                txtTitle.ValueNode = () => Model.SearchCriteria.Value.Title;
                txtTitle.HelpText = txtTitleHelpText;
                txtTitle.Title = txtTitleHelpText;
                txtTitle.Value = Model.SearchCriteria.Value.Title;
                txtTitle.MaxLength = 100;
                _this._txtTitle = txtTitle;
                MVCViewElementNodeIdentifier txtTitleAssociatedLabelNodeId = null;
                txtTitleAssociatedLabelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Title);
                txtTitleAssociatedLabelNodeId.Name = "txtTitle";
                Model.SearchCriteria.Value.Title.NodeId = txtTitleAssociatedLabelNodeId;
                txtTitleAssociatedLabelNodeId.Label = new StringValueWrapper("Title");
                MVCViewLabel _txtTitleAssociatedLabel = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtTitle") { Id = "TitleLabel", Controller = this, Text = txtTitleAssociatedLabelNodeId.Label };
                _txtTitle.AssociatedLabel = _txtTitleAssociatedLabel;
                ViewData["txtTitle"] = _txtTitle;
            }
        }
        

        public  virtual void InitializeTipDescriptionElement()
        {
            if (_hdnTipDescription == null)
            {
                SmartyTipManagementBulkActionControllerGenerated _this = this;
                // Unlike the other elements, the hidden field gets a null screen code and no help
                // text, title or label.
                MVCViewHidden hdnTipDescription = new MVCViewHidden((string)null);
                hdnTipDescription.Controller = this;
                hdnTipDescription.Id = "hdnTipDescription";
                hdnTipDescription.Name = "hdnTipDescription";
                hdnTipDescription.ValueNode = () => Model.SearchCriteria.Value.TipDescription;
                hdnTipDescription.Value = Model.SearchCriteria.Value.TipDescription;
                _this._hdnTipDescription = hdnTipDescription;
                // The node identifier is linked only when the criteria have a value,
                // TipDescription is not null and it is enabled. Otherwise the hidden element is
                // still created, stored and published, and the model node's NodeId is left as it
                // was.
                if (Model.SearchCriteria.HasValue && !ReferenceEquals(Model.SearchCriteria.Value.TipDescription, null) && Model.SearchCriteria.Value.TipDescription.IsEnabled)
                {
                    MVCViewElementNodeIdentifier hdnTipDescriptionValueId = null;
                    hdnTipDescriptionValueId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TipDescription);
                    hdnTipDescriptionValueId.Name = "hdnTipDescription";
                    Model.SearchCriteria.Value.TipDescription.NodeId = hdnTipDescriptionValueId;
                }
                ViewData["hdnTipDescription"] = _hdnTipDescription;
            }
        }
        

        /// <summary>
        /// Follows the same steps as the title box, bound to LanguageCode, with a 100-character
        /// limit and the label text "Tip Language".
        /// </summary>
        public  virtual void InitializeLanguageCodeElement()
        {
            if (_txtLanguageCode == null)
            {
                StringValueWrapper txtLanguageCodeHelpText = new StringValueWrapper("");
                SmartyTipManagementBulkActionControllerGenerated _this = this;
                MVCViewTextBox txtLanguageCode = new MVCViewTextBox("Community.Advertising.SmartyTipManagementBulkAction.txtLanguageCode");
                txtLanguageCode.Controller = this;
                txtLanguageCode.Id = "txtLanguageCode";
                txtLanguageCode.Name = "txtLanguageCode";
                txtLanguageCode.ValueNode = () => Model.SearchCriteria.Value.LanguageCode;
                txtLanguageCode.HelpText = txtLanguageCodeHelpText;
                txtLanguageCode.Title = txtLanguageCodeHelpText;
                txtLanguageCode.Value = Model.SearchCriteria.Value.LanguageCode;
                txtLanguageCode.MaxLength = 100;
                _this._txtLanguageCode = txtLanguageCode;
                MVCViewElementNodeIdentifier txtLanguageCodeAssociatedLabelNodeId = null;
                txtLanguageCodeAssociatedLabelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LanguageCode);
                txtLanguageCodeAssociatedLabelNodeId.Name = "txtLanguageCode";
                Model.SearchCriteria.Value.LanguageCode.NodeId = txtLanguageCodeAssociatedLabelNodeId;
                txtLanguageCodeAssociatedLabelNodeId.Label = new StringValueWrapper("Tip Language");
                MVCViewLabel _txtLanguageCodeAssociatedLabel = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtLanguageCode") { Id = "LanguageCodeLabel", Controller = this, Text = txtLanguageCodeAssociatedLabelNodeId.Label };
                _txtLanguageCode.AssociatedLabel = _txtLanguageCodeAssociatedLabel;
                ViewData["txtLanguageCode"] = _txtLanguageCode;
            }
        }
        

        public  virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                StringValueWrapper selStateHelpText = new StringValueWrapper("");
                SmartyTipManagementBulkActionControllerGenerated _this = this;
                MVCViewSelect selState = new MVCViewSelect("Community.Advertising.SmartyTipManagementBulkAction.selState");
                selState.Controller = this;
                selState.Id = "selState";
                selState.Name = "selState";
                selState.ValueNode = () => Model.SearchCriteria.Value.State;
                selState.HelpText = selStateHelpText;
                selState.Title = selStateHelpText;
                // Turns off loading of the separate drop-down script for this select, and opens
                // the option list below the control.
                selState.LoadMSDropdownScript = false;
                selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom;
                // The creator builds one option per entry in Model.BaseStates. The screen code is
                // "CommonLibrary.Common.BaseState." plus the value's string form, Text is that
                // string, and Value is its integer cast as text. Selected is true only for the
                // entry equal to the current criteria State. For example, if an entry's integer is
                // 2 and equals State, it gets Value "2" and Selected true. If State has no value,
                // no option is selected.
                selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()) { Text = new StringValueWrapper(itemState.Value.ToString()), Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()), Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) });
                _this._selState = selState;
                // Records the prefix shared by the option screen codes built above; AddIfNew keeps
                // repeated calls from adding it twice.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                MVCViewElementNodeIdentifier selStateAssociatedLabelNodeId = null;
                selStateAssociatedLabelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                selStateAssociatedLabelNodeId.Name = "selState";
                // The select's State node gets its identifier the same way the text boxes do, so
                // labelling for the select works through the same node link.
                Model.SearchCriteria.Value.State.NodeId = selStateAssociatedLabelNodeId;
                // The visible label reads "Status" although the bound node and element names use
                // State.
                selStateAssociatedLabelNodeId.Label = new StringValueWrapper("Status");
                MVCViewLabel _selStateAssociatedLabel = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.selState") { Id = "StateLabel", Controller = this, Text = selStateAssociatedLabelNodeId.Label };
                _selState.AssociatedLabel = _selStateAssociatedLabel;
                ViewData["selState"] = _selState;
            }
        }
    }
    #endregion
}

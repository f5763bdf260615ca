/*
 * Lazily builds the search-criteria view elements for the company registry bulk-action page: two
 * text boxes that both edit the all-words criterion, an ID text box, and a portal lookup with
 * autocomplete. Each method builds its element only while the backing field is still null, so
 * repeated calls keep the first instance. Each element is bound to a model node twice: through a
 * ValueNode delegate that reads the model when it is invoked, and through a Value wrapper captured
 * at build time. Each then gets a node identifier and label and is stored in ViewData under its
 * id. Model and Model.SearchCriteria.Value must already be set, or the property reads throw
 * NullReferenceException.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Assets;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts.Querying;
    
    
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel> {
        
        /// <summary>
        /// Builds the basic all-words search box bound to SearchCriteria.Value.AllWords2Search,
        /// with an 80-character limit and an Enter-key trigger aimed at the element whose id
        /// GetId("btnGoButton") returns.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            if ((this._txtAllWords2Search == null)) {
                // One empty wrapper is assigned to both HelpText and Title, so the two always show
                // the same text.
                StringValueWrapper txtAllWords2SearchHelpTextWrapper = new StringValueWrapper("");
                this._txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtAllWords2Search");
                this._txtAllWords2Search.Controller = this;
                this._txtAllWords2Search.Id = "txtAllWords2Search";
                this._txtAllWords2Search.Name = "txtAllWords2Search";
                // The delegate re-reads the model each time it is called, so it follows a replaced
                // SearchCriteria; the Value assignment below keeps the node that exists now.
                this._txtAllWords2Search.ValueNode = () => { 
                    return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                this._txtAllWords2Search.HelpText = txtAllWords2SearchHelpTextWrapper;
                this._txtAllWords2Search.Title = txtAllWords2SearchHelpTextWrapper;
                // The explicit cast throws InvalidCastException if the node does not implement
                // IValueWrapper<string>.
                this._txtAllWords2Search.Value = ((IValueWrapper<string>)(this.Model.SearchCriteria.Value.AllWords2Search));
                this._txtAllWords2Search.MaxLength = 80;
                // Only this basic box submits on Enter; the advanced variant below gets no
                // key-press trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
                MVCViewElementNodeIdentifier txtAllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
                // The model node keeps a single NodeId, and
                // InitializeAllWords2SearchAdvancedElement writes the same property, so whichever
                // of the two runs last decides which identifier the node carries.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeIdentifier;
                txtAllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel txtAllWords2SearchAssociatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtAllWords2Search");
                txtAllWords2SearchAssociatedLabel.Id = "AllWords2SearchLabel";
                txtAllWords2SearchAssociatedLabel.Controller = this;
                // The label reuses the identifier's Label wrapper rather than a copy, so the label
                // text and the identifier label are one object.
                txtAllWords2SearchAssociatedLabel.Text = txtAllWords2SearchNodeIdentifier.Label;
                this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchAssociatedLabel;
                // The ViewData key matches the element Id, which is how views look the element up.
                base.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
            }
        }
        
        /// <summary>
        /// Builds a second text box on the same AllWords2Search node as the basic one, with its own
        /// id, name and label id, the same 80-character limit and label text, and no Enter-key
        /// trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            if ((this._txtAllWords2SearchAdvanced == null)) {
                StringValueWrapper txtAllWords2SearchAdvancedHelpTextWrapper = new StringValueWrapper("");
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtAllWords2SearchAdvanced");
                this._txtAllWords2SearchAdvanced.Controller = this;
                this._txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                this._txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                this._txtAllWords2SearchAdvanced.ValueNode = () => { 
                    return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                this._txtAllWords2SearchAdvanced.HelpText = txtAllWords2SearchAdvancedHelpTextWrapper;
                this._txtAllWords2SearchAdvanced.Title = txtAllWords2SearchAdvancedHelpTextWrapper;
                this._txtAllWords2SearchAdvanced.Value = ((IValueWrapper<string>)(this.Model.SearchCriteria.Value.AllWords2Search));
                this._txtAllWords2SearchAdvanced.MaxLength = 80;
                MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // Replaces any NodeId the basic all-words initializer put on this shared node.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeIdentifier;
                txtAllWords2SearchAdvancedNodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel txtAllWords2SearchAdvancedAssociatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtAllWords2SearchAdvanced");
                txtAllWords2SearchAdvancedAssociatedLabel.Id = "AllWords2SearchAdvancedLabel";
                txtAllWords2SearchAdvancedAssociatedLabel.Controller = this;
                txtAllWords2SearchAdvancedAssociatedLabel.Text = txtAllWords2SearchAdvancedNodeIdentifier.Label;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedAssociatedLabel;
                base.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the ID reference text box bound to SearchCriteria.Value.Id, with input limited to
        /// 19 characters and the label "ID Reference".
        /// </summary>
        public virtual void InitializeIdElement() {
            if ((this._txtId == null)) {
                StringValueWrapper txtIdHelpTextWrapper = new StringValueWrapper("");
                this._txtId = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtId");
                this._txtId.Controller = this;
                this._txtId.Id = "txtId";
                this._txtId.Name = "txtId";
                this._txtId.ValueNode = () => { 
                    return this.Model.SearchCriteria.Value.Id;
                };
                this._txtId.HelpText = txtIdHelpTextWrapper;
                this._txtId.Title = txtIdHelpTextWrapper;
                this._txtId.Value = ((IValueWrapper<string>)(this.Model.SearchCriteria.Value.Id));
                this._txtId.MaxLength = 19;
                MVCViewElementNodeIdentifier txtIdNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Id);
                txtIdNodeIdentifier.Name = "txtId";
                this.Model.SearchCriteria.Value.Id.NodeId = txtIdNodeIdentifier;
                txtIdNodeIdentifier.Label = new StringValueWrapper("ID Reference");
                MVCViewLabel txtIdAssociatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtId");
                txtIdAssociatedLabel.Id = "IdLabel";
                txtIdAssociatedLabel.Controller = this;
                txtIdAssociatedLabel.Text = txtIdNodeIdentifier.Label;
                this._txtId.AssociatedLabel = txtIdAssociatedLabel;
                base.ViewData["txtId"] = this._txtId;
            }
        }
        
        /// <summary>
        /// Builds the portal lookup: the visible text is bound to Model.PortalCodeText and the
        /// hidden value to SearchCriteria.Value.PortalCode, so the displayed name and the submitted
        /// code are kept in separate nodes. Unlike the text boxes, no Name is set here.
        /// </summary>
        public virtual void InitializePortalCodeElement() {
            if ((this._lkpPortalCode == null)) {
                StringValueWrapper lkpPortalCodeHelpTextWrapper = new StringValueWrapper("");
                this._lkpPortalCode = new MVCViewLookup(null);
                this._lkpPortalCode.Controller = this;
                this._lkpPortalCode.Id = "lkpPortalCode";
                this._lkpPortalCode.ValueNode = () => { 
                    return this.Model.PortalCodeText;
                };
                this._lkpPortalCode.HelpText = lkpPortalCodeHelpTextWrapper;
                this._lkpPortalCode.Title = lkpPortalCodeHelpTextWrapper;
                this._lkpPortalCode.Value = ((IValueWrapper<string>)(this.Model.PortalCodeText));
                this._lkpPortalCode.HiddenValue = ((IValueWrapper<string>)(this.Model.SearchCriteria.Value.PortalCode));
                this._lkpPortalCode.RemoveInputText = true;
                // Each part initializer is called before its field is read and attached, and the
                // Controller assignment that follows dereferences that field, so this call order
                // must stay as it is.
                this.InitializePortalCodeHiddenElement();
                this._lkpPortalCode.HiddenField = this._hdnPortalCodeHidden;
                this._lkpPortalCode.HiddenField.Controller = this;
                this.InitializePortalCodeTextElement();
                this._lkpPortalCode.TextField = this._txtPortalCodeText;
                this._lkpPortalCode.TextField.Controller = this;
                this.InitializePortalCodeButtonElement();
                this._lkpPortalCode.OpenViewButton = this._btnPortalCodeButton;
                this._lkpPortalCode.OpenViewButton.Controller = this;
                this._lkpPortalCode.AutoComplete.Controller = this;
                // While the user types, the lookup issues an AJAX GET to
                // PortalCodeAutoCompleteAction on this controller within AREA_NAME and blocks the
                // form until the call returns.
                this._lkpPortalCode.BindTrigger = new MVCViewElementCallActionTrigger();
                this._lkpPortalCode.BindTrigger.AreaName = CompanyRegistryConfigManagementBulkActionControllerGenerated.AREA_NAME;
                this._lkpPortalCode.BindTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                this._lkpPortalCode.BindTrigger.ActionName = "PortalCodeAutoCompleteAction";
                this._lkpPortalCode.BindTrigger.UseAjax = true;
                this._lkpPortalCode.BindTrigger.BlockForm = true;
                this._lkpPortalCode.BindTrigger.Method = HttpVerbs.Get;
                // The single argument, inputString, carries the lookup's text field value,
                // URI-encoded before it is sent.
                this._lkpPortalCode.BindTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "inputString",
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        return this._txtPortalCodeText;
                                    },
                                    AddEncodeUri = true
                                }
                            }});
                this._lkpPortalCode.DisplayButton = true;
                // Turns one datasource item and its row index into a one-column autocomplete row.
                // For an item whose key is P1 and whose value is Main, the cell gets data keys
                // HiddenValue=P1 and TextValue=Main, and its visible content is the span returned
                // by InitializePortalLookupSpanElement.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>
                rowCreatorPortalAutoComplete =
                (rowIdxPortalAutoComplete, item) =>
                {
                    MVCViewAutoCompleteRow row =
                    new MVCViewAutoCompleteRow(
                    this._lkpPortalCode.AutoComplete, rowIdxPortalAutoComplete, null);
                    MVCViewAutoCompleteColumn cell =
                    new MVCViewAutoCompleteColumn(row, null);
                    // HiddenValue takes the pair's Key and TextValue its Value, matching the split
                    // between the lookup's hidden field and its text field.
                    cell.DataKeyValues.Add(
                    "HiddenValue", item.Value.Key);
                    cell.DataKeyValues.Add(
                    "TextValue", item.Value.Value);
                    row.Columns.Add(cell);
                    MVCViewSpan spanElement =
                    this.InitializePortalLookupSpanElement(
                    row, item, rowIdxPortalAutoComplete);
                    cell.Elements.Add(spanElement);
                    return row;
                }
                ;
                // The rows creator pairs Model.PortalCodeAutoCompleteDatasource with the per-item
                // creator above. The datasource reference is read once, here, at build time.
                this._lkpPortalCode.AutoComplete.RowCreator =
                new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                this.Model.PortalCodeAutoCompleteDatasource, rowCreatorPortalAutoComplete);
                // The identifier is stored on PortalCodeText, the visible-text node, not on the
                // PortalCode criterion that holds the hidden value.
                MVCViewElementNodeIdentifier intermediateVariable =
                new MVCViewElementNodeIdentifier(
                this.Model.PortalCodeText);
                intermediateVariable.Name = "lkpPortalCode";
                this.Model.PortalCodeText.NodeId =
                intermediateVariable;
                // This is a second name for the same identifier object, so the Label set next is
                // also the label of the NodeId just stored on the model.
                MVCViewElementNodeIdentifier
                lkpPortalCodeNodeIdentifier =
                intermediateVariable;
                lkpPortalCodeNodeIdentifier.Label =
                new StringValueWrapper(
                "Portal");
                MVCViewLabel lkpPortalCodeAssociatedLabel =
                new MVCViewLabel(
                "Community.Companies.CompanyRegistryConfigManagementBulkAction.lkpPortalCode");
                lkpPortalCodeAssociatedLabel.Id =
                "PortalCodeLabel";
                lkpPortalCodeAssociatedLabel.Controller =
                this;
                lkpPortalCodeAssociatedLabel.Text =
                lkpPortalCodeNodeIdentifier.Label;
                this._lkpPortalCode.AssociatedLabel = lkpPortalCodeAssociatedLabel;
                // Stored under the same key as the lookup's Id.
                base.ViewData[
                "lkpPortalCode"] =
                this._lkpPortalCode;
            }
        }
    }
}

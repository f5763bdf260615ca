/*
 * Builds view elements for the contract detail page: per-row cells for the assignation history
 * grid, and the children of the budget information cell. Each row method creates a new element on
 * every call. It suffixes ids with the row index and, when the row's model node is enabled, gives
 * that node an identifier pointing back to the cell. Each budget method builds its element only
 * while the backing field is null, so repeated calls reuse it. Every budget element is parented to
 * the shared budget information cell field, which must already be set before these run. Visibility
 * of the budget literals, script and error message is decided by delegates that read the model
 * when evaluated.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Builds a disabled date box showing one history row's follow-up date, parented to the
        /// given column, and tags the row's date node with a text-box name derived from the row
        /// index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeAssignationHistoryUserFollowUpDateElement(MVCViewElement followUpDateColColumn, AlneDex.Mvc.Community.Tendering.Models.GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode item, int rowIdxAssignationHistoryGrid) {
            // One empty wrapper instance is shared as both help text and title, so the box shows
            // neither.
            var followUpDateColColumnEmptyText = new StringValueWrapper("");
            var tempFollowUpDateColColumn = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbAssignationHistoryUserFollowUpDate@");
            tempFollowUpDateColColumn.Controller = this;
            // Id and Name are identical per row, e.g. row 3 gives
            // "dtmbAssignationHistoryUserFollowUpDate_3", which keeps rows of the grid distinct.
            tempFollowUpDateColColumn.Id = string.Format("dtmbAssignationHistoryUserFollowUpDate_{0}", rowIdxAssignationHistoryGrid);
            tempFollowUpDateColColumn.Name = string.Format("dtmbAssignationHistoryUserFollowUpDate_{0}", rowIdxAssignationHistoryGrid);
            // The lambda captures item, so the node is read from the item whenever ValueNode is
            // invoked rather than once here.
            tempFollowUpDateColColumn.ValueNode = () => item.Value.FollowUpDate;
            // Always disabled: the grid shows the history date read-only.
            tempFollowUpDateColColumn.IsEnabled = false;
            tempFollowUpDateColColumn.ParentElement = followUpDateColColumn;
            tempFollowUpDateColColumn.HelpText = followUpDateColColumnEmptyText;
            tempFollowUpDateColColumn.Title = followUpDateColColumnEmptyText;
            tempFollowUpDateColColumn.Value = item.Value.FollowUpDate;
            // The working-hours check is evaluated once now against the built box under the key
            // "item_FollowUpDate", and its result is stored as a fixed boolean.
            tempFollowUpDateColColumn.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(tempFollowUpDateColColumn, "item_FollowUpDate"));
            // Only an existing, enabled date node is tagged; an empty row, a null node or a
            // disabled node keeps its current NodeId.
            if (item.HasValue && !object.ReferenceEquals(item.Value.FollowUpDate, null) && item.Value.FollowUpDate.IsEnabled)
            {
                var followUpDateIdentifier = new MVCViewElementNodeIdentifier(item.Value.FollowUpDate);
                // This name carries a "_txt_" infix, e.g. row 3 gives
                // "dtmbAssignationHistoryUserFollowUpDate_txt_3", so it differs from the box's own
                // Id.
                followUpDateIdentifier.Name = string.Format("dtmbAssignationHistoryUserFollowUpDate_txt_{0}", rowIdxAssignationHistoryGrid);
                item.Value.FollowUpDate.NodeId = followUpDateIdentifier;
            }
            return tempFollowUpDateColColumn;
        }
        
        /// <summary>
        /// Builds a span showing who changed one history row, parented to the given column, and
        /// tags the row's changed-by node with the span's own id.
        /// </summary>
        public virtual MVCViewSpan InitializeAssignationHistoryUserChangedByElement(MVCViewElement changedByColColumn, AlneDex.Mvc.Community.Tendering.Models.GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode item, int rowIdxAssignationHistoryGrid) {
            var tempChangedByColColumn = new MVCViewSpan((System.String)null);
            tempChangedByColColumn.Controller = this;
            tempChangedByColColumn.Id = string.Format("spnAssignationHistoryUserChangedBy_{0}", rowIdxAssignationHistoryGrid);
            tempChangedByColColumn.ValueNode = () => item.Value.ChangedBy;
            tempChangedByColColumn.ParentElement = changedByColColumn;
            // Text is null when the row is empty or the changed-by node has no value, so the span
            // then renders no text.
            tempChangedByColColumn.Text = item.HasValue && item.Value.ChangedBy.HasValue ? item.Value.ChangedBy : null;
            // When the text is a format template, its placeholder values are exposed to the page
            // as JSON in a data attribute.
            if(tempChangedByColColumn.Text is StringFormatValueWrapper)
            {
                var tempChangedByColColumnDisplayTemplateValues = new List<object>();
                var tempChangedByColColumnDisplayTemplate = tempChangedByColColumn.Text as StringFormatValueWrapper;
                foreach(var sentenceValue in tempChangedByColColumnDisplayTemplate.Values)
                {
                    // Each entry gets an empty name, and a value without content becomes an empty
                    // string; values "A" and none give [{name:"",value:"A"},{name:"",value:""}].
                    tempChangedByColColumnDisplayTemplateValues.Add(new {name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                tempChangedByColColumn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempChangedByColColumnDisplayTemplateValues);
            }
            // Same guard as the date box: only an existing, enabled node gets an identifier.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ChangedBy, null) && item.Value.ChangedBy.IsEnabled)
            {
                var changedByIdentifier = new MVCViewElementNodeIdentifier(item.Value.ChangedBy);
                // Unlike the date box, the node name equals the span Id, e.g. row 2 gives
                // "spnAssignationHistoryUserChangedBy_2".
                changedByIdentifier.Name = string.Format("spnAssignationHistoryUserChangedBy_{0}", rowIdxAssignationHistoryGrid);
                item.Value.ChangedBy.NodeId = changedByIdentifier;
            }
            return tempChangedByColColumn;
        }
        
        /// <summary>
        /// Creates the first line break in the budget information cell once; later calls find the
        /// field set and do nothing.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsBreak1Element() {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1 == null)) {
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1 = new MVCViewBreakline((System.String)null);
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1.Controller = this;
                // The id is one string split over two literals; it spells the element's path
                // through the container table.
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1.Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow_tdCell1_brkB" +
                    "udgetSettingsBreak1";
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
            }
        }
        
        /// <summary>
        /// Creates, once, the literal that renders the budget settings HTML held in the model.
        /// </summary>
        public virtual void InitializeBudgetSettingsHTMLLiteralElement() {
            if ((this._litBudgetSettingsHTMLLiteral == null)) {
                var temp_litBudgetSettingsHTMLLiteral = new MVCViewLiteral((System.String)null);
                temp_litBudgetSettingsHTMLLiteral.Controller = this;
                temp_litBudgetSettingsHTMLLiteral.Id = "litBudgetSettingsHTMLLiteral";
                // Shown only when no budget settings URL exists and the files are not on external
                // storage; a missing flag counts as not external. With a null URL and the flag
                // absent or false the literal shows; with a URL set it hides.
                temp_litBudgetSettingsHTMLLiteral.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => (Model.BudgetSettingsHtmlUrl.Value == null) && (!Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue || !Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value));
                temp_litBudgetSettingsHTMLLiteral.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // The model's wrapper itself is assigned, so the literal shows whatever that
                // wrapper holds at render time.
                temp_litBudgetSettingsHTMLLiteral.Text = Model.BudgetSettingsHTML;
                // The field is set before the template check, so the check and the attribute write
                // act on the cached instance.
                this._litBudgetSettingsHTMLLiteral = temp_litBudgetSettingsHTMLLiteral;
                // Same template handling as the changed-by span: placeholder values go to the
                // data-sentencevalues attribute, with missing ones as empty strings.
                if(this._litBudgetSettingsHTMLLiteral.Text is StringFormatValueWrapper)
                {
                    var _litBudgetSettingsHTMLLiteralDisplayTemplateValues = new List<object>();
                    var _litBudgetSettingsHTMLLiteralDisplayTemplate = this._litBudgetSettingsHTMLLiteral.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in _litBudgetSettingsHTMLLiteralDisplayTemplate.Values)
                    {
                        _litBudgetSettingsHTMLLiteralDisplayTemplateValues.Add(new {name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    this._litBudgetSettingsHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_litBudgetSettingsHTMLLiteralDisplayTemplateValues);
                }
            }
        }
        
        /// <summary>
        /// Creates, once, the script that loads budget settings HTML from a URL into the budget
        /// settings div.
        /// </summary>
        public virtual void InitializeBudgetSettingsHTMLScriptElement() {
            if ((this._scrBudgetSettingsHTMLScript == null)) {
                var temp_scrBudgetSettingsHTMLScript = new MVCViewScript((System.String)null);
                temp_scrBudgetSettingsHTMLScript.Controller = this;
                temp_scrBudgetSettingsHTMLScript.Id = "scrBudgetSettingsHTMLScript";
                // Visible only when a budget settings URL exists, the case where both the literal
                // and the error message are hidden.
                temp_scrBudgetSettingsHTMLScript.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => (Model.BudgetSettingsHtmlUrl.Value != null));
                temp_scrBudgetSettingsHTMLScript.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // On page ready the script GETs the "{FILE_URL}" address cross-domain and writes
                // the response into the element with the div's id; nothing in this method replaces
                // that token.
                temp_scrBudgetSettingsHTMLScript.Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: \'GET\', crossDomain:" +
                        " true, success: function(result){ $(\'#tblContainer_trContentRow_tdCell1_tblForm" +
                        "_trBudgetInformationRow_tdCell1_divBudgetSettingsHTML\').html(result); } }); })");
                this._scrBudgetSettingsHTMLScript = temp_scrBudgetSettingsHTMLScript;
                // The script type is added through AddAttributes with both key and value wrapped
                // as strings.
                _scrBudgetSettingsHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }
        
        /// <summary>
        /// Creates, once, the fixed error text shown when budget settings content cannot be loaded.
        /// </summary>
        public virtual void InitializeBudgetSettingsHTMLErrorMessageElement() {
            if ((this._litBudgetSettingsHTMLErrorMessage == null)) {
                var temp_litBudgetSettingsHTMLErrorMessage = new MVCViewLiteral((System.String)null);
                temp_litBudgetSettingsHTMLErrorMessage.Controller = this;
                temp_litBudgetSettingsHTMLErrorMessage.Id = "litBudgetSettingsHTMLErrorMessage";
                // Shown only when no URL exists and the external-storage flag is present and true.
                // Among null-URL cases this is the exact complement of the literal's condition, so
                // exactly one of the two shows.
                temp_litBudgetSettingsHTMLErrorMessage.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => (Model.BudgetSettingsHtmlUrl.Value == null) && (Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue && Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value));
                temp_litBudgetSettingsHTMLErrorMessage.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // The message is a fixed string, independent of the model.
                temp_litBudgetSettingsHTMLErrorMessage.Text = new StringValueWrapper("Error getting content. Please contact the support team.");
                this._litBudgetSettingsHTMLErrorMessage = temp_litBudgetSettingsHTMLErrorMessage;
                // Same template handling as the other literals, applied to the fixed text.
                if(this._litBudgetSettingsHTMLErrorMessage.Text is StringFormatValueWrapper)
                {
                    var _litBudgetSettingsHTMLErrorMessageDisplayTemplateValues = new List<object>();
                    var _litBudgetSettingsHTMLErrorMessageDisplayTemplate = this._litBudgetSettingsHTMLErrorMessage.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in _litBudgetSettingsHTMLErrorMessageDisplayTemplate.Values)
                    {
                        _litBudgetSettingsHTMLErrorMessageDisplayTemplateValues.Add(new {name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    this._litBudgetSettingsHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_litBudgetSettingsHTMLErrorMessageDisplayTemplateValues);
                }
            }
        }
        
        /// <summary>
        /// Creates, once, the empty div that the budget settings script fills.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsHTMLElement() {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML == null)) {
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML = new MVCViewDiv((System.String)null);
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML.Controller = this;
                // This id must match the selector inside the script text; if either changes alone,
                // the loaded HTML has nowhere to go.
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML.Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow_tdCell1_divBu" +
                    "dgetSettingsHTML";
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
            }
        }
        
        /// <summary>
        /// Creates the second line break in the budget information cell once; its id differs from
        /// the first only in the trailing number.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsBreak2Element() {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2 == null)) {
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2 = new MVCViewBreakline((System.String)null);
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2.Controller = this;
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2.Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow_tdCell1_brkB" +
                    "udgetSettingsBreak2";
                this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
            }
        }
        
        /// <summary>
        /// Creates, once, the literal for budget commitment settings HTML, mirroring the budget
        /// settings literal but keyed on the commitment URL and commitment HTML.
        /// </summary>
        public virtual void InitializeBudgetCommitmentSettingsHTMLLiteralElement() {
            if ((this._litBudgetCommitmentSettingsHTMLLiteral == null)) {
                var temp_litBudgetCommitmentSettingsHTMLLiteral = new MVCViewLiteral((System.String)null);
                temp_litBudgetCommitmentSettingsHTMLLiteral.Controller = this;
                temp_litBudgetCommitmentSettingsHTMLLiteral.Id = "litBudgetCommitmentSettingsHTMLLiteral";
                // Shown when no commitment URL exists and the files are not on external storage;
                // the external-storage flag is shared with the budget settings elements.
                temp_litBudgetCommitmentSettingsHTMLLiteral.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => (Model.BudgetCommitmentSettingsHtmlUrl.Value == null) && (!Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue || !Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value));
                temp_litBudgetCommitmentSettingsHTMLLiteral.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // The model's commitment HTML wrapper is assigned directly, as with the budget
                // literal.
                temp_litBudgetCommitmentSettingsHTMLLiteral.Text = Model.BudgetCommitmentSettingsHTML;
                this._litBudgetCommitmentSettingsHTMLLiteral = temp_litBudgetCommitmentSettingsHTMLLiteral;
                // Same template handling: each placeholder value becomes an entry in
                // data-sentencevalues, with missing values as empty strings.
                if(this._litBudgetCommitmentSettingsHTMLLiteral.Text is StringFormatValueWrapper)
                {
                    var _litBudgetCommitmentSettingsHTMLLiteralDisplayTemplateValues = new List<object>();
                    var _litBudgetCommitmentSettingsHTMLLiteralDisplayTemplate = this._litBudgetCommitmentSettingsHTMLLiteral.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in _litBudgetCommitmentSettingsHTMLLiteralDisplayTemplate.Values)
                    {
                        _litBudgetCommitmentSettingsHTMLLiteralDisplayTemplateValues.Add(new {name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    this._litBudgetCommitmentSettingsHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_litBudgetCommitmentSettingsHTMLLiteralDisplayTemplateValues);
                }
            }
        }
    }
}

/*
 * Lazily builds part of a contract notice view's element tree: a read-only shortlist approval date
 * box, a validation cell for its row, and a budget settings row. Each Initialize method creates
 * its element only while the backing field is still null, so repeated calls keep the first
 * instance. A parent initializer assigns its own field before calling its child initializers, so
 * each child can read that field as its ParentElement. In the budget row, visibility delegates
 * read the model when they are evaluated, not when the element is built. For a given model state
 * they make exactly one of the row's three cells visible.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.ServiceFactory;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
		public virtual void InitializeShortlistApprovalDateBoxElement()
		{
			if (null == this._dtmbShortlistApprovalDateBox)
			{
			    // One wrapper instance serves as both HelpText and Title.
			    var EmptyStringValue = new StringValueWrapper("");
			
				this._dtmbShortlistApprovalDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbShortlistApprovalDateBox")
				{
					Controller = this
					,
					Id = ("dtmbShortlistApprovalDateBox")
					,
					Name = ("dtmbShortlistApprovalDateBox")
					,
					ValueNode = 
					()=>
					{
						// ValueNode re-reads the model each time the delegate runs, whereas Value
						// below is read once at construction.
						return Model.CurrentNotice.Value.ShortlistApprovalDate;
					}
					,
					IsEnabled = (false)
					,
					ParentElement = _trShortlistApprovalDateRowTdCell2,
					HelpText = EmptyStringValue
					,
            		Title = EmptyStringValue
					,
					Value =  Model.CurrentNotice.Value.ShortlistApprovalDate
				};
				// The box is wired to the label field as it stands now, so if that label has not
				// been initialized yet this link is null.
				_dtmbShortlistApprovalDateBox.AssociatedLabel = this._lblShortlistApprovalDateLabel;
				// ValidateWorkingHours receives the finished box, so this call has to follow the
				// initializer; the string names the model path being checked.
				_dtmbShortlistApprovalDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbShortlistApprovalDateBox, "Model_CurrentNotice_ShortlistApprovalDate"));
				
				// Checks that the notice exists, the date node is not null and the node is enabled
				// before attaching an identifier; otherwise the node keeps whatever NodeId it
				// already had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ShortlistApprovalDate != null && Model.CurrentNotice.Value.ShortlistApprovalDate.IsEnabled)
				{
					// The identifier pairs the model node with the element's text-input name, the
					// display label and the sentence code of the matching label.
					var shortlistApprovalDateMvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ShortlistApprovalDate);
					
					shortlistApprovalDateMvcViewElementNodeIdentifier.Name = "dtmbShortlistApprovalDateBox_txt";
					shortlistApprovalDateMvcViewElementNodeIdentifier.Label = new StringValueWrapper("Shortlist Approval Date");
					shortlistApprovalDateMvcViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblShortlistApprovalDateLabel");
					
					Model.CurrentNotice.Value.ShortlistApprovalDate.NodeId = shortlistApprovalDateMvcViewElementNodeIdentifier;
				}
			}
		}
    
		public virtual void InitializeShortlistApprovalDateRowCell3Element()
		{
			// The third cell of the date row carries the "Validation" CSS class and no content
			// here.
			if (null == this._trShortlistApprovalDateRowTdCell3)					
			{
				_trShortlistApprovalDateRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this
					,
					Id = ("trShortlistApprovalDateRow_tdCell3")
					,
					CssClass = ("Validation")
					,
					ParentElement = _trShortlistApprovalDateRow
				};
			}
		}
    
        public virtual void InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowElement()
        {
            // The row field is set before any child initializer runs, because each child reads it
            // as its ParentElement.
            if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow = new MVCViewTableRow(null)
                {
                    Controller = this                        
                    ,
                    Id = ("frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow")
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentNotice.Value.BudgetSettingsHTMLHash.HasValue;})
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
                };
                // The collection must exist before the Add calls below; each child initializer
                // fills its field, which is then added, keeping the order archive, blob, error
                // message.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromArchiveElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive);
                InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromBlobElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob);
                InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellErrorMessageElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage);
            }
        }
        public virtual void InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromArchiveElement()
        {
            // Together with the blob and error cells, this forms a three-way choice: a URL picks
            // blob; no URL with external storage set to true picks the error cell; any other case
            // with no URL picks this archive cell.
            if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive = new MVCViewTableCell(null)
                {
                    Controller = this                        
                    ,
                    Id = ("frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromArchive")
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.BudgetSettingsHtmlUrl.Value == null && (!Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue || !Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value);})
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow
                };
                // The archive cell holds only the literal with the stored budget HTML.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetSettingsHTMLLiteralElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive.ChildElements.Add(_litBudgetSettingsHTMLLiteral);
            }
        }
        
        public virtual void InitializeBudgetSettingsHTMLLiteralElement()
        {
            if (null == this._litBudgetSettingsHTMLLiteral)
            {
                // Text is taken from the model once when the literal is built.
                this._litBudgetSettingsHTMLLiteral = new MVCViewLiteral(null)
                {
                    Controller = this
                    ,
                    Id = ("litBudgetSettingsHTMLLiteral")
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive
                    ,
                    Text = Model.BudgetSettingsHTML
                };
                // Only a format wrapper gets the data-sentencevalues attribute; other text types
                // get no attribute.
                if(_litBudgetSettingsHTMLLiteral.Text is StringFormatValueWrapper) {
                    var _sentenceValues = new List<object>();
                    var _formatValue = _litBudgetSettingsHTMLLiteral.Text as StringFormatValueWrapper;
                    // Each format parameter becomes an entry with an empty Key, and an entry
                    // without a value gets an empty string. For example, parameters "A" and one
                    // with no value give [{Key:"", Value:"A"}, {Key:"", Value:""}].
                    foreach (var sentenceParam in _formatValue.Values) {
                        _sentenceValues.Add(new { Key = string.Empty, Value = sentenceParam.HasValue ? sentenceParam.Value : string.Empty});
                    }
                    _litBudgetSettingsHTMLLiteral.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        public virtual void InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromBlobElement()
        {
            if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob = new MVCViewTableCell(null)
                {
                    Controller = this                        
                    ,
                    Id = ("frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob")
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.BudgetSettingsHtmlUrl.Value != null;})
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The script is added before the div it targets. Its text is not changed by how
                // the div is placed.
                InitializeBudgetSettingsHTMLScriptElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements.Add(_scrBudgetSettingsHTMLScript);
                InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML);
            }
        }
        public virtual void InitializeBudgetSettingsHTMLScriptElement()
        {
            if (null == this._scrBudgetSettingsHTMLScript)
            {
                // The script text sends a GET to the address held in the {FILE_URL} placeholder
                // and writes the response into the div selected by its id. That id must match the
                // Id given to the div below, or the fetched HTML is never shown.
                this._scrBudgetSettingsHTMLScript = new MVCViewScript(null)
                {
                    Controller = this
                    ,
                    Id = ("scrBudgetSettingsHTMLScript")
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob
                    ,
                    Text = new StringValueWrapper(@"$(function() { $.ajax({ url: ""{FILE_URL}"", type: 'GET', crossDomain: true, success: function(result){ $('#frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML').html(result); } }); })")
                    
                };
                // An explicit type attribute of text/javascript is added to the script element.
                _scrBudgetSettingsHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper(@"text/javascript");
            }
        }
    
        public virtual void InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement()
        {
            if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML)
            {
                // An empty div with no children of its own; its content comes only from the
                // script's response.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML = new MVCViewDiv(null)
                {
                    Controller = this                        
                    ,
                    Id = ("frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML")
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob
                };
            }
        }
        public virtual void InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowCellErrorMessageElement()
        {
            if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage)
            {
                // This cell only shows when there is no URL and external storage is explicitly set
                // to true; unset storage leaves it hidden.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage = new MVCViewTableCell(null)
                {
                    Controller = this                        
                    ,
                    Id = ("frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellErrorMessage")
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.BudgetSettingsHtmlUrl.Value == null && (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value);})
                    ,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow
                };
                // The collection is created first so the error span can be added once its
                // initializer has filled the field.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetSettingsHTMLErrorMessageElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage.ChildElements.Add(_spnBudgetSettingsHTMLErrorMessage);
            }
        }
    
    }
}

/*
 * Builds, on demand, a tree of view elements for a questionnaire summary. The tree is an outer
 * table whose single cell holds a container table plus a resize script, and the container's row
 * holds three alternative cells. These show the questionnaire HTML from the model, load it in the
 * browser from a URL, or show an error span. Each Initialize method creates its element only when
 * its field is null, stores it in that field, sets Id and parent, then calls its children's
 * initializers and appends them, so one call to InitializeSummaryTableElement builds the whole
 * subtree in document order. Which of the three cells renders is decided by IsVisible delegates
 * that read the model's HTML URL, external-storage flag and print mode.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.ServiceModel;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Tendering.Models.ContractNoticeViewModel>
	{
        
		                
        #region View Elements
		/// <summary>
		/// Outer cell used as the ParentElement of the summary table; its reference is copied when
		/// InitializeSummaryTableElement runs, so it must already hold the cell by then or the
		/// table's parent stays null.
		/// </summary>
		protected MVCViewTableCell _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1;
		protected MVCViewTable _tblSummaryTable;
		protected MVCViewTableRow _tblSummaryTableTrRow;
		protected MVCViewTableCell _tblSummaryTableTrRowTdCell;
		protected MVCViewTable _tblSummaryTableTrRowTdCellTblContainerTable;
		protected MVCViewTableRow _tblSummaryTableTrRowTdCellTblContainerTableTrRow1;
		protected MVCViewTableCell _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive;
		protected MVCViewLiteral _litQuestionnaireHTMLLiteral;
		protected MVCViewTableCell _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob;
		protected MVCViewScript _scrQuestionnaireHTMLScript;
		protected MVCViewDiv _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML;
		protected MVCViewTableCell _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage;
		protected MVCViewSpan _spnQuestionnaireHTMLErrorMessage;
		protected MVCViewScript _scrResizeDataSheet;
		
		
		
		
		/// <summary>
		/// Entry point for this subtree: one call builds every element below it, and a repeat call
		/// does nothing because of the null check.
		/// </summary>
		public virtual void InitializeSummaryTableElement()
        {
            
            if(_tblSummaryTable == null)
			{

				var newElement = new MVCViewTable();
				newElement.Controller = this;
				// The field is set before any child is built because each child initializer copies
				// this field into its own ParentElement; assigning it afterwards would leave the
				// children with a null parent.
				this._tblSummaryTable = newElement;

				newElement.Id = "tblSummaryTable";
				newElement.CssClass = "DataSheetSummaryContent";
				newElement.ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1;

				// The collection is created only on the first build, so the row is added exactly
				// once and a repeat call cannot append a duplicate.
				_tblSummaryTable.ChildElements = new MVCViewElementCollection();
				InitializeSummaryTableRowElement();
				_tblSummaryTable.ChildElements.Add(_tblSummaryTableTrRow);

			}

        }
		
		
		public virtual void InitializeSummaryTableRowElement()
        {
            
            if(_tblSummaryTableTrRow == null)
			{

				var newElement = new MVCViewTableRow();
				newElement.Controller = this;
				this._tblSummaryTableTrRow = newElement;

				newElement.Id = "tblSummaryTable_trRow";
				newElement.ParentElement = _tblSummaryTable;



                // Rows keep their children in Cells rather than ChildElements, so the cell is
                // added to a cell collection.
                _tblSummaryTableTrRow.Cells = new MVCViewTableCellCollection();
				InitializeSummaryTableRowCellElement();
				_tblSummaryTableTrRow.Cells.Add(_tblSummaryTableTrRowTdCell);

			}

        }
		
		
		public virtual void InitializeSummaryTableRowCellElement()
        {
            
            if(_tblSummaryTableTrRowTdCell == null)
			{

				var newElement = new MVCViewTableCell();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCell = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell";
				newElement.CssClass = "DivisionInformationContentItem";
				newElement.ParentElement = _tblSummaryTableTrRow;

				_tblSummaryTableTrRowTdCell.ChildElements = new MVCViewElementCollection();
				InitializeSummaryTableRowCellContainerTableElement();
				_tblSummaryTableTrRowTdCell.ChildElements.Add(_tblSummaryTableTrRowTdCellTblContainerTable);

				// The resize script is appended after the container table, so it renders after
				// that table inside the same cell.
				InitializeResizeDataSheetElement();
				_tblSummaryTableTrRowTdCell.ChildElements.Add(_scrResizeDataSheet);

			}

        }
		
		
		public virtual void InitializeSummaryTableRowCellContainerTableElement()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTable == null)
			{

				var newElement = new MVCViewTable();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTable = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable";
				newElement.CssClass = "DivisionInformationContent";
				newElement.ParentElement = _tblSummaryTableTrRowTdCell;

				_tblSummaryTableTrRowTdCellTblContainerTable.ChildElements = new MVCViewElementCollection();
				InitializeSummaryTableRowCellContainerTableRow1Element();
				_tblSummaryTableTrRowTdCellTblContainerTable.ChildElements.Add(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1);

			}

        }
		
		
		public virtual void InitializeSummaryTableRowCellContainerTableRow1Element()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1 == null)
			{

				var newElement = new MVCViewTableRow();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTableTrRow1 = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1";
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTable;



                // All three cells are always added, in the fixed order archive, blob, error; only
                // their IsVisible delegates decide which of them render.
                _tblSummaryTableTrRowTdCellTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeSummaryTableRowCellContainerTableRow1CellFromArchiveElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1.Cells.Add(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive);
				InitializeSummaryTableRowCellContainerTableRow1CellFromBlobElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1.Cells.Add(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob);
				InitializeSummaryTableRowCellContainerTableRow1CellErrorMessageElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1.Cells.Add(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage);

			}

        }
		
		
		public virtual void InitializeSummaryTableRowCellContainerTableRow1CellFromArchiveElement()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive == null)
			{

				var newElement = new MVCViewTableCell();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1_tdCellFromArchive";

				
				// The lambda reads Model each time visibility is asked for, not when the cell is
				// built, so the URL, storage flag and print mode are taken at that moment.
				newElement.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// Worked case: with a URL set and the external-storage flag true, this cell
					// shows only in print mode, which is exactly when the blob cell hides; with no
					// URL, or the flag missing or false, control reaches the else branch.
					if (Model.QuestionnaireHtmlUrl.Value != null && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value)
					{
					return Model.InPrintMode.Value.Value;
					}
					else
					{
					// This branch also covers a null URL with the external-storage flag true, and
					// in that case the error-message cell is visible as well, so both cells
					// render.
					return true;
					}
				});
			
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1;

				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive.ChildElements = new MVCViewElementCollection();
				InitializeQuestionnaireHTMLLiteralElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive.ChildElements.Add(_litQuestionnaireHTMLLiteral);

			}

        }
		
		
		/// <summary>
		/// Copies Model.QuestionnaireHTML into the literal once, at build time, so Model must
		/// already be set when this runs.
		/// </summary>
		public virtual void InitializeQuestionnaireHTMLLiteralElement()
        {
			
            if(_litQuestionnaireHTMLLiteral == null)
			{

				var newElement = new MVCViewLiteral();
				newElement.Controller = this;
				this._litQuestionnaireHTMLLiteral = newElement;

				newElement.Id = "litQuestionnaireHTMLLiteral";
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromArchive;
				((MVCViewLiteral)_litQuestionnaireHTMLLiteral).Text = Model.QuestionnaireHTML;

				// When the text is a format wrapper, its values are exported as JSON in the
				// data-sentencevalues attribute; any other text gets no such attribute.
				if(_litQuestionnaireHTMLLiteral.Text is StringFormatValueWrapper)
				{
					var wordsForTranslate = new List<object>();
					var sentenceWrapper = _litQuestionnaireHTMLLiteral.Text as StringFormatValueWrapper;

					foreach (var item in sentenceWrapper.Values)
					{
						// One entry per value keeps the list the same length and order as Values;
						// a value without content still gets an entry, with an empty Name. For
						// example, two values of which the second is empty give two entries, the
						// second one nameless.
						wordsForTranslate.Add(new { LocalizationKey = string.Empty, Name = item.HasValue ? item.Value : string.Empty });
					}

					this._litQuestionnaireHTMLLiteral.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(wordsForTranslate);
				}

			}

		}
		
		
		public virtual void InitializeSummaryTableRowCellContainerTableRow1CellFromBlobElement()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob == null)
			{

				var newElement = new MVCViewTableCell();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob";
				newElement.CssClass = "QuestionsInformationItem";

				
				// The blob cell needs a URL and shows only outside print mode; unlike the other
				// two cells, it does not look at the external-storage flag.
				newElement.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					return Model.QuestionnaireHtmlUrl.Value != null && !Model.InPrintMode.Value.Value;
				});
			
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1;

				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements = new MVCViewElementCollection();
				// The script is added before the div it fills. That order works because the jQuery
				// ready handler delays the request until the document has loaded, so the div
				// exists when the response arrives.
				InitializeQuestionnaireHTMLScriptElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements.Add(_scrQuestionnaireHTMLScript);
				InitializeSummaryTableRowCellContainerTableRow1CellFromBlobQuestionnaireHTMLElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements.Add(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML);

			}

        }
		
		
		public virtual void InitializeQuestionnaireHTMLScriptElement()
        {
			
            if(_scrQuestionnaireHTMLScript == null)
			{

				var newElement = new MVCViewScript();
				newElement.Controller = this;
				this._scrQuestionnaireHTMLScript = newElement;

				newElement.Id = "scrQuestionnaireHTMLScript";
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob;
				// The selector in this script repeats the div Id set in
				// InitializeSummaryTableRowCellContainerTableRow1CellFromBlobQuestionnaireHTMLElement,
				// and renaming either one stops the fetched HTML from being inserted. On success
				// the response replaces the div's content through html(). No error callback is
				// set, so a failed request leaves the div empty.
				_scrQuestionnaireHTMLScript.Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: 'GET', crossDomain: true, success: function(result){ $('#tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob_divQuestionnaireHTML').html(result); } }); })");
				_scrQuestionnaireHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");

			}

		}
		
		
		/// <summary>
		/// Creates an empty div with no children; its content arrives only from the script's AJAX
		/// response in the browser.
		/// </summary>
		public virtual void InitializeSummaryTableRowCellContainerTableRow1CellFromBlobQuestionnaireHTMLElement()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML == null)
			{

				var newElement = new MVCViewDiv();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML = newElement;

				// This Id must match the selector inside the script text built in
				// InitializeQuestionnaireHTMLScriptElement.
				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob_divQuestionnaireHTML";
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellFromBlob;

			}

        }
		
		
		public virtual void InitializeSummaryTableRowCellContainerTableRow1CellErrorMessageElement()
        {
            
            if(_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage == null)
			{

				var newElement = new MVCViewTableCell();
				newElement.Controller = this;
				this._tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage = newElement;

				newElement.Id = "tblSummaryTable_trRow_tdCell_tblContainerTable_trRow1_tdCellErrorMessage";

				
				// Shows when there is no URL but the notice flags public files as on external
				// storage. The blob cell cannot render in that case because it requires a URL.
				newElement.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// HasValue is tested first, so Value.Value is read only when the flag is
					// present; a missing flag makes this cell hidden.
					return Model.QuestionnaireHtmlUrl.Value == null && (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value);
				});
			
				newElement.ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1;

				// The error span is the cell's only child and is built and appended only on the
				// first call, like every other child in this tree.
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage.ChildElements = new MVCViewElementCollection();
				InitializeQuestionnaireHTMLErrorMessageElement();
				_tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage.ChildElements.Add(_spnQuestionnaireHTMLErrorMessage);

			}

        }
		
		
		#endregion
		
    }
}

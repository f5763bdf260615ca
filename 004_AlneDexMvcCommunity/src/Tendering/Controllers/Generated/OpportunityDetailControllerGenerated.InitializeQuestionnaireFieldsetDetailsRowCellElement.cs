/*
 * Builds, on demand, the controller's view-element subtree for the questionnaire details cell: a
 * cell holding a table whose one row has three alternative cells. One cell holds the questionnaire
 * HTML literal, one fetches the HTML in the browser via a script, and one holds an error message
 * span. Each Initialize method creates its element only if its field is still null, links it to
 * the parent field, then calls the initializers of its children and adds them. A parent's field is
 * therefore assigned before its children are built, so each child's ParentElement points at a live
 * parent. Visibility of the three cells is decided by delegates that read Model each time they are
 * evaluated.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc.Html;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{

		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellElement()
		{
			// The null guard makes the method idempotent, so calling it again returns without
			// rebuilding or re-adding children. ParentElement below reads
			// _fdsQuestionnaireFieldsetTblDetailsTrRow as it is at this moment, so that row should
			// be initialized first or the parent stays null.
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCell == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCell = new MVCViewTableCell((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell",
					CssClass = "DivisionInformationContentItem",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRow,
				};
				// The collection has to exist before the child is added; the child initializer
				// only assigns its own field.
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is built first and then added, so a second call to the child
				// initializer alone would not add it twice here.
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCell.ChildElements.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable);
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableElement()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable = new MVCViewTable((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable",
					CssClass = "DivisionInformationContent",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCell,
				};
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1Element();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1);
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1Element()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1 == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1 = new MVCViewTableRow((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTable,
				};
				// Rows keep their children in Cells rather than ChildElements.
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The three cells are added in this order (archive, blob, error), which is the
				// order they occupy in the row; their visibility rules decide which of them show.
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromArchiveElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive);
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromBlobElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob);
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellErrorMessageElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage);
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromArchiveElement()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive = new MVCViewTableCell((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCellFromArchive",
					IsVisible = new DelegateValueWrapper<bool?>( delegate () {
						// With a URL present and PublicFilesIsOnExternalStorage true, the cell
						// shows only in print mode. In every other case it always shows. For
						// example, URL set, external true, InPrintMode false gives hidden. URL
						// null gives visible whatever the other values are.
						return (Model.QuestionnaireHtmlUrl.Value != null && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value == true ? Model.InPrintMode.Value.Value : true);
					} ),
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1,
				};
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeQuestionnaireHTMLLiteralElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive.ChildElements.Add(this._litQuestionnaireHTMLLiteral);
			}
		}
		public virtual void InitializeQuestionnaireHTMLLiteralElement()
		{
			if(this._litQuestionnaireHTMLLiteral == null)
			{
				// Text takes the wrapper object from Model.QuestionnaireHTML when the element is
				// created, not a delegate, so replacing Model.QuestionnaireHTML later does not
				// reach this literal.
				this._litQuestionnaireHTMLLiteral = new MVCViewLiteral((string)null){ 
					Controller = this,
					Id = "litQuestionnaireHTMLLiteral",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromArchive,
					Text = Model.QuestionnaireHTML,
				};
				// Only format wrappers carry placeholder values. For them, each value is exported
				// to the client as {comment:"", value:...} in the data-sentencevalues attribute.
				if (this._litQuestionnaireHTMLLiteral.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper formatWrapper = this._litQuestionnaireHTMLLiteral.Text as StringFormatValueWrapper;
				    foreach (var wrapper in formatWrapper.Values)
				    {
				        // A wrapper without a value becomes an empty string, so two values where
				        // the second is empty serialize as
				        // [{comment:"",value:X},{comment:"",value:""}].
				        sentenceValues.Add(new { comment = "", value = wrapper.HasValue ? wrapper.Value : string.Empty });
				    }
				    this._litQuestionnaireHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromBlobElement()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob = new MVCViewTableCell((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob",
					CssClass = "QuestionsInformationItem",
					IsVisible = new DelegateValueWrapper<bool?>( delegate () {
						// This is the complement of the archive cell when a URL exists: URL set
						// and not in print mode gives visible. A null URL always hides it.
						return ((Model.QuestionnaireHtmlUrl.Value != null) && (!Model.InPrintMode.Value.Value));
						} ),
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1,
				};
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The script is added before the target div, so it appears earlier in the cell's
				// children.
				this.InitializeQuestionnaireHTMLScriptElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements.Add(this._scrQuestionnaireHTMLScript);
				this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromBlobQuestionnaireHTMLElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob.ChildElements.Add(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML);
			}
		}
		public virtual void InitializeQuestionnaireHTMLScriptElement()
		{
			if(this._scrQuestionnaireHTMLScript == null)
			{
				// The script issues a GET to the URL written in its text and writes the response
				// into the element whose id matches the div created below. That id inside the
				// string must stay equal to the div's Id, or the response is written nowhere.
				this._scrQuestionnaireHTMLScript = new MVCViewScript((string)null){ 
					Controller = this,
					Id = "scrQuestionnaireHTMLScript",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob,
					Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: 'GET', crossDomain: true, success: function(result){ $('#fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob_divQuestionnaireHTML').html(result); } }); })"),
				};
				// The type attribute is added through AddAttributes with wrapped keys and values,
				// unlike the plain Attributes dictionary used for data-sentencevalues.
				this._scrQuestionnaireHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellFromBlobQuestionnaireHTMLElement()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML == null)
			{
				// The div has no child collection; its content is filled only on the client by the
				// script's success handler.
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlobDivQuestionnaireHTML = new MVCViewDiv((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCellFromBlob_divQuestionnaireHTML",
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellFromBlob,
				};
			}
		}
		public virtual void InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1CellErrorMessageElement()
		{
			if(this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage == null)
			{
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage = new MVCViewTableCell((string)null){ 
					Controller = this,
					Id = "fdsQuestionnaireFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCellErrorMessage",
					IsVisible = new DelegateValueWrapper<bool?>( delegate () {
						// Shown only when no URL exists but files are flagged as externally
						// stored. In that case neither the blob cell nor the URL branch of the
						// archive cell applies, though the archive cell is then visible too.
						return Model.QuestionnaireHtmlUrl.Value == null && (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value == true);
						} ),
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1,
				};
				this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeQuestionnaireHTMLErrorMessageElement();
				_fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage.ChildElements.Add(this._spnQuestionnaireHTMLErrorMessage);
			}
		}
		public virtual void InitializeQuestionnaireHTMLErrorMessageElement()
		{
			if(this._spnQuestionnaireHTMLErrorMessage == null)
			{
				this._spnQuestionnaireHTMLErrorMessage = new MVCViewSpan((string)null){ 
					Controller = this,
					Id = "spnQuestionnaireHTMLErrorMessage",
					ValueNode = delegate () {
						// ValueNode hands back the current Model.ContentErrorMessage each time it
						// is invoked, independent of the Text snapshot set below.
						return Model.ContentErrorMessage;
					},
					ParentElement = this._fdsQuestionnaireFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage,
				};
				// Text is set after construction and is null when the message has no value. A null
				// Text fails the format-wrapper check, so no data-sentencevalues attribute is
				// written.
				this._spnQuestionnaireHTMLErrorMessage.Text = (Model.ContentErrorMessage.HasValue ? Model.ContentErrorMessage : null);
				if (this._spnQuestionnaireHTMLErrorMessage.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper formatWrapper = this._spnQuestionnaireHTMLErrorMessage.Text as StringFormatValueWrapper;
				    foreach (var wrapper in formatWrapper.Values)
				    {
				        sentenceValues.Add(new { comment = "", value = wrapper.HasValue ? wrapper.Value : string.Empty });
				    }
				    this._spnQuestionnaireHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The null check comes first so IsEnabled is not read on a missing message. Only
				// enabled messages get a node identifier.
				if (Model.ContentErrorMessage != null && Model.ContentErrorMessage.IsEnabled)
				{
					var valueid = new MVCViewElementNodeIdentifier(Model.ContentErrorMessage);
					valueid.Name = "spnQuestionnaireHTMLErrorMessage";
					// The identifier is named after the span's Id, which ties the model value to
					// this element under that name.
					Model.ContentErrorMessage.NodeId = valueid;
				}
			}
		}
	}
}

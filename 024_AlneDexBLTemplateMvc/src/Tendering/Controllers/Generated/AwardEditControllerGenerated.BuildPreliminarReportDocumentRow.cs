/*
 * Builds the view rows for two document grids on the award edit screen, the preliminary report
 * grid and the final report grid, and pairs several view elements with the model nodes they
 * display. Each row builder creates a row bound to its grid field. It adds a selection column
 * holding a checkbox and a hidden document id, then five content columns whose elements come from
 * Initialize helpers that receive the column, the document item and the row index. The checkbox
 * state is derived from the model's selected-id lists. The grid fields and the model's current
 * award and report nodes must be set up before these members run. The remaining members are fixed
 * condition methods, a toolbar pass-through and a folder label wrapper.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.RequestProcessing;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Service;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Service;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Http;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Controller AwardEdit generated base class
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
		#region View Elements
		
		#region *** grdPreliminarReportDocument ***

		/// <summary>
		/// Builds one row of the preliminary report grid for one document. The row index makes the
		/// ids of the row's checkbox and hidden field unique, so row 3 gets the checkbox id
		/// "grdPreliminarReportDocument_chkCheck_3". Columns are added in a fixed order: selection,
		/// type, document, signed, signed by, all documents and options. Each column's HeaderId
		/// names the header cell it belongs under, so reordering columns here must match the header
		/// layout.
		/// </summary>
		MVCViewGridRow BuildPreliminarReportDocumentRow(int rowIdxPreliminarReportDocument, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item)
		{
		// The row is created against the _grdPreliminarReportDocument field, which must already be
		// initialised when this runs.
		MVCViewGridRow rowgrdPreliminarReportDocument = new MVCViewGridRow(_grdPreliminarReportDocument, rowIdxPreliminarReportDocument);
		rowgrdPreliminarReportDocument.Controller = this;
		// The row takes the grid's visibility value as it stands when the row is built, so a
		// hidden grid yields hidden rows.
		rowgrdPreliminarReportDocument.IsVisible = _grdPreliminarReportDocument.IsVisible;
		// Checkbox Column
		MVCViewGridColumn colgrdPreliminarReportDocument_CheckBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		// This cell Id is the same for every row. Only the elements placed inside the cell carry
		// the row index.
		colgrdPreliminarReportDocument_CheckBuilder.Id = "grdPreliminarReportDocument_tdCheck";
		colgrdPreliminarReportDocument_CheckBuilder.HeaderId = "grdPreliminarReportDocument_thCheck";
		colgrdPreliminarReportDocument_CheckBuilder.CssClass = "GridSelectionCell";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_CheckBuilder);

		MVCViewCheckBox chkgrdPreliminarReportDocument_CheckBuilder = new MVCViewCheckBox();
		// The row index is appended to the checkbox Id, so each row's checkbox has its own Id,
		// while Name below is the same for all rows.
		chkgrdPreliminarReportDocument_CheckBuilder.Id = string.Format("grdPreliminarReportDocument_chkCheck_{0}", rowIdxPreliminarReportDocument);
		chkgrdPreliminarReportDocument_CheckBuilder.IsVisible = BooleanValueWrapper.TRUE;
		chkgrdPreliminarReportDocument_CheckBuilder.Name = "grdPreliminarReportDocument_chkCheck";
		// Enables select-all behaviour for the checkbox group that shares the Name above.
		chkgrdPreliminarReportDocument_CheckBuilder.HasSelectAll = true;
		// Checked only when the model holds a selected-id list and some entry's value equals this
		// document's id. When SelectedPRDocumentsIds has no value, the && short-circuits and Any
		// is never evaluated. For example, selected ids {5, 9} and a document with id 9 give a
		// checked box, while id 7 gives an unchecked one. The item's Id must carry a value for the
		// comparison to run.
		chkgrdPreliminarReportDocument_CheckBuilder.IsChecked =  Model.SelectedPRDocumentsIds.HasValue && Model.SelectedPRDocumentsIds.Value.Any(obj => obj.Value.Equals((item.Value).Id.Value));
		chkgrdPreliminarReportDocument_CheckBuilder.Controller = this;
		colgrdPreliminarReportDocument_CheckBuilder.Elements.Add(chkgrdPreliminarReportDocument_CheckBuilder);
		MVCViewHidden hdfgrdPreliminarReportDocument_CheckBuilder = new MVCViewHidden();
		// The row index sits between "tdCheck" and "chkCheck", so row 0 gives
		// "grdPreliminarReportDocument_tdCheck_0_chkCheck_hdfRowValue", tying the hidden field to
		// that row's checkbox.
		hdfgrdPreliminarReportDocument_CheckBuilder.Id = string.Format("grdPreliminarReportDocument_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxPreliminarReportDocument);
		hdfgrdPreliminarReportDocument_CheckBuilder.Name = "grdPreliminarReportDocument_hdfRowValue";
		// The hidden field holds the document's Id node, which is how a selected checkbox is
		// matched back to the document it stands for.
		hdfgrdPreliminarReportDocument_CheckBuilder.Value = (item.Value).Id;
		hdfgrdPreliminarReportDocument_CheckBuilder.Controller = this;
		colgrdPreliminarReportDocument_CheckBuilder.Elements.Add(hdfgrdPreliminarReportDocument_CheckBuilder);

		//PRDocType Column
		MVCViewGridColumn colgrdPreliminarReportDocument_PRDocumentBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		// Id and HeaderId differ only in the "td_" and "_" parts after the grid name, which keeps
		// each cell paired with its header "thFDTypeCol".
		colgrdPreliminarReportDocument_PRDocumentBuilder.Id = "grdPreliminarReportDocumenttd_thFDTypeCol";
		colgrdPreliminarReportDocument_PRDocumentBuilder.HeaderId = "grdPreliminarReportDocument_thFDTypeCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_PRDocumentBuilder);
		// The helper builds the type label from the column, the document item and the row index,
		// and the returned label becomes the cell's only element.
		MVCViewLabel labPreliminarReportGenCell_TypeBuilder = InitializePreliminaryReportGenElement(colgrdPreliminarReportDocument_PRDocumentBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_PRDocumentBuilder.Elements.Add(labPreliminarReportGenCell_TypeBuilder);

		//Document Column
		MVCViewGridColumn colgrdPreliminarReportDocument_DocumentBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		colgrdPreliminarReportDocument_DocumentBuilder.Id = "grdPreliminarReportDocumenttd_thFDDocumentCol";
		colgrdPreliminarReportDocument_DocumentBuilder.HeaderId = "grdPreliminarReportDocument_thFDDocumentCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_DocumentBuilder);
		// The document link is built by a helper from the same three arguments and placed in the
		// document column.
		MVCViewLink linPRDocumentCell_CurrentDocumentBuilder = InitializeFDDocumentElement(colgrdPreliminarReportDocument_DocumentBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_DocumentBuilder.Elements.Add(linPRDocumentCell_CurrentDocumentBuilder);

		//PRDocSigned Column
		MVCViewGridColumn colgrdPreliminarReportDocument_PRDocumentSignedBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		colgrdPreliminarReportDocument_PRDocumentSignedBuilder.Id = "grdPreliminarReportDocumenttd_thDSSignedCol";
		colgrdPreliminarReportDocument_PRDocumentSignedBuilder.HeaderId = "grdPreliminarReportDocument_thDSSignedCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_PRDocumentSignedBuilder);
		// The signed label is built by a helper for this row and added to the signed column.
		MVCViewLabel labPreliminarReportGenCell_SignedBuilder = InitializeDSSignedColP2GenFDSignedElement(colgrdPreliminarReportDocument_PRDocumentSignedBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_PRDocumentSignedBuilder.Elements.Add(labPreliminarReportGenCell_SignedBuilder);

		//PRDocSignedBy Column
		MVCViewGridColumn colgrdPreliminarReportDocument_PRDocumentSignedByBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		colgrdPreliminarReportDocument_PRDocumentSignedByBuilder.Id = "grdPreliminarReportDocumenttd_thFDSignedByCol";
		colgrdPreliminarReportDocument_PRDocumentSignedByBuilder.HeaderId = "grdPreliminarReportDocument_thFDSignedByCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_PRDocumentSignedByBuilder);
		// The signed-by content is a table built by a helper, so one cell can list several entries
		// for the document.
		MVCViewTable tabgrdPreliminarReportDocument_PRDocumentSignedByBuilder = InitializeFDSignedByColP2GenFDSBRETElement(colgrdPreliminarReportDocument_PRDocumentSignedByBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_PRDocumentSignedByBuilder.Elements.Add(tabgrdPreliminarReportDocument_PRDocumentSignedByBuilder);

		//AllDocs Column
		MVCViewGridColumn colgrdPreliminarReportDocument_AllDocumentsBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		colgrdPreliminarReportDocument_AllDocumentsBuilder.Id = "grdPreliminarReportDocumenttd_thFDDocumentsDetailLinkCol";
		colgrdPreliminarReportDocument_AllDocumentsBuilder.HeaderId = "grdPreliminarReportDocument_thFDDocumentsDetailLinkCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_AllDocumentsBuilder);
		// The link for the document's full list is built by a helper and placed in the
		// all-documents column.
		MVCViewLink linPRDocumentCell_AllDocumentsBuilder = InitializeFDDocumentsDetailLinkP3GenElement(colgrdPreliminarReportDocument_AllDocumentsBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_AllDocumentsBuilder.Elements.Add(linPRDocumentCell_AllDocumentsBuilder);

		//PreliminarReportDocumentOptions Column
		MVCViewGridColumn colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder = new MVCViewGridColumn(rowgrdPreliminarReportDocument);
		colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder.Id = "grdPreliminarReportDocumenttd_thFDActionsCol";
		colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder.HeaderId = "grdPreliminarReportDocument_thFDActionsCol";
		rowgrdPreliminarReportDocument.Columns.Add(colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder);
		// The options column holds a context menu built by a helper for this document and row.
		MVCViewContextMenu colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsCellContent = InitializePRDocOptionsElement(colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder, item, rowIdxPreliminarReportDocument);
		colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsBuilder.Elements.Add(colgrdPreliminarReportDocument_PreliminarReportDocumentOptionsCellContent);

		// The method only builds and returns the row. It does not add the row to the grid's
		// collections.
		return rowgrdPreliminarReportDocument;
		}

		#endregion *** grdPreliminarReportDocument ***

		#region *** dtmbPreliminarReportObjectionsDueDate ***

		/// <summary>
		/// Gets the element's bound value
		/// </summary>
		private INode dtmbPreliminarReportObjectionsDueDateGetValue()
		{
			// Reads through CurrentPreliminaryReport.Value, so it depends on the model holding a
			// current preliminary report.
			return Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate;
		}
		/// <summary>
		/// Gets the element
		/// </summary>
		private MVCViewElement dtmbPreliminarReportObjectionsDueDateGetElement()
		{
			// Returns the date element field that the getter above supplies the value for.
			return _dtmbPreliminarReportObjectionsDueDate;
		}

		#endregion *** dtmbPreliminarReportObjectionsDueDate ***

		#region *** rdbgLotteryQuestionAnswer ***

		/// <summary>
		/// Gets the element's bound value
		/// </summary>
		private INode rdbgLotteryQuestionAnswerGetValue()
		{
			// The lottery answer is bound to PerformedLottery on the current award, so the model
			// must hold a current award.
			return Model.CurrentAward.Value.PerformedLottery;
		}
		/// <summary>
		/// Gets the element
		/// </summary>
		private MVCViewElement rdbgLotteryQuestionAnswerGetElement()
		{
			// Returns the radio-button group element whose value comes from the getter above.
			return _rdbgLotteryQuestionAnswer;
		}

		#endregion *** rdbgLotteryQuestionAnswer ***

		#region *** rdbgCreateFromTemplateFRadioButton ***

		/// <summary>
		/// Gets the element's bound value
		/// </summary>
		private INode rdbgCreateFromTemplateFRadioButtonGetValue()
		{
			// The template choice is bound to ReportGeneratedFromTemplate on the current final
			// report node.
			return Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate;
		}
		/// <summary>
		/// Gets the element
		/// </summary>
		private MVCViewElement rdbgCreateFromTemplateFRadioButtonGetElement()
		{
			// Returns the radio-button group element paired with the getter above.
			return _rdbgCreateFromTemplateFRadioButton;
		}

		#endregion *** rdbgCreateFromTemplateFRadioButton ***

		#region *** selFinalReportTemplate ***

		/// <summary>
		/// Gets the element
		/// </summary>
		private MVCViewElement selFinalReportTemplateGetElement()
		{
			// Only an element getter exists for this template selector.
			return _selFinalReportTemplate;
		}

		#endregion *** selFinalReportTemplate ***

		#region *** grdFinalReportDocument ***

		/// <summary>
		/// Builds one row of the final report grid in the same column order as the preliminary
		/// builder: selection, type, name, signed, signatures, all documents and options. It
		/// differs only in ids, helper methods and the selected-id list it reads. For example, row
		/// 2 gets the checkbox id "grdFinalReportDocument_chkCheck_2".
		/// </summary>
		MVCViewGridRow BuildFinalReportDocumentRow(int rowIdxFinalReportDocument, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item)
		{
		// The row is bound to _grdFinalReportDocument, which must be initialised before rows are
		// built.
		MVCViewGridRow rowgrdFinalReportDocument = new MVCViewGridRow(_grdFinalReportDocument, rowIdxFinalReportDocument);
		rowgrdFinalReportDocument.Controller = this;
		// The row inherits the final report grid's visibility at build time.
		rowgrdFinalReportDocument.IsVisible = _grdFinalReportDocument.IsVisible;
		// Checkbox Column
		MVCViewGridColumn colgrdFinalReportDocument_CheckBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_CheckBuilder.Id = "grdFinalReportDocument_tdCheck";
		colgrdFinalReportDocument_CheckBuilder.HeaderId = "grdFinalReportDocument_thCheck";
		colgrdFinalReportDocument_CheckBuilder.CssClass = "GridSelectionCell";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_CheckBuilder);

		MVCViewCheckBox chkgrdFinalReportDocument_CheckBuilder = new MVCViewCheckBox();
		chkgrdFinalReportDocument_CheckBuilder.Id = string.Format("grdFinalReportDocument_chkCheck_{0}", rowIdxFinalReportDocument);
		chkgrdFinalReportDocument_CheckBuilder.IsVisible = BooleanValueWrapper.TRUE;
		// All final report checkboxes share this Name, while their Ids differ by row index.
		chkgrdFinalReportDocument_CheckBuilder.Name = "grdFinalReportDocument_chkCheck";
		chkgrdFinalReportDocument_CheckBuilder.HasSelectAll = true;
		// Same rule as the preliminary grid, but against SelectedFRDocumentsIds. With no list the
		// box is unchecked, and otherwise it is checked when any listed id equals this document's
		// id.
		chkgrdFinalReportDocument_CheckBuilder.IsChecked =  Model.SelectedFRDocumentsIds.HasValue && Model.SelectedFRDocumentsIds.Value.Any(obj => obj.Value.Equals((item.Value).Id.Value));
		chkgrdFinalReportDocument_CheckBuilder.Controller = this;
		colgrdFinalReportDocument_CheckBuilder.Elements.Add(chkgrdFinalReportDocument_CheckBuilder);
		MVCViewHidden hdfgrdFinalReportDocument_CheckBuilder = new MVCViewHidden();
		// With row index 4 this gives "grdFinalReportDocument_tdCheck_4_chkCheck_hdfRowValue",
		// matching the checkbox of the same row.
		hdfgrdFinalReportDocument_CheckBuilder.Id = string.Format("grdFinalReportDocument_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxFinalReportDocument);
		hdfgrdFinalReportDocument_CheckBuilder.Name = "grdFinalReportDocument_hdfRowValue";
		// Stores the document's Id node so the checkbox selection can be mapped to a document.
		hdfgrdFinalReportDocument_CheckBuilder.Value = (item.Value).Id;
		hdfgrdFinalReportDocument_CheckBuilder.Controller = this;
		colgrdFinalReportDocument_CheckBuilder.Elements.Add(hdfgrdFinalReportDocument_CheckBuilder);

		//FRDocType Column
		MVCViewGridColumn colgrdFinalReportDocument_FRDocumentBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		// The final grid's columns pair "td_" cell ids with "_" header ids under the same suffix,
		// here "thDocumentTypeCol".
		colgrdFinalReportDocument_FRDocumentBuilder.Id = "grdFinalReportDocumenttd_thDocumentTypeCol";
		colgrdFinalReportDocument_FRDocumentBuilder.HeaderId = "grdFinalReportDocument_thDocumentTypeCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_FRDocumentBuilder);
		// The type label comes from a final report helper given the column, item and row index.
		MVCViewLabel labFinalReportGenCell_DocumentTypeBuilder = InitializeFinalReportGenElement(colgrdFinalReportDocument_FRDocumentBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_FRDocumentBuilder.Elements.Add(labFinalReportGenCell_DocumentTypeBuilder);

		//FinalReportDocument Column
		MVCViewGridColumn colgrdFinalReportDocument_DocumentBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_DocumentBuilder.Id = "grdFinalReportDocumenttd_thDocumentNameCol";
		colgrdFinalReportDocument_DocumentBuilder.HeaderId = "grdFinalReportDocument_thDocumentNameCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_DocumentBuilder);
		// The document name link is produced by a helper for this row's document.
		MVCViewLink linFRDocumentCell_CurrentDocumentBuilder = InitializeFRDocumentElement(colgrdFinalReportDocument_DocumentBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_DocumentBuilder.Elements.Add(linFRDocumentCell_CurrentDocumentBuilder);

		//FRDocumentSigned Column
		MVCViewGridColumn colgrdFinalReportDocument_DocumentSignedBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_DocumentSignedBuilder.Id = "grdFinalReportDocumenttd_thDocumentSignedCol";
		colgrdFinalReportDocument_DocumentSignedBuilder.HeaderId = "grdFinalReportDocument_thDocumentSignedCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_DocumentSignedBuilder);
		// The signed-state label is produced by a helper and is the cell's only element.
		MVCViewLabel labFinalReportGenCell_DocumentSignedBuilder = InitializeDocumentSignedColP2GenDocumentSignedElement(colgrdFinalReportDocument_DocumentSignedBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_DocumentSignedBuilder.Elements.Add(labFinalReportGenCell_DocumentSignedBuilder);

		//FRDocumentSignedBy Column
		MVCViewGridColumn colgrdFinalReportDocument_FRDocumentSignedByBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_FRDocumentSignedByBuilder.Id = "grdFinalReportDocumenttd_thDocumentSignaturesCol";
		colgrdFinalReportDocument_FRDocumentSignedByBuilder.HeaderId = "grdFinalReportDocument_thDocumentSignaturesCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_FRDocumentSignedByBuilder);
		// The signatures cell holds a helper-built table for this document.
		MVCViewTable tabgrdFinalReportDocument_DocumentSignaturesColBuilder = InitializeDocumentSignaturesColP2GenDocumentSignaturesElement(colgrdFinalReportDocument_FRDocumentSignedByBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_FRDocumentSignedByBuilder.Elements.Add(tabgrdFinalReportDocument_DocumentSignaturesColBuilder);

		// AllDocs Column
		MVCViewGridColumn colgrdFinalReportDocument_AllDocumentsBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_AllDocumentsBuilder.Id = "grdFinalReportDocumenttd_thDocumentsDetailLinkCol";
		colgrdFinalReportDocument_AllDocumentsBuilder.HeaderId = "grdFinalReportDocument_thDocumentsDetailLinkCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_AllDocumentsBuilder);
		// The all-documents link is built by a helper for the row's document.
		MVCViewLink linFRDocumentCell_AllDocumentsBuilder = InitializeFRDocumentsDetailLinkP3GenElement(colgrdFinalReportDocument_AllDocumentsBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_AllDocumentsBuilder.Elements.Add(linFRDocumentCell_AllDocumentsBuilder);

		//FinalReportDocumentOptions Column
		MVCViewGridColumn colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder = new MVCViewGridColumn(rowgrdFinalReportDocument);
		colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder.Id = "grdFinalReportDocumenttd_thDocumentActionsCol";
		colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder.HeaderId = "grdFinalReportDocument_thDocumentActionsCol";
		rowgrdFinalReportDocument.Columns.Add(colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder);
		// The options context menu is built by a helper for this row.
		MVCViewContextMenu colgrdFinalReportDocument_FinalReportDocumentOptionsCellContent = InitializeFRDocOptionsElement(colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder, item, rowIdxFinalReportDocument);
		colgrdFinalReportDocument_FinalReportDocumentOptionsBuilder.Elements.Add(colgrdFinalReportDocument_FinalReportDocumentOptionsCellContent);

		// The row is returned to the caller and is not attached to the grid here.
		return rowgrdFinalReportDocument;
		}

		#endregion *** grdFinalReportDocument ***
		

		#endregion View Elements

		#region Conditions

		/// <summary>
		/// Takes no input and returns false on every call.
		/// </summary>
		private static bool FinalReportDocumentsCondition1()
		{
		return false;
		}

		/// <summary>
		/// Takes no input and returns false on every call.
		/// </summary>
		private static bool FinalReportDocumentsCondition2()
		{
		return false;
		}

		#endregion

		#region Toolbar System

		/// <summary>
		/// Hands back GetToolBarSelectedItem's result unchanged as a nullable ToolBarEnum.
		/// </summary>
		private System.Nullable<ToolBarEnum> GetSelectedToolBarItem()
		{
		return GetToolBarSelectedItem();
		}
		
		#endregion

		#region Folders
		
		#region PreliminarReportDocuments
		
		/// <summary>
		/// Returns false on every call, independent of model state.
		/// </summary>
		private static bool PreliminarReportDocumentsCondition1()
		{
		return false;
		}

		/// <summary>
		/// Returns false on every call, independent of model state.
		/// </summary>
		private static bool PreliminarReportDocumentsCondition2()
		{
		return false;
		}	
		
		#endregion
		
		#region PreliminarReportDocuments
		
		/// <summary>
		/// Returns false on every call, independent of model state.
		/// </summary>
		private static bool PreliminarReportObjectionsDueDateCondition()
		{
		return false;
		}
		
		#endregion
		
		#region FinalReportDocuments
		
		/// <summary>
		/// The result is built from folderLabel alone, so GetFolderLabel(name, "Documents") yields
		/// a StringValueWrapper around "Documents".
		/// </summary>
		private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
		{
		   return new StringValueWrapper(folderLabel);
		}
		#endregion
		
	   #endregion Folders
		
	}

}

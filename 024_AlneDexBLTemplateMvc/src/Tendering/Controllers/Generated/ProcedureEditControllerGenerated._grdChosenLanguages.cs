/*
 * Builds table rows for two grids and supplies small accessors over the controller's model and
 * view elements. pdb builds rows for the chosen-languages grid and pei builds rows for the
 * document-list grid. Each row gets a selection cell and then content cells filled by Initialize…
 * helpers. The selection cell holds a checkbox, ticked when the row's key is in the model's
 * selection, and a hidden field carrying that key. The remaining methods return model nodes,
 * view-element fields, or booleans computed from the model or fixed at false.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
		
		/// <summary>
		/// Grid that pdb builds its rows against; each row is tied to it and takes its IsVisible
		/// value.
		/// </summary>
		protected MVCViewGrid _grdChosenLanguages;
		
		/// <summary>
		/// Handed out by both pds and pdv.
		/// </summary>
		protected MvcViewCurrencyBox _cbxToValueGen;
		
		/// <summary>
		/// Handed out by both per and pet.
		/// </summary>
		protected MVCViewTextArea _txaInternalUserComment;
		
		/// <summary>
		/// Builds the chosen-languages row at the given index with two cells: a selection cell
		/// (checkbox plus hidden key) and a language-name cell.
		/// </summary>
		private MVCViewGridRow pdb(int rowIdxChosenLanguages, KeyValuePairModelValueNode item) {
			MVCViewGridRow grdChosenLanguages_tableRow = new MVCViewGridRow(_grdChosenLanguages, rowIdxChosenLanguages);
			grdChosenLanguages_tableRow.Controller = this;
			// Rows take the grid's own visibility value, so a hidden grid yields hidden rows.
			grdChosenLanguages_tableRow.IsVisible = _grdChosenLanguages.IsVisible;
			MVCViewGridColumn grdChosenLanguages_tdCheck = new MVCViewGridColumn(grdChosenLanguages_tableRow);
			grdChosenLanguages_tdCheck.Id = "grdChosenLanguages_tdCheck";
			grdChosenLanguages_tdCheck.HeaderId = "grdChosenLanguages_thCheck";
			grdChosenLanguages_tdCheck.CssClass = "GridSelectionCell";
			grdChosenLanguages_tableRow.Columns.Add(grdChosenLanguages_tdCheck);
			MVCViewCheckBox grdChosenLanguages_chkCheck = new MVCViewCheckBox();
			// The Id embeds the row index to stay unique per row, e.g. row 3 gives
			// "grdChosenLanguages_chkCheck_3", while the Name is the same on every row.
			grdChosenLanguages_chkCheck.Id = String.Format("grdChosenLanguages_chkCheck_{0}", rowIdxChosenLanguages);
			// Checkbox visibility follows the Code node of SelectedLanguageRefData; reading .Value
			// requires that node to hold a value when the row is built.
			grdChosenLanguages_chkCheck.IsVisible = new BooleanValueWrapper(Model.SelectedLanguageRefData.Value.Code.IsVisible);
			grdChosenLanguages_chkCheck.Name = "grdChosenLanguages_chkCheck";
			// Ticked only when LanguageOptionsSelected has a value and one of its entries equals
			// this row's key, e.g. a selection holding "de" ticks the row whose key is "de"; with
			// no selection every row is unticked.
			grdChosenLanguages_chkCheck.IsChecked = Model.LanguageOptionsSelected.HasValue && Model.LanguageOptionsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Key.Value));
			grdChosenLanguages_chkCheck.Controller = this;
			grdChosenLanguages_tdCheck.Elements.Add(grdChosenLanguages_chkCheck);
			MVCViewHidden grdChosenLanguages_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden();
			// Id embeds the index, e.g. row 0 gives
			// "grdChosenLanguages_tdCheck_0_chkCheck_hdfRowValue"; the value is the row key, the
			// same value the checkbox test compares against.
			grdChosenLanguages_tdCheck_chkCheck_hdfRowValue.Id = String.Format("grdChosenLanguages_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxChosenLanguages);
			grdChosenLanguages_tdCheck_chkCheck_hdfRowValue.Name = "grdChosenLanguages_hdfRowValue";
			grdChosenLanguages_tdCheck_chkCheck_hdfRowValue.Value = item.Value.Key;
			grdChosenLanguages_tdCheck_chkCheck_hdfRowValue.Controller = this;
			grdChosenLanguages_tdCheck.Elements.Add(grdChosenLanguages_tdCheck_chkCheck_hdfRowValue);
			MVCViewGridColumn grdChosenLanguagestd_thLanguageCol = new MVCViewGridColumn(grdChosenLanguages_tableRow);
			grdChosenLanguagestd_thLanguageCol.Id = "grdChosenLanguagestd_thLanguageCol";
			grdChosenLanguagestd_thLanguageCol.HeaderId = "grdChosenLanguages_thLanguageCol";
			grdChosenLanguages_tableRow.Columns.Add(grdChosenLanguagestd_thLanguageCol);
			// The language-name span is produced by a helper that receives the cell, the item and
			// the row index.
			MVCViewSpan grdChosenLanguages_td_thLanguageCol_span_LanguageName = InitializeChosenLanguagesLanguageColLanguageNameElement(grdChosenLanguagestd_thLanguageCol, item, rowIdxChosenLanguages);
			grdChosenLanguagestd_thLanguageCol.Elements.Add(grdChosenLanguages_td_thLanguageCol_span_LanguageName);
			return grdChosenLanguages_tableRow;
		}
		
		/// <summary>
		/// pdi and pdo return the exact and range budget-choice nodes straight from the model.
		/// </summary>
		private INode pdi() {
			return Model.SelectedBudgetChoiceExact;
		}
		
		private INode pdo() {
			return Model.SelectedBudgetChoiceRange;
		}
		
		/// <summary>
		/// pdq and pdt read the base price bounds through CurrentDossier.Value, so the dossier must
		/// hold a value when they are called.
		/// </summary>
		private INode pdq() {
			return Model.CurrentDossier.Value.BasePriceFrom;
		}
		
		/// <summary>
		/// pdr and pdu both return the from-value currency box; pds and pdv both return the
		/// to-value box.
		/// </summary>
		private MVCViewElement pdr() {
			return this._cbxFromValueGen;
		}
		
		private MVCViewElement pds() {
			return this._cbxToValueGen;
		}
		
		private INode pdt() {
			return Model.CurrentDossier.Value.BasePriceTo;
		}
		
		private MVCViewElement pdu() {
			return this._cbxFromValueGen;
		}
		
		private MVCViewElement pdv() {
			return this._cbxToValueGen;
		}
		
		/// <summary>
		/// pea returns the dossier's DismissWorkflow node and peb the matching checkbox field; pea
		/// also requires CurrentDossier to hold a value.
		/// </summary>
		private INode pea() {
			return Model.CurrentDossier.Value.DismissWorkflow;
		}
		
		private MVCViewElement peb() {
			return this._chkDismissWorkflow;
		}
		
		/// <summary>
		/// Builds the document-list row at the given index with seven cells, in order: selection,
		/// name, description, type, signatures, download and preview.
		/// </summary>
		private MVCViewGridRow pei(int rowIdxGridDocumentList, DocumentModelValueNode item) {
			MVCViewGridRow grdGridDocumentList_tableRow = new MVCViewGridRow(_grdGridDocumentList, rowIdxGridDocumentList);
			grdGridDocumentList_tableRow.Controller = this;
			grdGridDocumentList_tableRow.IsVisible = _grdGridDocumentList.IsVisible;
			MVCViewGridColumn grdGridDocumentList_tdCheck = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentList_tdCheck.Id = "grdGridDocumentList_tdCheck";
			grdGridDocumentList_tdCheck.HeaderId = "grdGridDocumentList_thCheck";
			grdGridDocumentList_tdCheck.CssClass = "GridSelectionCell";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentList_tdCheck);
			MVCViewCheckBox grdGridDocumentList_chkCheck = new MVCViewCheckBox();
			grdGridDocumentList_chkCheck.Id = String.Format("grdGridDocumentList_chkCheck_{0}", rowIdxGridDocumentList);
			// Unlike the language grid, this checkbox is always visible and offers select-all.
			grdGridDocumentList_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
			grdGridDocumentList_chkCheck.Name = "grdGridDocumentList_chkCheck";
			grdGridDocumentList_chkCheck.HasSelectAll = true;
			// Ticked only when SelectedDocs has a value and contains this document's Id; with no
			// selection every row is unticked.
			grdGridDocumentList_chkCheck.IsChecked = Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
			grdGridDocumentList_chkCheck.Controller = this;
			grdGridDocumentList_tdCheck.Elements.Add(grdGridDocumentList_chkCheck);
			MVCViewHidden grdGridDocumentList_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden();
			grdGridDocumentList_tdCheck_chkCheck_hdfRowValue.Id = String.Format("grdGridDocumentList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridDocumentList);
			grdGridDocumentList_tdCheck_chkCheck_hdfRowValue.Name = "grdGridDocumentList_hdfRowValue";
			// The hidden field carries the document Id, the value the checkbox test matches.
			grdGridDocumentList_tdCheck_chkCheck_hdfRowValue.Value = item.Value.Id;
			grdGridDocumentList_tdCheck_chkCheck_hdfRowValue.Controller = this;
			grdGridDocumentList_tdCheck.Elements.Add(grdGridDocumentList_tdCheck_chkCheck_hdfRowValue);
			MVCViewGridColumn grdGridDocumentListtd_thColumnDocumentName = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnDocumentName.Id = "grdGridDocumentListtd_thColumnDocumentName";
			grdGridDocumentListtd_thColumnDocumentName.HeaderId = "grdGridDocumentList_thColumnDocumentName";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnDocumentName);
			// Each content cell is filled by its own helper, which gets the cell, the item and the
			// row index.
			MVCViewDiv grdGridDocumentList_td_thColumnDocumentName_div_DocumentNameP2Gen = InitializeColumnDocumentNameP2GenButtonsElement(grdGridDocumentListtd_thColumnDocumentName, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnDocumentName.Elements.Add(grdGridDocumentList_td_thColumnDocumentName_div_DocumentNameP2Gen);
			MVCViewGridColumn grdGridDocumentListtd_thColumnDocumentDescription = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnDocumentDescription.Id = "grdGridDocumentListtd_thColumnDocumentDescription";
			grdGridDocumentListtd_thColumnDocumentDescription.HeaderId = "grdGridDocumentList_thColumnDocumentDescription";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnDocumentDescription);
			MVCViewSpan grdGridDocumentList_td_thColumnDocumentDescription_span_DocumentDescriptionP2Gen = InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(grdGridDocumentListtd_thColumnDocumentDescription, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnDocumentDescription.Elements.Add(grdGridDocumentList_td_thColumnDocumentDescription_span_DocumentDescriptionP2Gen);
			MVCViewGridColumn grdGridDocumentListtd_thColumnDocumentType = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnDocumentType.Id = "grdGridDocumentListtd_thColumnDocumentType";
			grdGridDocumentListtd_thColumnDocumentType.HeaderId = "grdGridDocumentList_thColumnDocumentType";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnDocumentType);
			MVCViewSpan grdGridDocumentList_td_thColumnDocumentType_span_DocumentTypeP2Gen = InitializeColumnDocumentTypeP2GenDocumentTypeElement(grdGridDocumentListtd_thColumnDocumentType, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnDocumentType.Elements.Add(grdGridDocumentList_td_thColumnDocumentType_span_DocumentTypeP2Gen);
			MVCViewGridColumn grdGridDocumentListtd_thColumnSign = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnSign.Id = "grdGridDocumentListtd_thColumnSign";
			grdGridDocumentListtd_thColumnSign.HeaderId = "grdGridDocumentList_thColumnSign";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnSign);
			// The signature cell receives both the signatures table and the no-signatures span, in
			// that order.
			MVCViewTable grdGridDocumentList_td_thColumnSign_Table_SignaturesP2Gen = InitializeColumnSignP2GenTableSignaturesElement(grdGridDocumentListtd_thColumnSign, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnSign.Elements.Add(grdGridDocumentList_td_thColumnSign_Table_SignaturesP2Gen);
			MVCViewSpan grdGridDocumentList_td_thColumnSign_NoSignatures = InitializeNoSignaturesElement(grdGridDocumentListtd_thColumnSign, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnSign.Elements.Add(grdGridDocumentList_td_thColumnSign_NoSignatures);
			MVCViewGridColumn grdGridDocumentListtd_thColumnDownloadDocument = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnDownloadDocument.Id = "grdGridDocumentListtd_thColumnDownloadDocument";
			grdGridDocumentListtd_thColumnDownloadDocument.HeaderId = "grdGridDocumentList_thColumnDownloadDocument";
			// Visibility wraps a lambda rather than a fixed value, so the test against
			// CurrentPerspective runs when the wrapper is evaluated; the download cell shows only
			// in the ViewProcedure perspective.
			grdGridDocumentListtd_thColumnDownloadDocument.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure));
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnDownloadDocument);
			MVCViewLink grdGridDocumentList_td_thColumnDownloadDocument_link_DownloadLink1P3Gen = InitializeDownloadLink1P3GenElement(grdGridDocumentListtd_thColumnDownloadDocument, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnDownloadDocument.Elements.Add(grdGridDocumentList_td_thColumnDownloadDocument_link_DownloadLink1P3Gen);
			MVCViewGridColumn grdGridDocumentListtd_thColumnDocumentPreview = new MVCViewGridColumn(grdGridDocumentList_tableRow);
			grdGridDocumentListtd_thColumnDocumentPreview.Id = "grdGridDocumentListtd_thColumnDocumentPreview";
			grdGridDocumentListtd_thColumnDocumentPreview.HeaderId = "grdGridDocumentList_thColumnDocumentPreview";
			grdGridDocumentList_tableRow.Columns.Add(grdGridDocumentListtd_thColumnDocumentPreview);
			// Preview link is added with no visibility condition set on its cell.
			MVCViewLink grdGridDocumentList_td_thColumnDocumentPreview_link_DocumentPreviewP3Gen = InitializeDocumentPreviewP3GenElement(grdGridDocumentListtd_thColumnDocumentPreview, item, rowIdxGridDocumentList);
			grdGridDocumentListtd_thColumnDocumentPreview.Elements.Add(grdGridDocumentList_td_thColumnDocumentPreview_link_DocumentPreviewP3Gen);
			return grdGridDocumentList_tableRow;
		}
		
		/// <summary>
		/// Same perspective test as the download cell's visibility, returned as a nullable bool.
		/// </summary>
		private bool? pej() {
			return Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure);
		}
		
		/// <summary>
		/// pek, pel and pem are static and return false on every call.
		/// </summary>
		private static bool pek() {
			return false;
		}
		
		private static bool pel() {
			return false;
		}
		
		private static bool pem() {
			return false;
		}
		
		/// <summary>
		/// True when PerformerCommentId has no value; pes and peu return the opposite, so exactly
		/// one of peq and pes is true at any moment.
		/// </summary>
		private bool? peq() {
			return !Model.PerformerCommentId.HasValue;
		}
		
		/// <summary>
		/// per and pet both return the internal comment text area.
		/// </summary>
		private MVCViewElement per() {
			return _txaInternalUserComment;
		}
		
		private bool? pes() {
			return Model.PerformerCommentId.HasValue;
		}
		
		private MVCViewElement pet() {
			return _txaInternalUserComment;
		}
		
		private bool? peu() {
			return Model.PerformerCommentId.HasValue;
		}
		
		/// <summary>
		/// Unwraps AmendmentStepsLock twice, so both the node and its inner value must be present
		/// or the read fails.
		/// </summary>
		private bool pev() {
			return Model.AmendmentStepsLock.Value.Value;
		}
		
		/// <summary>
		/// pfg, pfk, pfo and pfs are static and return false on every call.
		/// </summary>
		private static bool pfg() {
			return false;
		}
		
		private static bool pfk() {
			return false;
		}
		
		private static bool pfo() {
			return false;
		}
		
		private static bool pfs() {
			return false;
		}
		
		/// <summary>
		/// Returns true for a schedule amendment or a publicity amendment; otherwise it falls back
		/// to RequestStepsLock. E.g. no current amendment, IsPublicityAmendment false and
		/// RequestStepsLock true gives true.
		/// </summary>
		private bool pfw() {
			// The HasValue test short-circuits, so IsScheduleAmendment is only read when a current
			// amendment exists; its own value must then be present.
			if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value) {
				return true;
			}
			// Unlike CurrentAmendment, IsPublicityAmendment and RequestStepsLock are read without
			// a HasValue test, so both must hold values whenever the schedule check does not
			// return first.
			if (Model.IsPublicityAmendment.Value.Value) {
				return true;
			}
			return Model.RequestStepsLock.Value.Value;
		}
	}
}

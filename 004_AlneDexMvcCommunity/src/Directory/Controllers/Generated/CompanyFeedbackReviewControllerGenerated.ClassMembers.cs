/*
 * Builds part of the company feedback review page's view tree: a preview link for each row of the
 * document grid, a bar of remove, upload and download buttons under the documents table, and the
 * logs row of the main table. Every builder except the preview link is lazy: it checks its backing
 * field for null, creates the element once and stores it, so repeated calls return without change.
 * Each element takes as its ParentElement a field that another initializer must already have
 * filled, and containers call their child initializers and then add the child fields in order.
 * Visibility comes from lambdas that read Model each time they run, not at build time, and each
 * clickable element is passed to GetServiceActionConfiguration with the action it calls.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Constants;
using DocumentModel = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Base generated class for CompanyFeedbackReviewController.
    /// </summary>
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
	{
        #region Class members

		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual MVCViewLink InitializeDocumentPreviewP3GenElement(MVCViewElement columnDocumentPreviewColumn, DocumentModelValueNode item, int rowIdxGridDocumentList) {
			// One wrapper instance serves as help text, title and visible text, so all three show
			// "Preview".
			StringValueWrapper h_documentPreviewP3TxtValue = new StringValueWrapper("Preview");
			MVCViewLink lnkDocumentPreviewP3Gen = new MVCViewLink("Community.Directory.CompanyFeedbackReview.lnkDocumentPreviewP3Gen@");
			lnkDocumentPreviewP3Gen.Controller = this;
			// The id gets the grid row index as a suffix so each row's link is distinct, e.g. row
			// 3 gives "lnkDocumentPreviewP3Gen_3"; no field caches the link, so every call builds
			// a new one.
			lnkDocumentPreviewP3Gen.Id = string.Format("lnkDocumentPreviewP3Gen_{0}", rowIdxGridDocumentList);
			// Hidden in the Cancel perspective and for documents whose IsNew is true; the cast
			// requires item.Value to be a DocumentModel, otherwise it throws when the delegate
			// runs.
			lnkDocumentPreviewP3Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return!object.Equals(Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.Cancel) && !((DocumentModel)(item.Value)).IsNew; });
			lnkDocumentPreviewP3Gen.ParentElement = columnDocumentPreviewColumn;
			lnkDocumentPreviewP3Gen.HelpText = h_documentPreviewP3TxtValue;
			lnkDocumentPreviewP3Gen.Title = h_documentPreviewP3TxtValue;
			lnkDocumentPreviewP3Gen.Text = h_documentPreviewP3TxtValue;
			lnkDocumentPreviewP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
			// Only when the text is a StringFormatValueWrapper, each format parameter is written
			// as a name/value pair, with an empty string for parameters that have no value, and
			// the list is serialized into the data-sentencevalues attribute.
			if (lnkDocumentPreviewP3Gen.Text is StringFormatValueWrapper) {
				var h_documentPreviewP3TxtValues = new List<object>(); 
				StringFormatValueWrapper h_documentPreviewP3TxtSfrm = (lnkDocumentPreviewP3Gen.Text as StringFormatValueWrapper); 
				foreach (IValueWrapper<string> par in h_documentPreviewP3TxtSfrm.Values) {
					h_documentPreviewP3TxtValues.Add(new { name = "", value = par.HasValue ? par.Value : string.Empty });
				} 
               lnkDocumentPreviewP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(h_documentPreviewP3TxtValues);
            }
			// A click opens the DocumentDisplay Index popup at 750 by 550, passing the row's
			// document id and inCommunity set to true; the callback URL targets this controller's
			// RefreshDocuments for the model key that is current when the link is built.
			lnkDocumentPreviewP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
				AreaName = "Documents",
				ControllerName = "DocumentDisplay",
				ActionName = "Index",
				PopupWindowName = "DisplayDocuemnt",
				PopupWidth = 750,
				PopupHeight = 550,
				ShowScrollBars = true, 
				PopupResizable = true, 
				Arguments = new MVCViewArgumentCollection() 
					{ new MVCViewArgument() { Name = "id", Value = ((DocumentModel)(item.Value)).Id }
					, new MVCViewArgument() { Name = "inCommunity", Value = new BooleanValueWrapper(true)}},
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyFeedbackReview", "RefreshDocuments", false) });
			// Receives the link together with the service action it triggers.
			GetServiceActionConfiguration(new[] { "DocumentDisplay.Index" }, lnkDocumentPreviewP3Gen);
			return lnkDocumentPreviewP3Gen;
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeDocsFieldSetDocsTableRow2Cell1ButtonsElement() {
			// The null check makes repeat calls do nothing; the parent is read from
			// _fdsDocsFieldSetTblDocsTableTrRow2TdCell1 as it stands now, so that cell must be
			// built first or the div gets a null parent.
			if(_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons == null) {
				_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons = new MVCViewDiv() {
				Controller = this,
				Id = "fdsDocsFieldSet_tblDocsTable_trRow2_tdCell1_divButtons",
				CssClass = "FenlalioButtonLine",
				ParentElement = _fdsDocsFieldSetTblDocsTableTrRow2TdCell1
				};
				// The div is stored in its field before the children are built, because each child
				// initializer reads that field as its ParentElement; the buttons end up in the
				// order remove, upload, download.
				_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRemoveSelected1GenElement();
				_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnRemoveSelected1Gen);
				InitializeUploadDocumentGenElement();
				_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnUploadDocumentGen);
				InitializeDownloadSelectedElement();
				_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnDownloadSelected); 
			}
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeRemoveSelected1GenElement() {
			if(_btnRemoveSelected1Gen == null) {
				StringValueWrapper h_removeSelectedTxtValue = new StringValueWrapper("Remove selected");
				// Shown only while the feedback has a state, that state is not SentToMinistry, and
				// the perspective is not View; the upload button uses the same rule.
				_btnRemoveSelected1Gen = new MVCViewButton("Community.Directory.CompanyFeedbackReview.btnRemoveSelected1Gen") {
				Controller = this,
				Id = "btnRemoveSelected1Gen",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Feedback.Value.State.HasValue && !object.Equals(Model.Feedback.Value.State.Value, CompanyFeedbackStateDataContract.SentToMinistry) && !object.Equals(Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.View); }),
				ParentElement = _fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons,
				HelpText = h_removeSelectedTxtValue,
				Title = h_removeSelectedTxtValue,
				Text = h_removeSelectedTxtValue 
				};
				if (_btnRemoveSelected1Gen.Text is StringFormatValueWrapper) {
					var h_removeSelectedTxtValues = new List<object>(); 
					StringFormatValueWrapper h_removeSelectedTxtSfrm = (_btnRemoveSelected1Gen.Text as StringFormatValueWrapper); 
					foreach (IValueWrapper<string> par in h_removeSelectedTxtSfrm.Values) {
						h_removeSelectedTxtValues.Add(new { name = "", value = par.HasValue ? par.Value : string.Empty });
					} 
                   _btnRemoveSelected1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(h_removeSelectedTxtValues);
                }
				// The click sends an Ajax POST to RemoveDocuments and blocks the form meanwhile,
				// sending the rows selected in the document grid; more than one row may be
				// selected.
				_btnRemoveSelected1Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "CompanyFeedbackReview" ,
					ActionName = "RemoveDocuments" ,
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() {
					new MVCViewArgument() {
						// The download button sends the same argument name for the same grid, so
						// both actions receive the selection in one form.
						Name="grdGridDocumentListSelection",
						Value= new MVCViewSelectionArgumentValue() { 
							GridId = GetId("grdGridDocumentList"), 
							MultiSelection = true
						}
					}
				}
				});
				GetServiceActionConfiguration(new[] { "CompanyFeedbackReview.RemoveDocuments" }, _btnRemoveSelected1Gen);
			}
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeUploadDocumentGenElement() {
			// Same lazy pattern and parent div as the remove button.
			if(_btnUploadDocumentGen == null) {
				StringValueWrapper h_addDocumentTxtValue = new StringValueWrapper("Upload Document");
				// The visibility rule repeats the remove button's check on feedback state and
				// perspective.
				_btnUploadDocumentGen = new MVCViewButton("Community.Directory.CompanyFeedbackReview.btnUploadDocumentGen") {
				Controller = this,
				Id = "btnUploadDocumentGen",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Feedback.Value.State.HasValue && !object.Equals(Model.Feedback.Value.State.Value, CompanyFeedbackStateDataContract.SentToMinistry) && !object.Equals(Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.View); }),
				ParentElement = _fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons,
				HelpText = h_addDocumentTxtValue,
				Title = h_addDocumentTxtValue,
				Text = h_addDocumentTxtValue 
				};
				if (_btnUploadDocumentGen.Text is StringFormatValueWrapper) {
					var h_addDocumentTxtValues = new List<object>(); 
					StringFormatValueWrapper h_addDocumentTxtSfrm = (_btnUploadDocumentGen.Text as StringFormatValueWrapper); 
					foreach (IValueWrapper<string> par in h_addDocumentTxtSfrm.Values) {
						h_addDocumentTxtValues.Add(new { name = "", value = par.HasValue ? par.Value : string.Empty });
					} 
                   _btnUploadDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(h_addDocumentTxtValues);
                }
				// Opens the MultiInclude upload popup at 750 by 550 with isAsync and
				// saveToCompanyDocs both false; when the popup finishes, its callback targets
				// OnDocumentsUploaded for the current model key.
				_btnUploadDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
					AreaName = "Documents",
					ControllerName = "DocumentAlternateUpload",
					ActionName = "MultiInclude",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true, 
					PopupResizable = true, 
					Arguments = new MVCViewArgumentCollection() 
					{ new MVCViewArgument() { Name = "isAsync", Value = new BooleanValueWrapper(false)}
					, new MVCViewArgument() { Name = "saveToCompanyDocs", Value = new BooleanValueWrapper(false)}},
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyFeedbackReview", "OnDocumentsUploaded", false) });
				GetServiceActionConfiguration(new[] { "DocumentAlternateUpload.MultiInclude" }, _btnUploadDocumentGen);
			}
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeDownloadSelectedElement() {
			// Unlike the remove and upload buttons, no IsVisible delegate is set here, so the
			// feedback-state and perspective checks do not apply to this button.
			if(_btnDownloadSelected == null) {
				StringValueWrapper h_SelectAllTxtValue1 = new StringValueWrapper("Download selected");
				_btnDownloadSelected = new MVCViewButton("Community.Directory.CompanyFeedbackReview.btnDownloadSelected") {
				Controller = this,
				Id = "btnDownloadSelected",
				ParentElement = _fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons,
				HelpText = h_SelectAllTxtValue1,
				Title = h_SelectAllTxtValue1,
				Text = h_SelectAllTxtValue1 
				};
				if (_btnDownloadSelected.Text is StringFormatValueWrapper) {
					var h_SelectAllTxtValues1 = new List<object>(); 
					StringFormatValueWrapper h_SelectAllTxtSfrm1 = (_btnDownloadSelected.Text as StringFormatValueWrapper); 
					foreach (IValueWrapper<string> par in h_SelectAllTxtSfrm1.Values) {
						h_SelectAllTxtValues1.Add(new { name = "", value = par.HasValue ? par.Value : string.Empty });
					} 
                   _btnDownloadSelected.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(h_SelectAllTxtValues1);
                }
				// Same call setup as the remove button, but aimed at DownloadSelected: an Ajax
				// POST with the form blocked and the grid's selected rows as argument.
				_btnDownloadSelected.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "CompanyFeedbackReview" ,
					ActionName = "DownloadSelected" ,
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() {
					new MVCViewArgument() {
						Name="grdGridDocumentListSelection",
						Value= new MVCViewSelectionArgumentValue() { 
							GridId = GetId("grdGridDocumentList"), 
							MultiSelection = true
						}
					}
				}
				});
				GetServiceActionConfiguration(new[] { "CompanyFeedbackReview.DownloadSelected" }, _btnDownloadSelected);
			}
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeMainFormMainTableLogsRowElement() {
			// The row takes _frmMainFormTblMainTable as its parent, so the main table must be
			// initialized before this runs.
			if(_frmMainFormTblMainTableTrLogsRow == null) {
				_frmMainFormTblMainTableTrLogsRow = new MVCViewTableRow() { 
				Controller = this,
				Id = "frmMainForm_tblMainTable_trLogsRow",
				ParentElement = _frmMainFormTblMainTable
				};
				// The row has exactly one cell, built by its own initializer and then added.
				_frmMainFormTblMainTableTrLogsRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableLogsRowCell1Element();
				_frmMainFormTblMainTableTrLogsRow.Cells.Add(_frmMainFormTblMainTableTrLogsRowTdCell1);
			}
		}
		/// <summary>
        /// Generated element.
        /// </summary>
		public virtual void InitializeMainFormMainTableLogsRowCell1Element() {
			// The cell's parent is the logs row field, which the row initializer assigns before it
			// calls this method.
			if(_frmMainFormTblMainTableTrLogsRowTdCell1 == null) {
				_frmMainFormTblMainTableTrLogsRowTdCell1 = new MVCViewTableCell() { 
				Controller = this,
				Id = "frmMainForm_tblMainTable_trLogsRow_tdCell1",
				ParentElement = _frmMainFormTblMainTableTrLogsRow
				};
				// The cell is stored before InitializeLogsFieldSetElement runs, so if that call
				// comes back into this method, the null check returns at once and no second cell
				// is created.
				_frmMainFormTblMainTableTrLogsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLogsFieldSetElement();
				_frmMainFormTblMainTableTrLogsRowTdCell1.ChildElements.Add(_fdsLogsFieldSet);
			}
		}

        #endregion
	}
}

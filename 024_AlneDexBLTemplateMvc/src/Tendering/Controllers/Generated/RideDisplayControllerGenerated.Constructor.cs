/*
 * Builds parts of the ride display controller: the init request for the View action, lazy access
 * to an included questionnaire controller, and the rows of the attachments grid.
 * FillInitModelRequestMessage copies the stored ride identifier into the init request only when
 * the model's init action is View. GetQuestionnaireController first makes sure the questionnaire
 * element exists and then that its model has loaded its included controller.
 * InitializeGridAttachmentsRow builds one grid row per document node, with a selection cell
 * followed by order number, description, paper-submission, download and detail cells built by
 * their own initializer methods.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
	{
		#region Constructor

		protected RideDisplayControllerGenerated()
		{
		}

		#endregion

		#region Protected enum

		/// <summary>
		/// Values are numbered explicitly from 0 to 4, and GetSelectedToolBarItem returns this type
		/// as a nullable.
		/// </summary>
		protected enum ToolBarEnum
		{
			/// <summary>
			/// back
			/// </summary>
			Back = 0,

			/// <summary>
			/// previousStep
			/// </summary>
			PreviousStep = 1,

			/// <summary>
			/// print
			/// </summary>
			Print = 2,

			/// <summary>
			/// dorviFen
			/// </summary>
			DorviFen = 3,

			/// <summary>
			/// closePopUp
			/// </summary>
			ClosePopUp = 4,
		}

		#endregion

		#region Inits

		protected virtual void FillInitModelRequestMessage(InitRideDisplayModelRequestMessage req)
		{
			// For any other init action the request is left untouched, so the ride identifier and
			// action name are only sent when viewing.
			if (Model.InitAction == RideDisplayInitActionEnum.View)
			{
				req.RideUniqueIdentifier = _viewRideUniqueIdentifier;
				req.ControllerInitActionName = RideDisplayInitActionEnum.View.ToString();
			}
		}

		#endregion Inits

		#region Public members

		/// <summary>
		/// The element must be created before its model creator can load it, hence the two checks
		/// in this order; LoadModel is called again on each call for as long as IncludedController
		/// stays null.
		/// </summary>
		protected DataSheetManagerController GetQuestionnaireController()
		{
			if (_incQuestionnaire == null)
			{
				InitializeQuestionnaireElement();
			}
			if (_incQuestionnaire.IncludedController == null)
				_incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
			return _incQuestionnaire.IncludedController;
		}

		#endregion Public members

		private ToolBarEnum? GetSelectedToolBarItem()
		{
			return GetToolBarSelectedItem();
		}

		/// <summary>
		/// folderName is ignored; the label text is simply wrapped in a string value wrapper, and
		/// CreateSubFolderLabelWrapper below does the same.
		/// </summary>
		private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		private static IValueWrapper<string> CreateSubFolderLabelWrapper(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// Builds a row of the attachments grid
		/// </summary>
		/// <param name="rowIdxGridAttachments">Represents the row index</param>
		/// <param name="item">Represents the DocumentModelValueNode item</param>
		private MVCViewGridRow InitializeGridAttachmentsRow(int rowIdxGridAttachments, DocumentModelValueNode item)
		{
			// The row takes the grid's own visibility value, so it is shown or hidden together
			// with the grid.
			MVCViewGridRow row = new MVCViewGridRow(_grdGridAttachments, rowIdxGridAttachments, null);
			row.Controller = this;
			row.IsVisible = _grdGridAttachments.IsVisible;

			MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
			checkColumn.Id = "grdGridAttachments_tdCheck";
			checkColumn.HeaderId = "grdGridAttachments_thCheck";
			checkColumn.CssClass = "GridSelectionCell";
			row.Columns.Add(checkColumn);

			MVCViewCheckBox checkBox = new MVCViewCheckBox(null);
			// Appending the row index keeps each checkbox id unique, for example row 3 gives
			// grdGridAttachments_chkCheck_3, while the shared Name groups all row checkboxes under
			// one field.
			checkBox.Id = string.Format("grdGridAttachments_chkCheck_{0}", rowIdxGridAttachments);
			checkBox.IsVisible = (IValueWrapper<bool?>) BooleanValueWrapper.TRUE;
			checkBox.Name = "grdGridAttachments_chkCheck";
			// Pre-checks the box when the model holds a selection list and any entry's Value
			// equals this document's id value; with no selection list the box starts unchecked.
			checkBox.IsChecked = Model.SelectedAttachments.HasValue &&
				Model.SelectedAttachments.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
			checkBox.Controller = this;
			checkColumn.Elements.Add(checkBox);

			MVCViewHidden rowValue = new MVCViewHidden(null);
			rowValue.Id = string.Format("grdGridAttachments_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridAttachments);
			rowValue.Name = "grdGridAttachments_hdfRowValue";
			// The hidden field carries the document id next to the checkbox, so a posted selection
			// can be matched back to its document.
			rowValue.Value = (IValueWrapper<string>) item.Value.Id;
			rowValue.Controller = this;
			checkColumn.Elements.Add(rowValue);

			MVCViewGridColumn orderNumberColumn = new MVCViewGridColumn(row, null);
			orderNumberColumn.Id = "grdGridAttachmentstd_thOrderNumber";
			orderNumberColumn.HeaderId = "grdGridAttachments_thOrderNumber";
			row.Columns.Add(orderNumberColumn);
			MVCViewSpan documentName =
				InitializeGridAttachmentsOrderNumberDocumentNameElement(orderNumberColumn, item, rowIdxGridAttachments);
			orderNumberColumn.Elements.Add(documentName);

			MVCViewGridColumn descriptionColumn = new MVCViewGridColumn(row, null);
			descriptionColumn.Id = "grdGridAttachmentstd_thDescription";
			descriptionColumn.HeaderId = "grdGridAttachments_thDescription";
			row.Columns.Add(descriptionColumn);
			MVCViewSpan description =
				InitializeDescriptionP2GenDescriptionElement(descriptionColumn, item, rowIdxGridAttachments);
			descriptionColumn.Elements.Add(description);

			MVCViewGridColumn submissionAlsoInPaperColumn = new MVCViewGridColumn(row, null);
			submissionAlsoInPaperColumn.Id = "grdGridAttachmentstd_thSubmissionAlsoInPaper";
			submissionAlsoInPaperColumn.HeaderId = "grdGridAttachments_thSubmissionAlsoInPaper";
			// The delegate reads the model flag each time the column's visibility is evaluated,
			// not once when the row is built.
			submissionAlsoInPaperColumn.IsVisible = new DelegateValueWrapper<bool?>(
				() => new bool?(Model.ShowSubmissionAlsoInPaper.Value.Value));
			row.Columns.Add(submissionAlsoInPaperColumn);
			MVCViewSpan submissionAlsoInPaper = InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement(
				submissionAlsoInPaperColumn, item, rowIdxGridAttachments);
			submissionAlsoInPaperColumn.Elements.Add(submissionAlsoInPaper);

			MVCViewGridColumn downloadColumn = new MVCViewGridColumn(row, null);
			downloadColumn.Id = "grdGridAttachmentstd_thDownload";
			downloadColumn.HeaderId = "grdGridAttachments_thDownload";
			row.Columns.Add(downloadColumn);
			MVCViewLink downloadLink = InitializeLinkDownloadP3GenElement(downloadColumn, item, rowIdxGridAttachments);
			downloadColumn.Elements.Add(downloadLink);

			MVCViewGridColumn detailColumn = new MVCViewGridColumn(row, null);
			detailColumn.Id = "grdGridAttachmentstd_thDetail";
			detailColumn.HeaderId = "grdGridAttachments_thDetail";
			row.Columns.Add(detailColumn);
			MVCViewLink detailLink = InitializeLinkDetailP3GenElement(detailColumn, item, rowIdxGridAttachments);
			detailColumn.Elements.Add(detailLink);

			return row;
		}

		/// <summary>
		/// Uses the same expression as the paper-submission column's visibility delegate.
		/// </summary>
		private bool? IsSubmissionAlsoInPaperVisible()
		{
			return new bool?(Model.ShowSubmissionAlsoInPaper.Value.Value);
		}

		/// <summary>
		/// Both this method and AlwaysFalseDefault return false unconditionally.
		/// </summary>
		private static bool AlwaysFalse()
		{
			return false;
		}

		private static bool AlwaysFalseDefault()
		{
			return false;
		}
	}
}

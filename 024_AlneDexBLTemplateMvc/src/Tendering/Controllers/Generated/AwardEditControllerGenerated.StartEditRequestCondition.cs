#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.Mvc;


	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Links;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.MvcLib.ViewModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Parsers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common.Comparers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.CommonBusiness.Mvc.ActionFilters;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	using Fenlalio.CommonLibrary.MvcLib;


	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> 
	{
		private static bool StartEditRequestCondition() { return true; }

		private static bool PrepareToApproveActionCondition() { return true; }

		private static bool PrepareToApproveRequestCondition() { return true; }

		/// <summary>
		/// A constant false condition; the CreatePreliminaryReport action and request checks never
		/// pass through these methods as written.
		/// </summary>
		private static bool CreatePreliminaryReportActionCondition() { return false; }

		private static bool CreatePreliminaryReportRequestCondition() { return false; }

		private static bool PersistAwardRequestCondition() { return false; }

		/// <summary>
		/// The "Create new Preliminary Report" button is visible if the action is not enabled yet, the award is in edition and no preliminary report exists
		/// </summary>
		private bool? IsawardEditCreateNewPreliminaryReportFromTemplateBtnVisible()
		{
			// Shown only while the action flag is false, in the InEdition base state, and with no
			// preliminary report yet; a missing PreliminaryReports node counts the same as one
			// with zero children. The _Exp1 variant needs the flag true, so for the flag states
			// compared here at most one of the two conditions holds.
			return object.Equals(Model.IsCreateNewPreliminaryReportActionEnabled.Value.Value, false) && object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.InEdition) && (!Model.PreliminaryReports.HasValue || object.Equals(Model.PreliminaryReports.Value.ChildNodesCount, 0));
		}

		/// <summary>
		/// The "Create new Preliminary Report" button is visible if the action is enabled, preliminary reports exist, their objections due date has expired
		/// and the award state is "InEdition" or "InEditionAfterReceivedObjections"
		/// </summary>
		private bool? IsawardEditCreateNewPreliminaryReportFromTemplateBtnVisible_Exp1()
		{
			// Compares the State string, not BaseState, so only the literal values "InEdition" and
			// "InEditionAfterReceivedObjections" match; a state renamed on the server would hide
			// the button without any compile error.
			return object.Equals(Model.IsCreateNewPreliminaryReportActionEnabled.Value.Value, true) && Model.PreliminaryReports.HasValue && Model.PreliminaryReports.Value.ChildNodesCount > 0
				&& object.Equals(Model.PreliminaryReportObjectionsDueDateExpired.Value.Value, true)
				&& (object.Equals(Model.CurrentAward.Value.State.Value, "InEdition") || object.Equals(Model.CurrentAward.Value.State.Value, "InEditionAfterReceivedObjections"));
		}

		/// <summary>
		/// The "Create new Final Report" button is visible if the action is enabled and the award state is "Approved"
		/// </summary>
		private bool? IsawardEditCreateNewFinalReportFromTemplateBtnVisible()
		{
			// Uses the string State "Approved", while the other checks use BaseState enum values;
			// both must stay in step with how the award state is populated.
			return object.Equals(Model.IsCreateNewFinalReportActionEnabled.Value.Value, true) && object.Equals(Model.CurrentAward.Value.State.Value, "Approved");
		}

		private static bool ComputeOnClientCondition() { return false; }

		private static bool BeforeLoadCondition() { return false; }

		/// <summary>
		/// Model node of the 'Award Comment' (txaAwardCommentValue) value
		/// </summary>
		private INode GetAwardCommentValueNode()
		{
			// The comment field is bound to the award's internal comments node, so what is typed
			// here is stored on CurrentAward.
			return Model.CurrentAward.Value.AwardInternalComments;
		}

		/// <summary>
		/// 'Award Comment' (txaAwardCommentValue) UI element
		/// </summary>
		private MVCViewElement GetAwardCommentValueElement()
		{
			return _txaAwardCommentValue;
		}

		/// <summary>
		/// This method loads the current item in the grid-row mode. This method sets the cell content activities respectively for the item value.
		/// </summary>
		/// <param name="rowIdxAwardAttachments">Reference to the grid row index</param>
		/// <param name="item">Reference to the current active item in the iteration</param>
		/// <returns>Returns the redefined row</returns>
		private MVCViewGridRow LoadAwardAttachmentsItem(int rowIdxAwardAttachments, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item)
		{
			// Rows inherit the grid's visibility at build time; a later visibility change on the
			// grid does not reach rows already built.
			MVCViewGridRow _rowAwardAttachments = new MVCViewGridRow(_grdAwardAttachments, rowIdxAwardAttachments, null)
				{
					Controller = this,
					IsVisible = _grdAwardAttachments.IsVisible
				};
				
			// chkCheck
			
					MVCViewGridColumn chkCheck_MvcColumn = new MVCViewGridColumn(_rowAwardAttachments,null)
					{
						Id = "grdAwardAttachments_tdCheck",
						HeaderId = "grdAwardAttachments_thCheck",
						CssClass = "GridSelectionCell",
					};
					
					// Columns are added in the order checkbox, name, description, detail, and this
					// order matches the header ids given on each column.
					_rowAwardAttachments.Columns.Add(chkCheck_MvcColumn);
					var chkCheck_MvcColumnElement_0 = new MVCViewCheckBox(null)
					{
						
						Id = string.Format("grdAwardAttachments_chkCheck_{0}", rowIdxAwardAttachments),
						IsVisible = new BooleanValueWrapper(!object.Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)
							&& !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Rejected)
							&& !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.PreliminaryReportApproved)),
						Name = "grdAwardAttachments_chkCheck",
						HasSelectAll = true,
						IsChecked = Model.AwardAttachmentsSelector.HasValue && Model.AwardAttachmentsSelector.Value.Any((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode obj) => obj.Value.Equals(item.Value.Id.Value))
					};
					
					chkCheck_MvcColumnElement_0.Controller = this;
					chkCheck_MvcColumn.Elements.Add(chkCheck_MvcColumnElement_0);
					// The hidden field carries the attachment Id beside the checkbox, so the
					// posted selection can be matched back to the row.
					var chkCheck_MvcColumnElement_1 = new MVCViewHidden(null)
					{
						
						Id = string.Format("grdAwardAttachments_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxAwardAttachments),
						Name = "grdAwardAttachments_hdfRowValue",
						Value = item.Value.Id
					};
					
					chkCheck_MvcColumnElement_1.Controller = this;
					chkCheck_MvcColumn.Elements.Add(chkCheck_MvcColumnElement_1);
			
			// grdAwardAttachments_tdAwardAttachmentsItemNameCol
			
					MVCViewGridColumn Attachment_itemNameCol_MvcColumn = new MVCViewGridColumn(_rowAwardAttachments,null)
					{
						Id = "grdAwardAttachmentstd_thAwardAttachmentsItemNameCol",
						HeaderId = "grdAwardAttachments_thAwardAttachmentsItemNameCol",
						Width = new System.Web.UI.WebControls.Unit("30%"),
					};
					
					_rowAwardAttachments.Columns.Add(Attachment_itemNameCol_MvcColumn);
					// The name cell holds the download link for the attachment; the helper
					// receives the column, item and row index, so ids it builds can be per row.
					var Attachment_itemNameCol_MvcColumnElement_0 = InitializeDownloadAwardAttachmentLnkElement(Attachment_itemNameCol_MvcColumn, item, rowIdxAwardAttachments);
					Attachment_itemNameCol_MvcColumn.Elements.Add(Attachment_itemNameCol_MvcColumnElement_0);
			
			// grdAwardAttachments_tdAwardAttachmentItemDescriptionCol
			
					MVCViewGridColumn grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumn = new MVCViewGridColumn(_rowAwardAttachments,null)
					{
						Id = "grdAwardAttachmentstd_thAwardAttachmentItemDescriptionCol",
						HeaderId = "grdAwardAttachments_thAwardAttachmentItemDescriptionCol",
					};
					
					_rowAwardAttachments.Columns.Add(grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumn);
					var grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumnElement_0 = InitializeAwardAttachmentItemDescriptionlblElement(grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumn, item, rowIdxAwardAttachments);
					grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumn.Elements.Add(grdAwardAttachments_tdAwardAttachmentItemDescriptionCol_MvcColumnElement_0);
			
			// grdAwardAttachments_tdDetailCol
			
					MVCViewGridColumn grdAwardAttachments_tdDetailCol_MvcColumn = new MVCViewGridColumn(_rowAwardAttachments,null)
					{
						Id = "grdAwardAttachmentstd_thDetailCol",
						HeaderId = "grdAwardAttachments_thDetailCol",
						Width = new System.Web.UI.WebControls.Unit("5%"),
					};
					
					_rowAwardAttachments.Columns.Add(grdAwardAttachments_tdDetailCol_MvcColumn);
					var grdAwardAttachments_tdDetailCol_MvcColumnElement_0 = InitializeAwardAttachmentDetailsElement(grdAwardAttachments_tdDetailCol_MvcColumn, item, rowIdxAwardAttachments);
					grdAwardAttachments_tdDetailCol_MvcColumn.Elements.Add(grdAwardAttachments_tdDetailCol_MvcColumnElement_0);
					return _rowAwardAttachments;
		}

		private static bool AttachmentCheckMandatoryCondition() { return false; }

		private static bool AttachmentNameMandatoryCondition() { return false; }

		/// <summary>
		/// Grid will be editable if the award is not viewed only and is neither rejected, nor preliminary report approved, nor to approve
		/// </summary>
		private bool? Is_grdAwardAttachments_IsEditable()
		{
			// Editable only outside the ViewAward perspective and outside the Rejected,
			// PreliminaryReportApproved and ToApprove base states; any other state, including ones
			// added later, is editable by default.
			return !object.Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)
				&& !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Rejected)
				&& !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.PreliminaryReportApproved)
				&& !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.ToApprove);
		}

		/// <summary>
		/// Model node of the 'rdbgCreateFromTemplateRadioButton' value
		/// </summary>
		private INode GetCreateFromTemplateNode()
		{
			// Reads through CurrentPreliminaryReport.Value, so a current preliminary report must
			// be loaded before this runs.
			return Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate;
		}

		/// <summary>
		/// 'rdbgCreateFromTemplateRadioButton' UI element
		/// </summary>
		private MVCViewElement GetCreateFromTemplateElement()
		{
			return _rdbgCreateFromTemplateRadioButton;
		}

		/// <summary>
		/// Visible if the current preliminary report was generated from a template
		/// </summary>
		private bool? Is_dtpTemplateSelector_IsVisible_OnCondition()
		{
			// Returns false both when the flag node has no value and when it holds false, so the
			// template selector stays hidden until a choice of true is recorded.
			return Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue && object.Equals(Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.Value, true);
		}
	}
}

#pragma warning restore 1591

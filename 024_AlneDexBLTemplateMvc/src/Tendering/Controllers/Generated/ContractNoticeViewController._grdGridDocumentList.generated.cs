/*
 * Builds the rows of the document list grid for a contract notice view, and supplies the
 * conditions that decide which document and interest actions are shown. CreateGridDocumentListRow
 * turns one document node into a row with five columns: selection, name, description, paid flag,
 * download link and detail link. The rest of the row's cells come from element initializers
 * defined elsewhere in the class. The condition methods read the shared Model's access flag,
 * dossier interest state and permission flags, so the model must be filled before any of them run.
 */
using System.Linq;
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Common.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Parent grid that each created row is attached to, so it must be assigned before any row
		/// is built.
		/// </summary>
		protected MVCViewGrid _grdGridDocumentList;

		/// <summary>
		/// The row index is used both to position the row and to make each element Id unique, for
		/// example row 3 gives "grdGridDocumentList_chkCheck_3".
		/// </summary>
		private MVCViewGridRow CreateGridDocumentListRow(int rowIdxGridDocumentList, ContractNoticeDocumentModelValueNode item)
		{
			// The row copies the grid's visibility as it stands when the row is created.
			var row = new MVCViewGridRow(_grdGridDocumentList, rowIdxGridDocumentList) { Controller = this, IsVisible = this._grdGridDocumentList.IsVisible };
			var checkColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentList_tdCheck", HeaderId = "grdGridDocumentList_thCheck", CssClass = "GridSelectionCell" };
			// The selection cell is added to every row, even when it stays empty, so every row has
			// the same column layout as the headers.
			row.Columns.Add(checkColumn);
			// Reading .Value.Value requires the access flag to hold a value, because reading
			// .Value on an empty nullable throws.
			if (this.Model.HasAccessToContractNotice.Value.Value)
			{
				// A document is selectable when it is public, or when interest is CONFIRMED and
				// the document is not paid. For example, a non-public unpaid document becomes
				// selectable only after confirmation.
				if (item.Value.IsPublic.Value.Value || (object.Equals(this.Model.OpportunityDossierInterestState.Value, RelatedPPIStateDataContract.CONFIRMED) && !item.Value.IsPaid.Value.Value))
				{
					// Inside this branch the visibility expression repeats the enclosing
					// condition, so it is always true here. The box starts checked when
					// SelectedDocuments has a value that contains this document's Id, and all rows
					// share one Name while keeping distinct Ids.
					checkColumn.Elements.Add(new MVCViewCheckBox { Id = string.Format("grdGridDocumentList_chkCheck_{0}", rowIdxGridDocumentList), IsVisible = (new BooleanValueWrapper((this.Model.HasAccessToContractNotice.Value.Value && (item.Value.IsPublic.Value.Value || (object.Equals(this.Model.OpportunityDossierInterestState.Value, RelatedPPIStateDataContract.CONFIRMED) && !item.Value.IsPaid.Value.Value))))), Name = "grdGridDocumentList_chkCheck", IsChecked = ((this.Model.SelectedDocuments.HasValue && this.Model.SelectedDocuments.Value.Any(obj => obj.Value.Equals(item.Value.DocumentId.Value)))), Controller = this });
					// Stores the row's DocumentId beside its checkbox, under a Name shared by all
					// rows.
					checkColumn.Elements.Add(new MVCViewHidden { Id = string.Format("grdGridDocumentList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridDocumentList), Name = "grdGridDocumentList_hdfRowValue", Value = item.Value.DocumentId, Controller = this });
				}
			}
			var nameColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentListtd_thColumnDocumentName", HeaderId = "grdGridDocumentList_thColumnDocumentName" };
			row.Columns.Add(nameColumn);
			nameColumn.Elements.Add(InitializeColumnDocumentNameP2GenDocumentNameElement(nameColumn, item, rowIdxGridDocumentList));
			var descriptionColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentListtd_thColumnDocumentDescription", HeaderId = "grdGridDocumentList_thColumnDocumentDescription" };
			row.Columns.Add(descriptionColumn);
			descriptionColumn.Elements.Add(InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(descriptionColumn, item, rowIdxGridDocumentList));
			// The visibility is wrapped in a delegate, so HasPaidDocuments is read when the
			// wrapper is evaluated rather than when the row is built.
			var isPaidColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentListtd_thColumnDocumentIsPaid", HeaderId = "grdGridDocumentList_thColumnDocumentIsPaid", IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => { return new System.Nullable<bool>(this.Model.HasPaidDocuments.Value.Value); }) };
			row.Columns.Add(isPaidColumn);
			isPaidColumn.Elements.Add(InitializeColumnDocumentIsPaidP2GenDocumentIsPaidElement(isPaidColumn, item, rowIdxGridDocumentList));
			var downloadColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentListtd_thColumnDownloadDocument", HeaderId = "grdGridDocumentList_thColumnDownloadDocument" };
			row.Columns.Add(downloadColumn);
			downloadColumn.Elements.Add(InitializeDownloadLinkP3GenElement(downloadColumn, item, rowIdxGridDocumentList));
			var detailColumn = new MVCViewGridColumn(row) { Id = "grdGridDocumentListtd_thColumnDetailDocument", HeaderId = "grdGridDocumentList_thColumnDetailDocument" };
			row.Columns.Add(detailColumn);
			detailColumn.Elements.Add(InitializeDetailLinkP3GenElement(detailColumn, item, rowIdxGridDocumentList));
			return row;
		}

		/// <summary>
		/// Same test as the paid column's delegate: visible when the model reports paid documents.
		/// </summary>
		private System.Nullable<bool> IsColumnDocumentIsPaidVisible()
		{
			return new System.Nullable<bool>(this.Model.HasPaidDocuments.Value.Value);
		}

		private static bool AlwaysFalse1()
		{
			return false;
		}

		private static bool AlwaysFalse2()
		{
			return false;
		}

		/// <summary>
		/// True only with access, CONFIRMED interest and the CanDownloadDocuments permission. An
		/// empty access flag throws rather than yielding false.
		/// </summary>
		private System.Nullable<bool> IsDocumentDownloadAvailable()
		{
			System.Nullable<bool> hasAccess = this.Model.HasAccessToContractNotice.Value;
			return new System.Nullable<bool>(hasAccess.Value && object.Equals(this.Model.OpportunityDossierInterestState.Value, RelatedPPIStateDataContract.CONFIRMED) && this.Model.CanDownloadDocuments.Value.Value);
		}

		/// <summary>
		/// Evaluates the same three conditions as IsDocumentDownloadAvailable.
		/// </summary>
		private System.Nullable<bool> IsDocumentDownloadEnabled()
		{
			System.Nullable<bool> hasAccess = this.Model.HasAccessToContractNotice.Value;
			return new System.Nullable<bool>(hasAccess.Value && object.Equals(this.Model.OpportunityDossierInterestState.Value, RelatedPPIStateDataContract.CONFIRMED) && this.Model.CanDownloadDocuments.Value.Value);
		}

		private static bool AlwaysFalse3()
		{
			return false;
		}

		private static bool AlwaysTrue1()
		{
			return true;
		}

		private static bool AlwaysFalse4()
		{
			return false;
		}

		private static bool AlwaysTrue2()
		{
			return true;
		}

		private static bool AlwaysFalse5()
		{
			return false;
		}

		private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		private System.Nullable<bool> IsContractNoticeAccessible()
		{
			return new System.Nullable<bool>(this.Model.HasAccessToContractNotice.Value.Value);
		}

		/// <summary>
		/// Matches a notice the user cannot access that is PUBLISHED and not suspended. A missing
		/// IsSuspended wrapper or an empty value counts as not suspended.
		/// </summary>
		private System.Nullable<bool> IsPublishedNoticeWithoutAccess()
		{
			System.Nullable<bool> hasAccess = this.Model.HasAccessToContractNotice.Value;
			return new System.Nullable<bool>(!hasAccess.Value && object.Equals(this.Model.CurrentNotice.Value.ContractNoticeState.Value, ContractNoticeStateDataContract.PUBLISHED) && (this.Model.CurrentNotice.Value.IsSuspended == null || !this.Model.CurrentNotice.Value.IsSuspended.HasValue || object.Equals(this.Model.CurrentNotice.Value.IsSuspended.Value.Value, false)));
		}

		private System.Nullable<bool> IsRemoveInterestAvailable()
		{
			System.Nullable<bool> hasSubmittedReplies = this.Model.HasSubmittedReplies.Value;
			// Any submitted reply yields false at once. Otherwise the user needs access, a dossier
			// and available actions, and must be either INTERESTED or CONFIRMED with
			// CanUnConfirmInterest. For example, CONFIRMED without that permission yields false.
			return new System.Nullable<bool>((object.Equals(hasSubmittedReplies.Value, false)) ? (this.Model.HasAccessToContractNotice.Value.Value && (this.Model.HasOpportunityDossier.Value.Value && (this.Model.UserActionsAvailable.Value.Value && ((this.Model.CanUnConfirmInterest.Value.Value && object.Equals(RelatedPPIStateDataContract.CONFIRMED, this.Model.OpportunityDossierInterestState.Value)) || object.Equals(RelatedPPIStateDataContract.INTERESTED, this.Model.OpportunityDossierInterestState.Value))))) : false);
		}

		private System.Nullable<bool> IsConfirmInterestAvailable()
		{
			var hasAccess = this.Model.HasAccessToContractNotice.Value;
			// Confirmation is offered only from the INTERESTED state, and only when
			// AllowConfirmInterest is set along with access, a dossier and available actions.
			return new System.Nullable<bool>(hasAccess.Value && this.Model.HasOpportunityDossier.Value.Value && this.Model.UserActionsAvailable.Value.Value && object.Equals(RelatedPPIStateDataContract.INTERESTED, this.Model.OpportunityDossierInterestState.Value) && this.Model.AllowConfirmInterest.Value.Value);
		}

		private System.Nullable<bool> IsShowInterestAvailable()
		{
			System.Nullable<bool> hasAccess = this.Model.HasAccessToContractNotice.Value;
			// The last two clauses reduce to two cases. With a dossier, its state must be
			// NOT_KNOWN. Without a dossier, AllowShowInterest must be true. Access and available
			// user actions are required in both cases.
			return new System.Nullable<bool>(hasAccess.Value && object.Equals(this.Model.UserActionsAvailable.Value.Value, true) && (object.Equals(this.Model.AllowShowInterest.Value.Value, true) || object.Equals(this.Model.HasOpportunityDossier.Value.Value, true)) && (object.Equals(this.Model.HasOpportunityDossier.Value.Value, false) || object.Equals(RelatedPPIStateDataContract.NOT_KNOWN, this.Model.OpportunityDossierInterestState.Value)));
		}
	}
}

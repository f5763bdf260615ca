/*
 * Copies the results of the screen's initialisation call from an
 * InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage into the controller's
 * Model, one field at a time. A scalar field is copied only when the response value is not null,
 * and a list only when it is non-null and has at least one item; otherwise the model keeps
 * whatever it already held. Each copied field also gets its OriginalValue set to the new Value, so
 * it starts out unchanged after loading. Most lists go through TenderingModelsAdapter.Transform,
 * EAuctions through EauctionsModelsAdapter.Transform, and AmendmentReplies is rebuilt as a tree of
 * string nodes. The OnAfterFillModel hook runs last, once every field has been handled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Microsoft.VisualBasic;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using  Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using  Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel;
using  Fenlalio.BI.MvcLib.Models;
using  Fenlalio.Translator.Mvc.Client;
using  Fenlalio.CommonLibrary.MvcLib.Attributes;
using  System.Web.Mvc;
using  AlneDex.Mvc.Marketplace.Eauctions.Models;
using  AlneDex.Mvc.Marketplace.Tendering.Models;
using  AlneDex.BLTemplate.Services.Contracts;
using  AlneDex.BLTemplate.Services.Contracts.Tendering;
using  Fenlalio.ReferenceData.Services.Contracts;
using  AlneDex.Services.Marketplace.Contracts.Tendering;
using  AlneDex.Services.Marketplace.Contracts.General;
using  Fenlalio.CommonLibrary.Services.Contracts;
using  Fenlalio.CommonLibrary.Services.Contracts.Common;
using  AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using  Fenlalio.CommonLibrary.MvcLib.Controllers;
using  Fenlalio.CommonLibrary.MvcBase.Model;
using  AlneDex.Mvc.Marketplace.Common;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using  AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Implements the Controller for the OpportunityDossierWorkspaceSpecificAreaGridsModel data screen
    /// </summary>
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
        /// <summary>
        /// Merges the response into this.Model rather than rebuilding it: a field the response
        /// leaves null (or a list it leaves empty) is skipped, so any value set earlier stays in
        /// place. Being protected virtual, a derived controller can override it, and the final
        /// OnAfterFillModel call is the point where extra loading can run after the standard copy.
        /// </summary>
        protected virtual void FillModel(InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage resp)
        {
            // Each read casts resp to the ...Generated response type, so the members are the ones
            // declared on that type. resp must not be null: the cast of null succeeds, but reading
            // a member from it throws NullReferenceException.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).OpportunityDossierUniqueIdentifier != null)
            {
                // The response value becomes the field's current Value; the model field is not
                // touched at all when the response value is null.
                this.Model.OpportunityDossierUniqueIdentifier.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).OpportunityDossierUniqueIdentifier;
                // Setting OriginalValue right after Value makes the two equal, so right after
                // loading the field shows no difference between what was loaded and what it holds
                // now.
                this.Model.OpportunityDossierUniqueIdentifier.OriginalValue = this.Model.OpportunityDossierUniqueIdentifier.Value;
            }

            // Checked on its own, independent of the dossier identifier above, so the response can
            // supply either identifier, both or neither.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedRequestUniqueIdentifier != null)
            {
                this.Model.SelectedRequestUniqueIdentifier.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedRequestUniqueIdentifier;
                this.Model.SelectedRequestUniqueIdentifier.OriginalValue = this.Model.SelectedRequestUniqueIdentifier.Value;
            }

            // TotalDecimalPlaces arrives as a nullable 16-bit integer, which is widened before the
            // null check below.
            Int16? totalDecimalPlacesTentativa = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).TotalDecimalPlaces;
            // Widening keeps null as null and any number unchanged, e.g. a response value of 2
            // gives 2 and a missing value gives null, so the check below has the same outcome as
            // testing the Int16? itself.
            int? totalDecimalPlaces = totalDecimalPlacesTentativa.HasValue ? (int?)totalDecimalPlacesTentativa.GetValueOrDefault() : null;
            // A response without TotalDecimalPlaces leaves the model's decimal-places setting as
            // it was, so a value set earlier is not reset to null.
            if (totalDecimalPlaces != null)
            {
                // The assignment reads the Int16? property from the response again instead of
                // using the widened local; the local only serves the null test.
                this.Model.TotalDecimalPlaces.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).TotalDecimalPlaces;
                this.Model.TotalDecimalPlaces.OriginalValue = this.Model.TotalDecimalPlaces.Value;
            }

            // Same null-guarded copy as above; a null NumberOfResultsToShow leaves the model's
            // current page size untouched rather than clearing it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).NumberOfResultsToShow != null)
            {
                this.Model.NumberOfResultsToShow.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).NumberOfResultsToShow;
                this.Model.NumberOfResultsToShow.OriginalValue = this.Model.NumberOfResultsToShow.Value;
            }

            // A null CurrencyCode keeps the model's previous currency code, so a code set before
            // this call survives a response that omits it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CurrencyCode != null)
            {
                this.Model.CurrencyCode.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CurrencyCode;
                this.Model.CurrencyCode.OriginalValue = this.Model.CurrencyCode.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).PPI != null)
            {
                this.Model.PPI.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).PPI;
                this.Model.PPI.OriginalValue = this.Model.PPI.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).DocCreateReplyUniqueName != null)
            {
                this.Model.DocCreateReplyUniqueName.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).DocCreateReplyUniqueName;
                this.Model.DocCreateReplyUniqueName.OriginalValue = this.Model.DocCreateReplyUniqueName.Value;
            }

            // SelectedContractNoticeUniqueIdentifier, SelectedContractNoticeCurrentVersion and
            // SelectedContractNoticeOpeningRepliesDate are checked separately, so the response
            // decides whether they arrive together; nothing here ties one to another.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeUniqueIdentifier != null)
            {
                this.Model.SelectedContractNoticeUniqueIdentifier.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeUniqueIdentifier;
                this.Model.SelectedContractNoticeUniqueIdentifier.OriginalValue = this.Model.SelectedContractNoticeUniqueIdentifier.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeCurrentVersion != null)
            {
                this.Model.SelectedContractNoticeCurrentVersion.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeCurrentVersion;
                this.Model.SelectedContractNoticeCurrentVersion.OriginalValue = this.Model.SelectedContractNoticeCurrentVersion.Value;
            }

            // For a date field the only guard is the null test; the date itself is copied as
            // received, with no range check.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeOpeningRepliesDate != null)
            {
                this.Model.SelectedContractNoticeOpeningRepliesDate.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedContractNoticeOpeningRepliesDate;
                this.Model.SelectedContractNoticeOpeningRepliesDate.OriginalValue = this.Model.SelectedContractNoticeOpeningRepliesDate.Value;
            }

            // Lists need both a non-null collection and Count > 0, e.g. an empty Replies list
            // (Count 0) is skipped just like a null one, so it does not clear replies already in
            // the model.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).Replies != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).Replies.Count > 0)
            {
                // The model's current list is passed to TenderingModelsAdapter.Transform together
                // with the response list, and whatever the adapter returns replaces Value.
                this.Model.Replies.Value = TenderingModelsAdapter.Transform(this.Model.Replies.Value , ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).Replies);
                // OriginalValue is assigned the object returned by the adapter, marking the list
                // as loaded and unchanged in the same way as the scalar fields.
                this.Model.Replies.OriginalValue = this.Model.Replies.Value;
            }

            // A null IsCreateReplyActionAvailable leaves the model's existing flag in place, so
            // its value after loading depends on what the model held before when the response
            // omits it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).IsCreateReplyActionAvailable != null)
            {
                this.Model.IsCreateReplyActionAvailable.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).IsCreateReplyActionAvailable;
                this.Model.IsCreateReplyActionAvailable.OriginalValue = this.Model.IsCreateReplyActionAvailable.Value;
            }

            // OpportunityDossierBaseState is copied as received; this method does not compare it
            // with any other field.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).OpportunityDossierBaseState != null)
            {
                this.Model.OpportunityDossierBaseState.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).OpportunityDossierBaseState;
                this.Model.OpportunityDossierBaseState.OriginalValue = this.Model.OpportunityDossierBaseState.Value;
            }

            // SalesContracts follows the same rule as Replies: copied through
            // TenderingModelsAdapter.Transform only when the list has at least one item.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContracts != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContracts.Count > 0)
            {
                this.Model.SalesContracts.Value = TenderingModelsAdapter.Transform(this.Model.SalesContracts.Value , ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContracts);
                this.Model.SalesContracts.OriginalValue = this.Model.SalesContracts.Value;
            }

            // SalesContractsTotal is tested apart from the SalesContracts list, so when the list
            // is empty but the total is present, the total is still copied while the list keeps
            // its earlier value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContractsTotal != null)
            {
                this.Model.SalesContractsTotal.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContractsTotal;
                this.Model.SalesContractsTotal.OriginalValue = this.Model.SalesContractsTotal.Value;
            }

            // SalesContractsReplies goes through TenderingModelsAdapter.Transform under the same
            // non-null and non-empty rule as the other lists.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContractsReplies != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContractsReplies.Count > 0)
            {
                this.Model.SalesContractsReplies.Value = TenderingModelsAdapter.Transform(this.Model.SalesContractsReplies.Value , ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SalesContractsReplies);
                this.Model.SalesContractsReplies.OriginalValue = this.Model.SalesContractsReplies.Value;
            }

            // The guard tests AmendmentReplies.Count, but the loop below walks
            // AmendmentReplies.Items.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).AmendmentReplies != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).AmendmentReplies.Count > 0)
            {
                // Unlike the adapter-based lists, a new empty NodeBase<StringValueNode> replaces
                // the model's value, so earlier children are not merged with the new ones.
                this.Model.AmendmentReplies.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned before the loop adds any children.
                this.Model.AmendmentReplies.OriginalValue = this.Model.AmendmentReplies.Value;
            // Children are added in the order the response lists its Items, e.g. Items of three
            // strings give a tree with three child nodes in that order.
            foreach (string record in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).AmendmentReplies.Items)
            {
                // Each string is wrapped unchanged in its own StringValueNode; duplicates are
                // added as separate nodes, since the loop does no de-duplication.
                this.Model.AmendmentReplies.Value.AddChildNode(new StringValueNode(record));
            }
            }

            // AvailablePoints and PointPerUse below are copied separately; this method does no
            // arithmetic with them.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).AvailablePoints != null)
            {
                this.Model.AvailablePoints.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).AvailablePoints;
                this.Model.AvailablePoints.OriginalValue = this.Model.AvailablePoints.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).PointPerUse != null)
            {
                this.Model.PointPerUse.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).PointPerUse;
                this.Model.PointPerUse.OriginalValue = this.Model.PointPerUse.Value;
            }

            // FindingInSelectedFolderCode and SelectedFolderCode further down are separate fields
            // with their own null checks, so one can be updated while the other keeps its old
            // value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).FindingInSelectedFolderCode != null)
            {
                this.Model.FindingInSelectedFolderCode.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).FindingInSelectedFolderCode;
                this.Model.FindingInSelectedFolderCode.OriginalValue = this.Model.FindingInSelectedFolderCode.Value;
            }

            // SelectedSort and SelectedFilter are copied as received, with no check against any
            // list of allowed values.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedSort != null)
            {
                this.Model.SelectedSort.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedSort;
                this.Model.SelectedSort.OriginalValue = this.Model.SelectedSort.Value;
            }

            // ShowAdvancedSearch and ShowAdvancedSearchFields are two separate flags, each copied
            // only when the response sets it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ShowAdvancedSearch != null)
            {
                this.Model.ShowAdvancedSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ShowAdvancedSearch;
                this.Model.ShowAdvancedSearch.OriginalValue = this.Model.ShowAdvancedSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ShowAdvancedSearchFields != null)
            {
                this.Model.ShowAdvancedSearchFields.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ShowAdvancedSearchFields;
                this.Model.ShowAdvancedSearchFields.OriginalValue = this.Model.ShowAdvancedSearchFields.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedFilter != null)
            {
                this.Model.SelectedFilter.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedFilter;
                this.Model.SelectedFilter.OriginalValue = this.Model.SelectedFilter.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedFolderCode != null)
            {
                this.Model.SelectedFolderCode.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedFolderCode;
                this.Model.SelectedFolderCode.OriginalValue = this.Model.SelectedFolderCode.Value;
            }

            // The search criteria that follow (keyword, name, buyer, profile, dates, reference,
            // location, state, description) are each copied on their own null test, so a partial
            // set of criteria in the response updates only those fields.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).GlobalKeyword != null)
            {
                this.Model.GlobalKeyword.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).GlobalKeyword;
                this.Model.GlobalKeyword.OriginalValue = this.Model.GlobalKeyword.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).NameToSearch != null)
            {
                this.Model.NameToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).NameToSearch;
                this.Model.NameToSearch.OriginalValue = this.Model.NameToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).BuyerToSearch != null)
            {
                this.Model.BuyerToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).BuyerToSearch;
                this.Model.BuyerToSearch.OriginalValue = this.Model.BuyerToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ProcedureProfileToSearchUniqueName != null)
            {
                this.Model.ProcedureProfileToSearchUniqueName.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ProcedureProfileToSearchUniqueName;
                this.Model.ProcedureProfileToSearchUniqueName.OriginalValue = this.Model.ProcedureProfileToSearchUniqueName.Value;
            }

            // The bounds of each date range are checked separately, e.g. a response with only
            // CreateDateFromToSearch set copies that bound and leaves CreateDateToToSearch as it
            // was; the order of the two bounds is not checked.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CreateDateFromToSearch != null)
            {
                this.Model.CreateDateFromToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CreateDateFromToSearch;
                this.Model.CreateDateFromToSearch.OriginalValue = this.Model.CreateDateFromToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CreateDateToToSearch != null)
            {
                this.Model.CreateDateToToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).CreateDateToToSearch;
                this.Model.CreateDateToToSearch.OriginalValue = this.Model.CreateDateToToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReplyDeadlineFromToSearch != null)
            {
                this.Model.ReplyDeadlineFromToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReplyDeadlineFromToSearch;
                this.Model.ReplyDeadlineFromToSearch.OriginalValue = this.Model.ReplyDeadlineFromToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReplyDeadlineToToSearch != null)
            {
                this.Model.ReplyDeadlineToToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReplyDeadlineToToSearch;
                this.Model.ReplyDeadlineToToSearch.OriginalValue = this.Model.ReplyDeadlineToToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReferenceToSearch != null)
            {
                this.Model.ReferenceToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ReferenceToSearch;
                this.Model.ReferenceToSearch.OriginalValue = this.Model.ReferenceToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).LocationToSearch != null)
            {
                this.Model.LocationToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).LocationToSearch;
                this.Model.LocationToSearch.OriginalValue = this.Model.LocationToSearch.Value;
            }

            // ViewedByUserList and ViewedByUserListJSON are copied on separate null checks, and
            // this method does not build one from the other; the same holds for RepliedByUserList
            // and RepliedByUserListJSON below.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ViewedByUserList != null)
            {
                this.Model.ViewedByUserList.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ViewedByUserList;
                this.Model.ViewedByUserList.OriginalValue = this.Model.ViewedByUserList.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ViewedByUserListJSON != null)
            {
                this.Model.ViewedByUserListJSON.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).ViewedByUserListJSON;
                this.Model.ViewedByUserListJSON.OriginalValue = this.Model.ViewedByUserListJSON.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).StateToSearch != null)
            {
                this.Model.StateToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).StateToSearch;
                this.Model.StateToSearch.OriginalValue = this.Model.StateToSearch.Value;
            }

            // FolderViewState is copied as received, under the same null rule as the search fields
            // around it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).FolderViewState != null)
            {
                this.Model.FolderViewState.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).FolderViewState;
                this.Model.FolderViewState.OriginalValue = this.Model.FolderViewState.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).DescriptionToSearch != null)
            {
                this.Model.DescriptionToSearch.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).DescriptionToSearch;
                this.Model.DescriptionToSearch.OriginalValue = this.Model.DescriptionToSearch.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).RepliedByUserList != null)
            {
                this.Model.RepliedByUserList.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).RepliedByUserList;
                this.Model.RepliedByUserList.OriginalValue = this.Model.RepliedByUserList.Value;
            }

            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).RepliedByUserListJSON != null)
            {
                this.Model.RepliedByUserListJSON.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).RepliedByUserListJSON;
                this.Model.RepliedByUserListJSON.OriginalValue = this.Model.RepliedByUserListJSON.Value;
            }

            // A null HasTotalFeedback leaves the model's existing flag in place.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).HasTotalFeedback != null)
            {
                this.Model.HasTotalFeedback.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).HasTotalFeedback;
                this.Model.HasTotalFeedback.OriginalValue = this.Model.HasTotalFeedback.Value;
            }

            // SelectedAmendmentUniqueIdentifier is set independently of the AmendmentReplies tree
            // built above.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedAmendmentUniqueIdentifier != null)
            {
                this.Model.SelectedAmendmentUniqueIdentifier.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).SelectedAmendmentUniqueIdentifier;
                this.Model.SelectedAmendmentUniqueIdentifier.OriginalValue = this.Model.SelectedAmendmentUniqueIdentifier.Value;
            }

            // EAuctions goes through EauctionsModelsAdapter.Transform, not TenderingModelsAdapter,
            // but keeps the same rule: skipped when null or empty, so existing auctions in the
            // model stay.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).EAuctions != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).EAuctions.Count > 0)
            {
                this.Model.EAuctions.Value = EauctionsModelsAdapter.Transform(this.Model.EAuctions.Value , ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).EAuctions);
                this.Model.EAuctions.OriginalValue = this.Model.EAuctions.Value;
            }

            // EAuctionsTotal is checked apart from the EAuctions list, the same way
            // SalesContractsTotal is.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).EAuctionsTotal != null)
            {
                this.Model.EAuctionsTotal.Value =((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated)(resp)).EAuctionsTotal;
                this.Model.EAuctionsTotal.OriginalValue = this.Model.EAuctionsTotal.Value;
            }

            // Called once after every field above has been handled, including when the response
            // set none of them, so the hook sees the model in its final loaded state.
            this.OnAfterFillModel();
        }
    }
}

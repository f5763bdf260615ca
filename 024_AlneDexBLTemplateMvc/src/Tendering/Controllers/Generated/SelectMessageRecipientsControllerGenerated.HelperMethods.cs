/*
 * Loads the service response that initialises the message-recipient selection screen into the
 * controller's model. FillModel walks the response field by field. It copies scalar values
 * directly, converts contract collections into model values through the TenderingModelsAdapter,
 * ReferencesModelsAdapter and CoreModelsAdapter Transform methods, and turns identifier lists into
 * trees of string nodes. Each copied field gets both Value and OriginalValue set, so the two agree
 * right after loading. Fields the response leaves empty mostly keep the model's existing value,
 * and OnAfterFillModel runs once every field has been handled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Templating;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.KeyDates;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using  Fenlalio.CommonLibrary.MvcLib;
using  Fenlalio.CommonLibrary.MvcLib.Controllers;
using  Fenlalio.CommonLibrary.MvcLib.Helpers;
using  Fenlalio.CommonLibrary.MvcLib.Helpers.Client;
using  Fenlalio.CommonLibrary.MvcLib.InfoMessageSystem;
using  Fenlalio.CommonLibrary.MvcLib.InlineForm;
using  Fenlalio.CommonLibrary.MvcLib.MenuSystem;
using  Fenlalio.CommonLibrary.MvcLib.Templating;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using  Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias;
using Fenlalio.CommonLibrary.Services.Contracts.EAV;
using Fenlalio.CommonLibrary.Services.Contracts.ExportClients;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts.Workflows;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.ProcurementProcedureSubmissions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Server.Filtering;
using Fenlalio.CommonLibrary.Server.Sorting;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
    #endregion
	
	public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
	{
		#region Helper Methods

		/// <summary>
		/// Writes the initialisation response into Model. Both resp and each of Model's node
		/// properties must be non-null, since every branch reads resp and dereferences Model's node
		/// before assigning its Value.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectMessageRecipientsModelResponseMessage resp)
		{
			// Reference-typed fields are guarded by a null check. When resp.PPI is null, the
			// model's PPI node keeps whatever value and original value it already held rather than
			// being cleared.
			if (resp.PPI != null ) { Model.PPI.Value = resp.PPI;Model.PPI.OriginalValue = Model.PPI.Value; };
			// Nullable value fields use HasValue instead. A response with no InvitationConfigId
			// leaves the model's id untouched, while any present value, including zero, is copied.
			if (resp.InvitationConfigId.HasValue ) { Model.InvitationConfigId.Value = resp.InvitationConfigId;Model.InvitationConfigId.OriginalValue = Model.InvitationConfigId.Value; };
			if (resp.RequestUniqueIdentifier != null ) { Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value; };
			if (resp.BuyerDossierUniqueIdentifier != null ) { Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value; };
			// For a flag such as InboxIsSealed, only an explicit true or false reaches the model.
			// A missing flag is not turned into false.
			if (resp.InboxIsSealed.HasValue ) { Model.InboxIsSealed.Value = resp.InboxIsSealed;Model.InboxIsSealed.OriginalValue = Model.InboxIsSealed.Value; };
			if (resp.BuyerDossierBaseState.HasValue ) { Model.BuyerDossierBaseState.Value = resp.BuyerDossierBaseState;Model.BuyerDossierBaseState.OriginalValue = Model.BuyerDossierBaseState.Value; };
			if (resp.RequestState.HasValue ) { Model.RequestState.Value = resp.RequestState;Model.RequestState.OriginalValue = Model.RequestState.Value; };
			// A collection is copied only if it is non-null and has at least one entry, so an
			// empty list from the service does not clear recipients already in the model. The
			// adapter receives the current model value along with the contract list, and its
			// result replaces the node's Value.
			if (resp.CompaniesMessageRecipients != null && resp.CompaniesMessageRecipients.Count > 0) { Model.CompaniesMessageRecipients.Value = TenderingModelsAdapter.Transform(Model.CompaniesMessageRecipients.Value, resp.CompaniesMessageRecipients);Model.CompaniesMessageRecipients.OriginalValue = Model.CompaniesMessageRecipients.Value; };
			// Unlike the neighbouring lists, only a null check guards the search criteria, so it
			// is transformed whenever the response supplies it.
			if (resp.CompaniesMessageRecipientsSearchCriteria != null) { Model.CompaniesMessageRecipientsSearchCriteria.Value = TenderingModelsAdapter.Transform(Model.CompaniesMessageRecipientsSearchCriteria.Value, resp.CompaniesMessageRecipientsSearchCriteria);Model.CompaniesMessageRecipientsSearchCriteria.OriginalValue = Model.CompaniesMessageRecipientsSearchCriteria.Value; };
			if (resp.CompaniesMessageRecipientsSearchResult != null && resp.CompaniesMessageRecipientsSearchResult.Count > 0) { Model.CompaniesMessageRecipientsSearchResult.Value = TenderingModelsAdapter.Transform(Model.CompaniesMessageRecipientsSearchResult.Value, resp.CompaniesMessageRecipientsSearchResult);Model.CompaniesMessageRecipientsSearchResult.OriginalValue = Model.CompaniesMessageRecipientsSearchResult.Value; };
			// Selected identifiers become a fresh NodeBase with one StringValueNode child per
			// entry in Items, added in enumeration order. For example, Items holding "a" and "b"
			// yields a node with two children, "a" then "b". OriginalValue is assigned before the
			// loop adds the children.
			if (resp.SelectedCompaniesMessageRecipients != null && resp.SelectedCompaniesMessageRecipients.Count > 0) { Model.SelectedCompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();Model.SelectedCompaniesMessageRecipients.OriginalValue = Model.SelectedCompaniesMessageRecipients.Value; foreach (var item in resp.SelectedCompaniesMessageRecipients.Items) { Model.SelectedCompaniesMessageRecipients.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item)); } };
			if (resp.SelectedRecipientGroup != null ) { Model.SelectedRecipientGroup.Value = resp.SelectedRecipientGroup;Model.SelectedRecipientGroup.OriginalValue = Model.SelectedRecipientGroup.Value; };
			// Each load replaces the group-items node with a new one, so children from an earlier
			// fill are dropped rather than appended to.
			if (resp.SelectedRecipientGroupItems != null && resp.SelectedRecipientGroupItems.Count > 0) { Model.SelectedRecipientGroupItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();Model.SelectedRecipientGroupItems.OriginalValue = Model.SelectedRecipientGroupItems.Value; foreach (var item in resp.SelectedRecipientGroupItems.Items) { Model.SelectedRecipientGroupItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item)); } };
			// The three paging fields for companies to invite are checked separately, so a
			// response can set the start index without touching the end index or page number.
			if (resp.CompaniesToInviteStartIndex.HasValue ) { Model.CompaniesToInviteStartIndex.Value = resp.CompaniesToInviteStartIndex;Model.CompaniesToInviteStartIndex.OriginalValue = Model.CompaniesToInviteStartIndex.Value; };
			if (resp.CompaniesToInviteEndIndex.HasValue ) { Model.CompaniesToInviteEndIndex.Value = resp.CompaniesToInviteEndIndex;Model.CompaniesToInviteEndIndex.OriginalValue = Model.CompaniesToInviteEndIndex.Value; };
			if (resp.CompaniesToInvitePageNumber.HasValue ) { Model.CompaniesToInvitePageNumber.Value = resp.CompaniesToInvitePageNumber;Model.CompaniesToInvitePageNumber.OriginalValue = Model.CompaniesToInvitePageNumber.Value; };
			if (resp.ProcedureHasInvitation.HasValue ) { Model.ProcedureHasInvitation.Value = resp.ProcedureHasInvitation;Model.ProcedureHasInvitation.OriginalValue = Model.ProcedureHasInvitation.Value; };
			if (resp.SelectedRecipientGroupForSearch != null ) { Model.SelectedRecipientGroupForSearch.Value = resp.SelectedRecipientGroupForSearch;Model.SelectedRecipientGroupForSearch.OriginalValue = Model.SelectedRecipientGroupForSearch.Value; };
			// This mirrors SelectedRecipientGroupItems but writes to its own node, which keeps the
			// search-time group selection apart from the main selection.
			if (resp.SelectedRecipientGroupItemsForSearch != null && resp.SelectedRecipientGroupItemsForSearch.Count > 0) { Model.SelectedRecipientGroupItemsForSearch.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();Model.SelectedRecipientGroupItemsForSearch.OriginalValue = Model.SelectedRecipientGroupItemsForSearch.Value; foreach (var item in resp.SelectedRecipientGroupItemsForSearch.Items) { Model.SelectedRecipientGroupItemsForSearch.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item)); } };
			// Invited companies go through ReferencesModelsAdapter and follow the same non-null,
			// non-empty rule as the tendering collections above.
			if (resp.InvitedCompanies != null && resp.InvitedCompanies.Count > 0) { Model.InvitedCompanies.Value = ReferencesModelsAdapter.Transform(Model.InvitedCompanies.Value, resp.InvitedCompanies);Model.InvitedCompanies.OriginalValue = Model.InvitedCompanies.Value; };
			// The country list uses CoreModelsAdapter under the same rule. An empty country list
			// leaves any earlier list in place.
			if (resp.CountryList != null && resp.CountryList.Count > 0) { Model.CountryList.Value = CoreModelsAdapter.Transform(Model.CountryList.Value, resp.CountryList);Model.CountryList.OriginalValue = Model.CountryList.Value; };
			// The recipients group is copied only when the response carries a value.
			if (resp.MessageRecipientsGroup.HasValue ) { Model.MessageRecipientsGroup.Value = resp.MessageRecipientsGroup;Model.MessageRecipientsGroup.OriginalValue = Model.MessageRecipientsGroup.Value; };
			// Unlike every other field, SendMessageRecipientsGroupPublic has no guard, so whatever
			// the response carries, including a null or default value, overwrites the model.
			Model.SendMessageRecipientsGroupPublic.Value = resp.SendMessageRecipientsGroupPublic;Model.SendMessageRecipientsGroupPublic.OriginalValue = Model.SendMessageRecipientsGroupPublic.Value;
			// The hook runs last, so an override sees the fully populated model with Value and
			// OriginalValue already aligned. Moving field assignments after this call would hide
			// them from the hook.
			OnAfterFillModel();
		}
		#endregion
	}
}

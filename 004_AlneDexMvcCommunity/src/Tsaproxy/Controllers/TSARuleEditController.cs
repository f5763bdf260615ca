/*
 * Drives the page for creating or editing a TSA rule. FillModel fills in any missing rule,
 * company, market, portal, catalog, event and provider values with empty models so later code can
 * dereference them, and SetIsRequired then makes the rule name the only required Name field. The
 * lookup actions query a backing service with the user's typed text, store the hits in the model,
 * rebuild the lookup element and write its HTML straight to a writer instead of returning a view.
 * SaveInternal checks that at least one scope is chosen, the name is not blank and at least one
 * parameter exists, then copies the chosen ids onto the rule, persists it and writes a redirect to
 * the rules management page.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Services.Community.Contracts.Tsaproxy;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Administration.Generated;

    public class TSARuleEditController : Generated.TSARuleEditControllerGenerated
	{
		protected override void FillInitModelRequestMessage(InitTSARuleEditModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
			// UpdateId is only present when an existing rule is being edited, so req.Id is only
			// overwritten in that case and otherwise keeps whatever the base method set.
			if (this.UpdateId != null)
				req.Id = this.UpdateId.Value;
		}

		protected override void FillModel(InitTSARuleEditModelResponseMessage resp)
		{
			base.FillModel(resp);

			//If a new instance -> create new instance of TSARuleModel and BaseStateDataContract and NodeBase<TSARuleParameterModelValueNode Model
			if (this.Model.CurrentTSARule.Value == null)
			{
				// A brand-new rule starts Inactive with an empty parameter collection, so
				// SaveInternal's ChildNodesCount check and the loop in RemoveRPGridInternal have a
				// collection to work on instead of null.
				this.Model.CurrentTSARule.Value = new TSARuleModel();
				this.Model.CurrentTSARule.Value.ActivationState.Value = BaseStateDataContract.Inactive;
				this.Model.CurrentTSARule.Value.TSARuleParameters.Value = new NodeBase<TSARuleParameterModelValueNode>();
			}
			// The grid selection is replaced with an empty collection on every fill, so no earlier
			// selection carries over.
			this.Model.SelectedRP.Value = new NodeBase<Int64ValueNode>();

			if (this.Model.RuleParameter.Value == null)
				this.Model.RuleParameter.Value = new TSARuleParameterModel();

			// These empty models let SetIsRequired read Name and let SaveInternal read Id without
			// null checks, and SaveInternal treats an Id of zero or less as nothing selected.
			if (this.Model.CurrentCompany.Value == null)
				this.Model.CurrentCompany.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
			if (this.Model.CurrentMarket.Value == null)
				this.Model.CurrentMarket.Value = new AlneDex.Mvc.Community.Administration.Models.MarketModel();
			if (this.Model.CurrentPortal.Value == null)
				this.Model.CurrentPortal.Value = new AlneDex.Mvc.Community.Administration.Models.PortalModel();
			if (this.Model.CurrentPPCatalog.Value == null)
				this.Model.CurrentPPCatalog.Value = new AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel();
			if (this.Model.CurrentTSAEvent.Value == null)
				this.Model.CurrentTSAEvent.Value = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventModel();
			if (this.Model.CurrentTSAProvider.Value == null)
				this.Model.CurrentTSAProvider.Value = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel();

			if (this.Model.CurrentTSARule.Value == null)
				this.Model.CurrentTSARule.Value = new TSARuleModel();
		}

		///<inheritdoc />
		public override void OnAfterInitializeElements()
		{
			base.OnAfterInitializeElements();
			// SetIsRequired dereferences the Value of the rule, portal, market, catalog and
			// company, so it depends on those values being non-null, which FillModel ensures.
			SetIsRequired();
		}

		/// <summary>
		/// Set IsRequired validation
		/// </summary>
		public void SetIsRequired()
		{
			// Only the rule name is required. The four scope lookups are optional one by one
			// because SaveInternal instead requires at least one of them.
			this.Model.CurrentTSARule.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
			this.Model.CurrentPortal.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			this.Model.CurrentMarket.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			this.Model.CurrentPPCatalog.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			this.Model.CurrentCompany.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
		}

		/// <summary>
		/// Lookup PPCatalog and rerender element
		/// </summary>
		/// <returns></returns>
		protected override ActionResult LookupPPCatalogInternal()
		{
			using (var oPPCatalogServiceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				// The typed text is wrapped in percent signs on both sides, for example abc
				// becomes %abc%, and the window is fixed at StartIdx 1 to EndIdx 10.
				var qParams = new AlneDex.Services.Community.Contracts.Tendering.PPCatalogSearchQueryParametersDataContract()
				{
					EndIdx = 10,
					StartIdx = 1,
					QuickSearch = "%" + this.LookupPPCatalogInputText + "%"
				};
				var qReq = new AlneDex.Services.Community.Contracts.Tendering.PPCatalogSearchRequestMessage(this.CurrentUserContext) { QueryParameters = qParams };
				var qResp = oPPCatalogServiceClient.PPCatalogSearch(qReq);
				// The service result is mapped into the model list that the lookup element is
				// built from, so this assignment must come before InitializePPCatalogElement.
				this.Model.PPCatalogs.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, qResp.QueryResult);
			}
			// The element is rebuilt from the updated model, and the not-required flag is set
			// again afterwards so the catalog stays optional when it is validated.
			this.InitializePPCatalogElement();
			//// Set validation
			this.Model.CurrentPPCatalog.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			// Only the autocomplete part is rendered into the writer, and the markup goes out
			// through the writer rather than a view, which is why an EmptyResult is returned.
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpPPCatalog.AutoComplete.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Lookup Company and rerender element
		/// </summary>
		/// <returns></returns>
		protected override ActionResult LookupCompanyInternal()
		{
			using (var oCompaniesServiceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				// Unlike the other lookups, the company search also sets Active to true, so the
				// search asks only for active companies.
				var qParams = new AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryParametersDataContract()
				{
					Active = true,
					EndIdx = 10,
					StartIdx = 1,
					QuickSearch = "%" + this.LookupCompanyInputText + "%"
				};
				var qReq = new AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryRequestMessage(this.CurrentUserContext) { QueryParameters = qParams };
				var qResp = oCompaniesServiceClient.CompanySearchQuery(qReq);
				this.Model.Companies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, qResp.QueryResult);
			}
			this.InitializeCompanyElement();
			//// Set validation
			this.Model.CurrentCompany.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpCompany.AutoComplete.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Lookup Market and rerender element
		/// </summary>
		/// <returns></returns>
		protected override ActionResult LookupMarketInternal()
		{
			using (var oAdministrationServiceClient = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				// Market and portal searches put the wildcard pattern in AllWords2Search rather
				// than QuickSearch, with the same index window.
				var qParams = new AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryParametersDataContract()
				{
					AllWords2Search = "%" + this.LookupMarketInputText + "%",
					StartIdx = 1,
					EndIdx = 10
				};
				var qReq = new AlneDex.Services.Community.Contracts.Administration.MarketSearchRequestMessage(this.CurrentUserContext) { QueryParameters = qParams };
				var qResp = oAdministrationServiceClient.MarketSearch(qReq);
				this.Model.Markets.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, qResp.QueryResult);
			}
			this.InitializeMarketElement();
			//// Set validation
			this.Model.CurrentMarket.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpMarket.AutoComplete.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Lookup Portal and rerender element
		/// </summary>
		/// <returns></returns>
		protected override ActionResult LookupPortalInternal()
		{
			using (var oAdministrationServiceClient = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				var qParams = new AlneDex.Services.Community.Contracts.Administration.PortalSearchQueryParametersDataContract()
				{
					AllWords2Search = "%" + this.LookupPortalInputText + "%",
					StartIdx = 1,
					EndIdx = 10
				};
				var qReq = new AlneDex.Services.Community.Contracts.Administration.PortalSearchRequestMessage(this.CurrentUserContext) { QueryParameters = qParams };
				var qResp = oAdministrationServiceClient.PortalSearch(qReq);
				this.Model.Portals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, qResp.QueryResult);
			}
			this.InitializePortalElement();
			//// Set validation
			this.Model.CurrentPortal.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpPortal.AutoComplete.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Set selected PPCatalog into elements
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected override ActionResult SetLookupPPCatalogInternal(FormCollection frmData)
		{
			// After a value is picked, the whole lookup control is rendered rather than only its
			// autocomplete list, so the selected catalog is shown in the field.
			this.InitializePPCatalogElement();
			//// Set validation
			this.Model.CurrentPPCatalog.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpPPCatalog.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Set selected Company into elements
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected override ActionResult SetLookupCompanyInternal(FormCollection frmData)
		{
			// Same flow as the catalog selection: rebuild the element, keep Name optional, then
			// render the full company lookup.
			this.InitializeCompanyElement();
			//// Set validation
			this.Model.CurrentCompany.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpCompany.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Set selected Market into elements
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected override ActionResult SetLookupMarketInternal(FormCollection frmData)
		{
			// Rebuilds and renders the full market lookup after a selection, keeping its Name
			// optional.
			this.InitializeMarketElement();
			//// Set validation
			this.Model.CurrentMarket.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpMarket.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Set selected Portal into elements
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected override ActionResult SetLookupPortalInternal(FormCollection frmData)
		{
			// Rebuilds and renders the full portal lookup after a selection, keeping its Name
			// optional.
			this.InitializePortalElement();
			//// Set validation
			this.Model.CurrentPortal.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return false; });
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._lkpPortal.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Add new Rule Parameter into Model and rerender grid
		/// </summary>
		/// <returns></returns>
		protected override ActionResult AddRPInternal(FormCollection frmData)
		{
			// The grid element is rebuilt from the current parameter collection and rendered back
			// as HTML.
			this.InitializeRuleParametersElement();
			using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
				this._grdRuleParameters.Render(oHTW);
			return new EmptyResult();
		}

		/// <summary>
		/// Remove selected RP record from grid
		/// </summary>
		/// <returns></returns>
		protected override ActionResult RemoveRPGridInternal()
		{
			// With no selection nothing is removed and no grid HTML is written, only an empty
			// result.
			if (this.Model.SelectedRP.HasValue)
			{
				foreach (Int64ValueNode nSelectedRP in this.Model.SelectedRP.Value)
				{
					TSARuleParameterModelValueNode oRP = null;

					// A linear search finds the parameter whose Id matches the selected id and
					// stops at the first match. For example, a selection of 7 and 9 removes the
					// parameters with Id 7 and Id 9, one per pass.
					foreach (TSARuleParameterModelValueNode nRP in this.Model.CurrentTSARule.Value.TSARuleParameters.Value)
					{
						if (nRP.Value.Id.Value == nSelectedRP.Value.Value)
						{
							oRP = nRP;
							break;
						}
					}

					this.Model.CurrentTSARule.Value.TSARuleParameters.Value.RemoveChildNode(oRP);
				}
				// The grid is rebuilt and rendered once, after all selected parameters have been
				// removed.
				this.InitializeRuleParametersElement();
				using (System.Web.UI.HtmlTextWriter oHTW = this.CreateHtmlTextWriter())
					this._grdRuleParameters.Render(oHTW);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Save TSARule and redirect to TSARulesManagment
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// The error appears only when all four ids are zero or less. For example, portal 3
			// with the rest at 0 passes.
			if (this.Model.CurrentPPCatalog.Value.Id.Value <= 0
				&& this.Model.CurrentCompany.Value.Id.Value <= 0
				&& this.Model.CurrentPortal.Value.Id.Value <= 0
				&& this.Model.CurrentMarket.Value.Id.Value <= 0)
			{
				this.AddMessageToPanel(MessageType.Error, "Must select Portal or Market or Company or PPCatalog!");
				return new EmptyResult();
			}

			// Persisting needs a name that is not blank and at least one rule parameter. If either
			// is missing, this block is skipped and the method returns an empty result without
			// saving or adding a message.
			if (!(string.IsNullOrWhiteSpace(this.Model.CurrentTSARule.Value.Name.Value) || this.Model.CurrentTSARule.Value.Name.Value.Trim() == string.Empty)
				&& this.Model.CurrentTSARule.Value.TSARuleParameters.Value.ChildNodesCount > 0)
			{
				// Only positive ids are copied, so a scope left unselected does not overwrite the
				// id the rule already holds for it.
				if (this.Model.CurrentPortal.Value.Id.Value > 0)
					this.Model.CurrentTSARule.Value.PortalId.Value = this.Model.CurrentPortal.Value.Id.Value;
				if (this.Model.CurrentMarket.Value.Id.Value > 0)
					this.Model.CurrentTSARule.Value.MarketId.Value = this.Model.CurrentMarket.Value.Id.Value;
				if (this.Model.CurrentCompany.Value.Id.Value > 0)
					this.Model.CurrentTSARule.Value.CompanyId.Value = this.Model.CurrentCompany.Value.Id.Value;
				if (this.Model.CurrentPPCatalog.Value.Id.Value > 0)
					this.Model.CurrentTSARule.Value.PPCatalogId.Value = this.Model.CurrentPPCatalog.Value.Id.Value;

				// Persist runs only after the scope ids have been copied onto the rule, so the
				// saved rule includes them.
				this.Model.CurrentTSARule.Value.Persist();

				this.AddMessageToPanel(MessageType.Success, this.BuildEntitiesSuccessMessages("Community.Tsaproxy.TSARule", "TSA Rule", 5));
				// The redirect to the Index action of TSARulesManagement in the TSAProxy area is
				// written as markup through the writer, which matches the EmptyResult returned
				// below.
				using (var oHTW = this.CreateHtmlTextWriter())
					this.WriteRedirectToAction(oHTW, "TSAProxy", "TSARulesManagement", "Index", null, false);
			}


			return new EmptyResult();
		}
	}
}

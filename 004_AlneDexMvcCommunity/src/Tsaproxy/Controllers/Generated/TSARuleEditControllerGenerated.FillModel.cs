/*
 * Copies the data returned for the TSARuleEdit view's initial load into the controller's Model,
 * one part at a time, then calls OnAfterFillModel. Every part follows the same rule: when the
 * response carries a usable value, the model part's Value is replaced and its OriginalValue is set
 * to that same new value. When the response value is null, or a collection has zero items, the
 * model part is left exactly as it was. Most parts are converted by the adapter for their area
 * (Administration, Tendering, Companies or Tsaproxy). SelectedRP is instead rebuilt as a tree of
 * Int64ValueNode children, and UseDefault is copied directly.
 */
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Http;
using Fenlalio.CommonLibrary.MaterialModel;
using Fenlalio.CommonLibrary.MaterialModel.Lib;
using Fenlalio.CommonLibrary.MaterialModel.Lib.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Lib;
using Fenlalio.CommonLibrary.DocumentsManager.Lib.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controller;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Controller;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using StarterSTSLib;
using AlneDex.Adapters.Community.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.InfrastructureBase.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CertificateValidator.Client;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.InfrastructureBase.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration.Models;
using AlneDex.Services.Community.Contracts.Companies.Models;
using AlneDex.Services.Community.Contracts.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy.Models;
using AlneDex.Adapters.Community.Models.Administration;
using AlneDex.Adapters.Community.Models.Companies;
using AlneDex.Adapters.Community.Models.Tendering;
using AlneDex.Adapters.Community.Models.Tsaproxy;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Modules.Community.Models.Administration;
using AlneDex.Modules.Community.Models.Companies;
using AlneDex.Modules.Community.Models.Tendering;
using AlneDex.Modules.Community.Models.Tsaproxy;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.RequestProcessor.Models;
using AlneDex.Mvc.Community.RequestProcessor.Helpers;
using AlneDex.Mvc.Community.Metering.Controllers;
using AlneDex.Mvc.Community.Metering.Models;
using System.Xml.XPath;
using AlneDex.Mvc.Community.InfrastructureBase;
using AlneDex.Services.Community.Contracts.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	///  Controller class generated library services as well as 
	///  services implemented in ordered business for TSARuleEdit 
	///  view.
	/// 
	/// 
	///  All overrides in this controller are intended to provide
	///  this controller's specific code and need not be considered
	///  as final code.
	/// </summary>
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel> 
    {
        /// <summary>
        ///  Fills model with data from the response.
        /// </summary>
        protected virtual void FillModel(InitTSARuleEditModelResponseMessage resp)
        {
            //build the tree for model part(s) with the values from the response
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).Portals!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).Portals.Count > 0) {
		        // Each property access casts resp to InitTSARuleEditModelResponseMessageGenerated.
		        // A null resp throws NullReferenceException here, and a resp of another runtime
		        // type throws InvalidCastException, before any model part is filled. For
		        // collections, both null and a Count of zero skip the block, so an empty list in
		        // the response cannot clear Portals that the model already holds. Transform
		        // receives the current model value together with the response data, and whatever
		        // it returns becomes the new Value.
		        Model.Portals.Value = AdministrationModelsAdapter.Transform(Model.Portals.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).Portals);
		        // OriginalValue is set to whatever was just stored in Value. The freshly loaded
		        // data therefore serves as the baseline for this part, and the two start out
		        // equal.
		        Model.Portals.OriginalValue = Model.Portals.Value;
		    }
		    // Single objects such as CurrentPortal are checked only for null. Any non-null
		    // response object replaces the model value, with no test of its contents.
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentPortal!= null) {
		        Model.CurrentPortal.Value = AdministrationModelsAdapter.Transform(Model.CurrentPortal.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentPortal);
		        Model.CurrentPortal.OriginalValue = Model.CurrentPortal.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).Markets!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).Markets.Count > 0) {
		        // Markets follows the same collection rule as Portals: null or empty leaves the
		        // model's Markets unchanged.
		        Model.Markets.Value = AdministrationModelsAdapter.Transform(Model.Markets.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).Markets);
		        Model.Markets.OriginalValue = Model.Markets.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentMarket!= null) {
		        Model.CurrentMarket.Value = AdministrationModelsAdapter.Transform(Model.CurrentMarket.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentMarket);
		        Model.CurrentMarket.OriginalValue = Model.CurrentMarket.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).PPCatalogs!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).PPCatalogs.Count > 0) {
		        // Catalog data goes through TenderingModelsAdapter rather than the Administration
		        // adapter used for portals and markets.
		        Model.PPCatalogs.Value = TenderingModelsAdapter.Transform(Model.PPCatalogs.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).PPCatalogs);
		        Model.PPCatalogs.OriginalValue = Model.PPCatalogs.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentPPCatalog!= null) {
		        Model.CurrentPPCatalog.Value = TenderingModelsAdapter.Transform(Model.CurrentPPCatalog.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentPPCatalog);
		        Model.CurrentPPCatalog.OriginalValue = Model.CurrentPPCatalog.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).Companies!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).Companies.Count > 0) {
		        // Company list and current company are both converted by CompaniesModelsAdapter.
		        Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).Companies);
		        Model.Companies.OriginalValue = Model.Companies.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentCompany!= null) {
		        Model.CurrentCompany.Value = CompaniesModelsAdapter.Transform(Model.CurrentCompany.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentCompany);
		        Model.CurrentCompany.OriginalValue = Model.CurrentCompany.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).TSAEvents!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).TSAEvents.Count > 0) {
		        // Events, providers, the current rule, the rule parameter and the default provider
		        // all use TsaproxyModelsAdapter.
		        Model.TSAEvents.Value = TsaproxyModelsAdapter.Transform(Model.TSAEvents.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).TSAEvents);
		        Model.TSAEvents.OriginalValue = Model.TSAEvents.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSAEvent!= null) {
		        Model.CurrentTSAEvent.Value = TsaproxyModelsAdapter.Transform(Model.CurrentTSAEvent.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSAEvent);
		        Model.CurrentTSAEvent.OriginalValue = Model.CurrentTSAEvent.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).TSAProviders!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).TSAProviders.Count > 0) {
		        Model.TSAProviders.Value = TsaproxyModelsAdapter.Transform(Model.TSAProviders.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).TSAProviders);
		        Model.TSAProviders.OriginalValue = Model.TSAProviders.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSAProvider!= null) {
		        Model.CurrentTSAProvider.Value = TsaproxyModelsAdapter.Transform(Model.CurrentTSAProvider.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSAProvider);
		        Model.CurrentTSAProvider.OriginalValue = Model.CurrentTSAProvider.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSARule!= null) {
		        // If the response has no CurrentTSARule, the model keeps its existing rule value
		        // unchanged rather than being reset.
		        Model.CurrentTSARule.Value = TsaproxyModelsAdapter.Transform(Model.CurrentTSARule.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).CurrentTSARule);
		        Model.CurrentTSARule.OriginalValue = Model.CurrentTSARule.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).SelectedRP!= null && ((InitTSARuleEditModelResponseMessageGenerated)resp).SelectedRP.Count > 0) {
				// SelectedRP is not passed through an adapter. A new empty NodeBase replaces any
				// previous tree, so earlier selections are discarded rather than merged. This
				// happens only when the response list is non-null and has at least one item.
				Model.SelectedRP.Value = new NodeBase<Int64ValueNode>();
				// OriginalValue is assigned before the loop adds any children. The children are
				// added through Model.SelectedRP.Value, so OriginalValue shows them only if it
				// refers to the same node object.
				Model.SelectedRP.OriginalValue = Model.SelectedRP.Value;
		        // One Int64ValueNode child is added per item, in the order of Items. For example,
		        // a response list of 7 and 12 yields two children holding 7 and 12, in that order.
		        // Duplicate values are added as separate children.
		        foreach(var itemSelectedRP in ((InitTSARuleEditModelResponseMessageGenerated)resp).SelectedRP.Items) {
		            Model.SelectedRP.Value.AddChildNode(new Int64ValueNode(itemSelectedRP));
		        }
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).RuleParameter!= null) {
		        Model.RuleParameter.Value = TsaproxyModelsAdapter.Transform(Model.RuleParameter.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).RuleParameter);
		        Model.RuleParameter.OriginalValue = Model.RuleParameter.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).UseDefault!= null) {
		        // UseDefault is copied as is, with no adapter conversion. A null in the response
		        // keeps the model's current UseDefault.
		        Model.UseDefault.Value = ((InitTSARuleEditModelResponseMessageGenerated)resp).UseDefault;
		        Model.UseDefault.OriginalValue = Model.UseDefault.Value;
		    }
		    if(((InitTSARuleEditModelResponseMessageGenerated)resp).DefualtProvider!= null) {
		        // DefualtProvider is converted like CurrentTSAProvider. The property name is used
		        // here exactly as the response and model declare it.
		        Model.DefualtProvider.Value = TsaproxyModelsAdapter.Transform(Model.DefualtProvider.Value,((InitTSARuleEditModelResponseMessageGenerated)resp).DefualtProvider);
		        Model.DefualtProvider.OriginalValue = Model.DefualtProvider.Value;
		    }
		    // This hook runs only after every part above has been processed, so an override sees
		    // the fully filled Model. It is not reached if a cast or null resp throws earlier.
		    OnAfterFillModel();
		}
		
    }
}

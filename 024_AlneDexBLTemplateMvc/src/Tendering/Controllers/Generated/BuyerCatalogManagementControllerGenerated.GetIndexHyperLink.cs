/*
 * Builds the navigation values that the business-line management base class asks this buyer
 * catalog controller for: a return link, a page id and a package id. GetHyperLink produces a link
 * only for the Cancel init action, and then hands off to GetIndexHyperLink, which turns the
 * model's perspective, paging state and search criteria back into a query string. GetPageId and
 * GetPackageId each map the model's current perspective to one of five fixed ids; each package id
 * is the matching page id with a "tendering." prefix. These methods only read the shared Model and
 * never change it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ActionManagement.SecurityVerifier; 
    
    using Fenlalio.BI.MvcLib;
    
    using Fenlalio.BI.MvcLib.FenlalioFacade.SessionWrappers;
    using Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Models;
    using Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.FenlalioFacade;
    using Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.Fluents;
    using Fenlalio.CommonLibrary.DataSheetManager;
    using Fenlalio.CommonLibrary.ProcedureProfileMapping;
    using Fenlalio.CommonLibrary.Document.MetaModel;
    using Fenlalio.CommonLibrary.Document.MvcLib.Models;
    using Fenlalio.CommonLibrary.Document;
    using Fenlalio.CommonLibrary.MvcLib.FenlalioFacade.ViewModels.AdvancedSearch;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.BLControllerBase.Helpers;
    using Fenlalio.ReferenceData.Client.DataHandling;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Json;    
    using Fenlalio.CommonLibrary.MvcLib.Extensions;    
    
    using Fenlalio.ReferenceData.Mvc.ViewModels;
    using Fenlalio.ReferenceData.Mvc.ViewModels.Mappers;
    using Fenlalio.ReferenceData.Mvc.ViewModels.DtoMappers;
    using Fenlalio.ReferenceData.Mvc.ViewModels.Filter;

    using AlneDex.Services.Marketplace.Client;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;     
    using AlneDex.Services.Marketplace.Contracts.Indexed;
    using AlneDex.Services.Marketplace.Contracts.Indexed.Js;    
    
    using AlneDex.Services.Marketplace.Client.Dynamics;
    using AlneDex.Mvc.Marketplace.Dynamics.Models;
    using AlneDex.Services.Marketplace.Contracts.Dynamics;
    
    using AlneDex.Mvc.Marketplace.IndustryManagement.Models;
    using AlneDex.Mvc.Marketplace.ProdCatalog.Models;
    using AlneDex.Mvc.Marketplace.DirPage.Models;
    using AlneDex.Mvc.Marketplace.Tracker.Models;
    using AlneDex.Mvc.Marketplace.Cpa.Models;
    using AlneDex.Mvc.Marketplace.ReferenceLink.Models;
    
    using AlneDex.Services.Community.Client;
    using AlneDex.Services.Community.Client.ApplicationCommunity;    
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.ApplicationCommunity;
    using AlneDex.Services.Community.Contracts.EventArchive;
    
    using AlneDex.Mvc.Community.Generated.Models;
    using AlneDex.Mvc.Community.Generated.Models.Cpmu;


    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel> { 
         
        /// <summary>
        /// Rebuilds the search list URL from the model so that cancelling returns the user to the
        /// same filters, paging and sort. A parameter is added only when its nullable value is set,
        /// and unset ones are left out entirely. For example, Perspective AllBuyerCatalogs with
        /// PageNumber 3 and nothing else set gives
        /// "Tendering/BuyerCatalogManagement/Index?Perspective=AllBuyerCatalogs&amp;PageNumber=3".
        /// Values are written with their default string form; text values are URL-encoded.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/BuyerCatalogManagement/Index");
            // Perspective is written on every call and opens the query with '?', so the path is
            // never returned without a query string.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and no branch sets it to true, so every later parameter is
            // joined with '&'. That output is right only because the Perspective pair above has
            // already emitted the '?'. If Perspective were made conditional, the next parameter
            // would start with '&' and there would be no '?'.
            bool isFirst = false;
            
            // Each criteria field checks SearchCriteria.HasValue before it reads Value. When
            // SearchCriteria is unset, every criteria parameter is skipped, while model-level ones
            // such as PageNumber are still written.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                // Free text goes through Convert.ToString and then HttpUtility.UrlEncode, so a
                // search phrase can't split the query. For example, "steel & pipe" becomes
                // "steel+%26+pipe".
                sb.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                isFirst = false;
            }
            
            // PageNumber belongs to the model itself, not to SearchCriteria. It is written
            // unencoded, so a value of 3 appends "&PageNumber=3".
            if (this.Model.PageNumber.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirst = false;
            }
            
            // StartIdx and EndIdx come from the criteria and are written as-is, so the link
            // carries the result range as well as the page number.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            
            // CurrentPagingStyle is model-level, like PageNumber, and doesn't depend on
            // SearchCriteria being set.
            if (this.Model.CurrentPagingStyle.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirst = false;
            }
            
            // A value that is set is written even when it is false or zero; only an unset value is
            // left out.
            if (this.Model.DisplayAdvancedParams.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirst = false;
            }
            
            // OrderParam is appended only when the criteria carry it, so a link built without a
            // chosen order has no OrderParam parameter at all.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            
            // SearchExecuted is model-level, so it is emitted whenever it is set, with or without
            // any criteria.
            if (this.Model.SearchExecuted.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirst = false;
            }
            
            // CatalogTitle is user text, so it is URL-encoded like AllWords2Search.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogTitle.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CatalogTitle={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.CatalogTitle)));
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogReference.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CatalogReference={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.CatalogReference)));
                isFirst = false;
            }
            
            // Each lookup criterion such as MainCategoryCPV has a model-level companion ending in
            // Text. The two are checked and emitted independently, so either one can appear in the
            // link without the other.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MainCategoryCPV.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("MainCategoryCPV={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.MainCategoryCPV)));
                isFirst = false;
            }
            
            // The Text companion is read from the model, not from SearchCriteria, so it survives
            // even when SearchCriteria is unset.
            if (this.Model.MainCategoryCPVText.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("MainCategoryCPVText={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.MainCategoryCPVText)));
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MainCategoryCALVALIO.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("MainCategoryCALVALIO={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.MainCategoryCALVALIO)));
                isFirst = false;
            }
            
            if (this.Model.MainCategoryCALVALIOText.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("MainCategoryCALVALIOText={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.MainCategoryCALVALIOText)));
                isFirst = false;
            }
            
            // SupplierName and its SupplierNameText companion follow the same pattern: the
            // criteria value first, then the model-level text, each encoded.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SupplierName.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SupplierName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.SupplierName)));
                isFirst = false;
            }
            
            if (this.Model.SupplierNameText.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SupplierNameText={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SupplierNameText)));
                isFirst = false;
            }
            
            // ContractingAuthName repeats the same criteria-then-text pairing, and both values are
            // encoded.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ContractingAuthName.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("ContractingAuthName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ContractingAuthName)));
                isFirst = false;
            }
            
            if (this.Model.ContractingAuthNameText.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("ContractingAuthNameText={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.ContractingAuthNameText)));
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                isFirst = false;
            }
            
            // CatalogType and State are the last criteria written. Like the other non-text values,
            // they are appended without URL encoding.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogType.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CatalogType={0}", this.Model.SearchCriteria.Value.CatalogType);
                isFirst = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirst = false;
            }
            // When nothing optional is set, the result is only the path plus the Perspective pair,
            // e.g. "Tendering/BuyerCatalogManagement/Index?Perspective=RootPerspective". The path
            // has no leading slash.
            return sb.ToString();
        }
        
        /// <summary>
        /// Returns the search list link only when a model exists and its InitAction is Cancel. In
        /// every other case, including a null model, it returns null.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperlink = null;
            if (this.Model != null) {
                // Only the Cancel action leads back to the search list. Any other InitAction
                // leaves the result null.
                if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementInitActionEnum.Cancel) {
                    hyperlink = GetIndexHyperLink();
                }
            }
            return hyperlink;
        }
        
        /// <summary>
        /// Returns true on every call, whatever the model state.
        /// </summary>
        protected override bool IsMvcManagement() {
            return true;
        }
        
        /// <summary>
        /// Maps the current perspective to one of five fixed page id strings. A null model falls
        /// back to the root perspective's id. A non-null model whose perspective matches none of
        /// the five branches gives null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if (this.Model != null) {
                // The branches are mutually exclusive equality checks, so their order doesn't
                // change the result. A new perspective value needs its own branch here and in
                // GetPackageId, or both methods return null for it.
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.RootPerspective){
                   pageId = "10004607";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs){
                   pageId = "10004616";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs){
                   pageId = "10004625";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs){
                   pageId = "10004634";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs){
                   pageId = "10004643";
                } 
            }else{
                // With no model, the root perspective's page id is returned rather than null, so a
                // page id is available before any model is bound.
                pageId = "10004607"; 
            }
            return pageId;
        }
        
        /// <summary>
        /// Uses the same perspective-to-id mapping as GetPageId, with each id prefixed by
        /// "tendering.". For AllBuyerCatalogs, for example, the page id "10004625" pairs with the
        /// package id "tendering.10004625".
        /// </summary>
        protected override string GetPackageId() {
            // Unlike GetPageId, this method has no fallback for a null model, so a null model
            // gives a null package id.
            string packageId = null;
            if (this.Model != null) {
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.RootPerspective){
                   packageId = "tendering.10004607";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs){
                   packageId = "tendering.10004616";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs){
                   packageId = "tendering.10004625";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs){
                   packageId = "tendering.10004634";
                }else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs){
                   packageId = "tendering.10004643";
                } 
            }
            // The result is null when the model is missing or its perspective matches none of the
            // five branches.
            return packageId;
        } 
    } 
} 

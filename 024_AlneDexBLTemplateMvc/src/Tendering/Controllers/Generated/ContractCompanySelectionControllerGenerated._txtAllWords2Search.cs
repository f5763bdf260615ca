/*
 * Loads a contract-company selection model from an init response and prepares the init request for
 * it. FillModel reads each response field through a cast to
 * InitContractCompanySelectionModelResponseMessageGenerated. It copies each field that is
 * non-null, and for lists also non-empty, into the matching model node, sets that node's
 * OriginalValue to the new Value, and ends by calling OnAfterFillModel.
 * FillInitModelRequestMessage works on the outgoing request and writes the action name only for
 * the CompanyInvitationSearch init action. Both methods are virtual, so a derived controller can
 * replace either step.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants.Generic;
using Fenlalio.CommonLibrary.Common.LINQ;
using Fenlalio.CommonLibrary.Common.LINQ.Nullable;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Events;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Grid;
using Fenlalio.CommonLibrary.Common.SerializationSupport;
using Fenlalio.CommonLibrary.MvcLib.TranslatorSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;

using Fenlalio.CommonLibrary.Common.Xml;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.Translation;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractCompanySelectionControllerGenerated
        : MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
    {
        #region Private/Protected fields
        #region Common fields

        #endregion

        #region View Element fields
        //None
        #endregion

        #endregion

        #region Dynamic Control fields
        //None
        #endregion

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        #region Private/Protected methods

        /// <summary>
        /// Every field is guarded on its own, so a field missing from the response keeps whatever
        /// the model already held. For example, a response with CompanyCode "X" and PPI null sets
        /// CompanyCode's Value and OriginalValue to "X" and leaves PPI untouched. A null resp casts
        /// to null and throws NullReferenceException at the first property read. A resp of another
        /// runtime type throws InvalidCastException.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractCompanySelectionModelResponseMessage resp)
        {
            // The cast to the ...Generated type is repeated at every access because the parameter
            // type itself does not expose these fields here.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).CompanyCode
                    != null)
            {
                    // Value and OriginalValue are both taken from the response, so right after
                    // loading the field's current and original values match.
                    Model.CompanyCode.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).CompanyCode;Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
            }
                
            // A null list and an empty list are both skipped. A zero-item selection therefore
            // leaves the previous selection in the model rather than clearing it.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySelection
                    != null&&((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySelection.Count>0)
            {
                // A fresh node replaces any earlier tree. OriginalValue is assigned right after
                // the empty node is created and before the loop adds children.
                Model.ContractCompanySelection.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();Model.ContractCompanySelection.OriginalValue = Model.ContractCompanySelection.Value;
                    // Each string in Items becomes one StringValueNode child, appended in the
                    // order Items yields them. Duplicate strings give duplicate children.
                    foreach (System.String value in ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySelection.Items)
                    {
                        // AddChildNode is called on Value, the node created just above, not on a
                        // copy built for this loop.
                        Model.ContractCompanySelection.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(value));
                    }
            }
                
            // The criteria are checked only for null, with no Count test, unlike the result list
            // below.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchCriteria
                    != null)
            {
                    // Transform receives the model's current criteria as well as the response's,
                    // so its result can depend on what the model held before.
                    Model.ContractCompanySearchCriteria.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(Model.ContractCompanySearchCriteria.Value, ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchCriteria);Model.ContractCompanySearchCriteria.OriginalValue = Model.ContractCompanySearchCriteria.Value;
            }
                
            // The results need both a non-null list and Count > 0. A search that returns zero hits
            // keeps the old result rows in the model.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchResult
                    != null&&((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchResult.Count>0)
            {
                // OriginalValue is set from whatever Transform returned, after the call completes.
                Model.ContractCompanySearchResult.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(Model.ContractCompanySearchResult.Value, ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchResult);Model.ContractCompanySearchResult.OriginalValue = Model.ContractCompanySearchResult.Value;
                    
            }
                
                // Start index, end index and page number are copied independently. A response that
                // carries only a start index updates that one value and leaves the other two from
                // an earlier load.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchStartIndex
                        != null)
                {
                        Model.ContractCompanySearchStartIndex.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchStartIndex;Model.ContractCompanySearchStartIndex.OriginalValue = Model.ContractCompanySearchStartIndex.Value;
                }
                    
                // A null end index leaves the earlier end index in place even when a new start
                // index was just copied.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchEndIndex
                        != null)
                {
                        Model.ContractCompanySearchEndIndex.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchEndIndex;Model.ContractCompanySearchEndIndex.OriginalValue = Model.ContractCompanySearchEndIndex.Value;
                }
                    
            // Only the null test applies to the page number; any non-null value, zero included, is
            // copied as it is.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchPageNumber
                    != null)
            {
                    Model.ContractCompanySearchPageNumber.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).ContractCompanySearchPageNumber;Model.ContractCompanySearchPageNumber.OriginalValue = Model.ContractCompanySearchPageNumber.Value;
            }
                
                // Each filter flag is copied only when present, so an absent flag keeps its
                // previous model state instead of resetting.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).UseCompanyCodesFilter
                        != null)
                {
                        Model.UseCompanyCodesFilter.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).UseCompanyCodesFilter;Model.UseCompanyCodesFilter.OriginalValue = Model.UseCompanyCodesFilter.Value;
                }
                    
            // A null value here keeps the model's earlier IsRequestCompanyInvitationSearch
            // setting.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).IsRequestCompanyInvitationSearch
                    != null)
            {
                    Model.IsRequestCompanyInvitationSearch.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).IsRequestCompanyInvitationSearch;Model.IsRequestCompanyInvitationSearch.OriginalValue = Model.IsRequestCompanyInvitationSearch.Value;
            }
                
            // The categories go through CoreModelsAdapter rather than the interests adapter used
            // for the search criteria and results. An empty category list is skipped like the
            // other lists.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).CompanySearchCategories
                    != null&&((InitContractCompanySelectionModelResponseMessageGenerated)resp).CompanySearchCategories.Count>0)
            {
                // As with the other Transform calls, the model's current categories are passed in
                // alongside the response's.
                Model.CompanySearchCategories.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CompanySearchCategories.Value, ((InitContractCompanySelectionModelResponseMessageGenerated)resp).CompanySearchCategories);Model.CompanySearchCategories.OriginalValue = Model.CompanySearchCategories.Value;
                    
            }
                
            // CategorizationSystem is copied directly and needs no adapter.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).CategorizationSystem
                    != null)
            {
                    Model.CategorizationSystem.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).CategorizationSystem;Model.CategorizationSystem.OriginalValue = Model.CategorizationSystem.Value;
            }
                
            // Direct copy guarded only by the null test, like the scalar fields above.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).PPI
                    != null)
            {
                    Model.PPI.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).PPI;Model.PPI.OriginalValue = Model.PPI.Value;
            }
                
            // A null name leaves any name already in the model.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).SupplierBusinessCardName
                    != null)
            {
                    Model.SupplierBusinessCardName.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).SupplierBusinessCardName;Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
                
                // A null value here keeps the column setting from earlier.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).CanShowEvaluationColumn
                        != null)
                {
                        Model.CanShowEvaluationColumn.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).CanShowEvaluationColumn;Model.CanShowEvaluationColumn.OriginalValue = Model.CanShowEvaluationColumn.Value;
                }
                    
                // Only a non-null response value changes the geographic-area filter.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).FilterByGeographicArea
                        != null)
                {
                        Model.FilterByGeographicArea.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).FilterByGeographicArea;Model.FilterByGeographicArea.OriginalValue = Model.FilterByGeographicArea.Value;
                }
                    
            // LocationSearch is checked only for null and then goes through CoreModelsAdapter with
            // the model's current value.
            if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).LocationSearch
                    != null)
            {
                    Model.LocationSearch.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.LocationSearch.Value, ((InitContractCompanySelectionModelResponseMessageGenerated)resp).LocationSearch);Model.LocationSearch.OriginalValue = Model.LocationSearch.Value;
            }
                
                // The usual-supplier list and its Use... flag are guarded separately, so one can
                // change without the other.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).FilterByUsualSupplierList
                        != null)
                {
                        Model.FilterByUsualSupplierList.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).FilterByUsualSupplierList;Model.FilterByUsualSupplierList.OriginalValue = Model.FilterByUsualSupplierList.Value;
                }
                    
                // Copied independently of FilterByUsualSupplierList just above.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).UseUsualSupplierListFilter
                        != null)
                {
                        Model.UseUsualSupplierListFilter.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).UseUsualSupplierListFilter;Model.UseUsualSupplierListFilter.OriginalValue = Model.UseUsualSupplierListFilter.Value;
                }
                    
                // A null id keeps the configuration id already in the model.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).InvitationConfigId
                        != null)
                {
                        Model.InvitationConfigId.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).InvitationConfigId;Model.InvitationConfigId.OriginalValue = Model.InvitationConfigId.Value;
                }
                    
                // The last guarded copy before the closing hook.
                if (((InitContractCompanySelectionModelResponseMessageGenerated)resp).CountryRootCode
                        != null)
                {
                        Model.CountryRootCode.Value = ((InitContractCompanySelectionModelResponseMessageGenerated)resp).CountryRootCode;Model.CountryRootCode.OriginalValue = Model.CountryRootCode.Value;
                }
                    
            // The hook runs after every guarded copy, so it sees the finished model. It runs even
            // when no response field was copied.
            OnAfterFillModel();
        }

        /// <summary>
        /// Works on the outgoing request, the counterpart of FillModel on the response side. The
        /// request is changed only in the branch below.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractCompanySelectionModelRequestMessage req)
        {
            // For any other InitAction, ControllerInitActionName is left as it was. Enum ToString
            // yields the member name, here "CompanyInvitationSearch".
            if (Model.InitAction== AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum.CompanyInvitationSearch)
            {
                    ((InitContractCompanySelectionModelRequestMessageGenerated)req).ControllerInitActionName = (AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum.CompanyInvitationSearch).ToString();
            }
        }


        #endregion
    }
}

/*
 * Copies the fields of an initialisation response for the event subscription bulk-action screen
 * into the controller's model, as part of a generated partial controller class. FillModel walks
 * the response field by field. Each field that is present overwrites the model's Value, then sets
 * its OriginalValue to that same result, so both start out in step. Fields that are null, and
 * collections that are null or empty, leave the model's existing values untouched. Complex values
 * pass through the models adapters and plain values are assigned directly. The OnAfterFillModel
 * hook runs once all fields are set.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.Translator.Services.Contracts.Messages;

    using AlneDex.CommonBusiness.Mvc.Common.Security;
    using AlneDex.CommonBusiness.Mvc.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Security.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Validation.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Security.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Security;

    using MarketplaceModels = AlneDex.Services.Marketplace.Contracts.SubscriptionManagement;
    using ModelsAdapterSubscription = AlneDex.CommonBusiness.Mvc.Events.Models;

using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.NullableExpressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ControllerExecution;
using AlneDex.CommonBusiness.Mvc.Events.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewBinding;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events.Contracts;

    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionModel>
    {
                #region Operations
            #region Non-Static
            /// <summary> 
            /// Fills this controller's model with data from the provided service response
            /// </summary> 
            protected virtual void FillModel(AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionManagementBulkActionModelResponseMessage resp)
            {
                // resp must not be null: the first check reads resp.MatchingResult, so a null
                // response throws before any field is copied. An empty result list is treated the
                // same as a missing one and keeps whatever MatchingResult the model already holds.
                if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
                {
                    // The adapter receives the model's current value together with the response
                    // data, and its result replaces the model's Value; OriginalValue is then set
                    // to that result, the pattern repeated for every field below.
                    this.Model.MatchingResult.Value = ModelsAdapterSubscription.EventsModelsAdapter.Transform (this.Model.MatchingResult.Value, resp.MatchingResult);
                    this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
                }
                // Unlike the list fields, search criteria are taken whenever present, without a
                // count check.
                if (resp.SearchCriteria != null)
                {
                    this.Model.SearchCriteria.Value = ModelsAdapterSubscription.EventsModelsAdapter.Transform (this.Model.SearchCriteria.Value, resp.SearchCriteria);
                    this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
                }
                // For the scalar fields here, a null response value means the field was not sent,
                // so a value already in the model survives and the response cannot clear it.
                if(resp.DisplayAdvancedParams != null)
                {
                    this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                    this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
                }
                if(resp.SearchExecuted != null)
                {
                    this.Model.SearchExecuted.Value = resp.SearchExecuted;
                    this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
                }
                // PageNumber, StartIndex and EndIndex are copied independently; if only some of
                // them are sent, the model can end up holding a mix of new and old paging values.
                if(resp.PageNumber != null)
                {
                    this.Model.PageNumber.Value = resp.PageNumber;
                    this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
                }
                if(resp.StartIndex != null)
                {
                    this.Model.StartIndex.Value = resp.StartIndex;
                    this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
                }
                if(resp.EndIndex != null)
                {
                    this.Model.EndIndex.Value = resp.EndIndex;
                    this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
                }
                if(resp.CurrentPagingStyle != null)
                {
                    // The cast converts the response's paging style into the int? the model
                    // stores; the block only runs when the style is present.
                    this.Model.CurrentPagingStyle.Value = (int?)resp.CurrentPagingStyle;
                    this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
                }
                    {
                    // The bare braces here and below only open nested scopes; every statement in
                    // them runs unconditionally, in order, after the paging fields.
                    if(resp.CustomSearchMode != null)
                    {
                        this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                        this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
                    }
                    
                    // The selected folder goes through the common models adapter rather than the
                    // events adapter, and, like the search criteria, needs only to be non-null.
                    if (resp.SelectedFolder != null)
                    {
                        this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform (this.Model.SelectedFolder.Value, resp.SelectedFolder);
                        this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
                    }
                    
                    // Job types, base states and extra folders each need a non-empty collection;
                    // an empty one leaves the previous list in place rather than clearing it.
                    if (resp.EventSubscriptionJobTypes != null && resp.EventSubscriptionJobTypes.Count > 0)
                    {
                        this.Model.EventSubscriptionJobTypes.Value = ModelsAdapterSubscription.EventsModelsAdapter.Transform (this.Model.EventSubscriptionJobTypes.Value, resp.EventSubscriptionJobTypes);
                        this.Model.EventSubscriptionJobTypes.OriginalValue = this.Model.EventSubscriptionJobTypes.Value;
                    }
                    
                    if (resp.BaseStates != null && resp.BaseStates.Count > 0)
                    {
                        this.Model.BaseStates.Value = CommonModelsAdapter.Transform (this.Model.BaseStates.Value, resp.BaseStates);
                        this.Model.BaseStates.OriginalValue = this.Model.BaseStates.Value;
                    }
                    
                    if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
                    {
                        this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform (this.Model.ExtraFolders.Value, resp.ExtraFolders);
                        this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
                    }
                    
                    // Both custom query fields use the query builder adapter; results and columns
                    // are checked separately, so one can be refreshed while the other keeps its
                    // old value.
                    if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
                    {
                        this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform (this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                        this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
                    }
                    
                    if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
                    {
                        this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform (this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                        this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
                    }
                        {
                        // The administrative-mode fields are copied one by one with the same null
                        // check, so a response can update only the company code, for example, and
                        // leave the selected user code as it was.
                        if(resp.AdministrativeModeSelectUserAlso != null)
                        {
                            this.Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
                            this.Model.AdministrativeModeSelectUserAlso.OriginalValue = this.Model.AdministrativeModeSelectUserAlso.Value;
                        }
                        if(resp.AdministrativeModeParametersFilled != null)
                        {
                            this.Model.AdministrativeModeParametersFilled.Value = resp.AdministrativeModeParametersFilled;
                            this.Model.AdministrativeModeParametersFilled.OriginalValue = this.Model.AdministrativeModeParametersFilled.Value;
                        }
                        if(resp.AdministrativeModeSelectedCompanyCode != null)
                        {
                            this.Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                            this.Model.AdministrativeModeSelectedCompanyCode.OriginalValue = this.Model.AdministrativeModeSelectedCompanyCode.Value;
                        }
                        if(resp.AdministrativeModeSelectedUserCode != null)
                        {
                            this.Model.AdministrativeModeSelectedUserCode.Value = resp.AdministrativeModeSelectedUserCode;
                            this.Model.AdministrativeModeSelectedUserCode.OriginalValue = this.Model.AdministrativeModeSelectedUserCode.Value;
                        }
                        if(resp.AdministrativeModeSubmitActionScreenCode != null)
                        {
                            this.Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
                            this.Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = this.Model.AdministrativeModeSubmitActionScreenCode.Value;
                        }
                        if(resp.AdministrativeModeSubmitActionName != null)
                        {
                            this.Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
                            this.Model.AdministrativeModeSubmitActionName.OriginalValue = this.Model.AdministrativeModeSubmitActionName.Value;
                        }
                        
                        // The translation dictionary goes through the common adapter and, like the
                        // other collections, is skipped when empty.
                        if (resp.EventNameTranslationDictionary != null && resp.EventNameTranslationDictionary.Count > 0)
                        {
                            this.Model.EventNameTranslationDictionary.Value = CommonModelsAdapter.Transform (this.Model.EventNameTranslationDictionary.Value, resp.EventNameTranslationDictionary);
                            this.Model.EventNameTranslationDictionary.OriginalValue = this.Model.EventNameTranslationDictionary.Value;
                        }
                        
                        // Selected subscriptions are not adapted: the node is rebuilt from
                        // scratch, so an earlier selection is dropped whenever the response sends
                        // at least one id, and kept when it sends none.
                        if (resp.EventSubscriptionsSelected != null  && resp.EventSubscriptionsSelected.Count > 0)
                        {
                            this.Model.EventSubscriptionsSelected.Value = new NodeBase<Int64ValueNode>(); 
                            // OriginalValue is assigned the new node before its children are added
                            // below.
                            this.Model.EventSubscriptionsSelected.OriginalValue = this.Model.EventSubscriptionsSelected.Value;
                            
                            // Each id becomes its own Int64ValueNode child, in the order the
                            // response's Items enumerate them; for example, ids 7, 12 and 30 give
                            // a node with three children.
                            foreach (System.Int64 item in resp.EventSubscriptionsSelected.Items)
                            {
                                this.Model.EventSubscriptionsSelected.Value.AddChildNode(new Int64ValueNode (item));
                            }
                        }

                        // The hook runs last, after every field is set, so an override sees the
                        // fully filled model; it is called even when the response carried no
                        // usable fields.
                        this.OnAfterFillModel();

                    }

                }


            } 
            #endregion
        #endregion
    }
}

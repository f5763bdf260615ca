/*
 * Copies an init response into the controller's Model and builds the request that seeds the first
 * search. FillModel checks each response field for presence, with a null check for single objects,
 * a null and count check for lists and HasValue for nullable values. It then converts reference
 * data through a models adapter and sets each model property's Value, then its OriginalValue, from
 * the same result. It ends by calling OnAfterFillModel. FillInitModelRequestMessage creates fresh
 * search parameters, picks State from CurrentPerspective and hands them to FillQueryParameters,
 * while SetUpGridTitle gives four title spans new StringValueWrapper texts.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using System.Web;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Routing;
using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.CommonMvc.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CommonMvc.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.PortugalTimeZone;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.CommonMvc.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Mvc.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Newtonsoft.Json;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <remarks>
    /// This inner class uses encapsulated code that refers to the framework only. 
    /// Do not add specific business logic here, add them in the outer controller class thus preventing overwriting after regeneration.
    /// </remarks>
    /// <summary>
    /// The base controller for the controller to manage the action to visualize the filling of CompanyTypeProfile bulk action 
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {

        /// <summary>
        /// Method that allows setting the model with the response which contains the main data and search criteria.
        /// </summary>
        /// <remarks>
        /// Don't forget to setup the original values.
        /// </remarks>
        protected virtual void FillModel(InitCompanyTypeProfileManagementBulkActionModelResponseMessage resp)
        {
            // A null or empty MatchingResult leaves the model's matching result and its original
            // value as they were, so an empty result list does not clear rows already in the
            // model. Transform receives the current model value as well as the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value =
                    CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is taken from Value after the transform, so both hold the
                // converted result rather than the raw response list.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            // Unlike the list fields, SearchCriteria is only checked for null, so any non-null
            // criteria object replaces the model's value.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value =
                    CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // For nullable response values a null leaves the model property unchanged, and the
            // nullable itself, not its unwrapped value, is assigned to Value.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            // PageNumber, StartIndex and EndIndex are copied independently. A response carrying
            // PageNumber 3 but no StartIndex or EndIndex sets page 3 and keeps whatever indexes
            // the model already had.
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            // SelectedFolder, BaseStates and ExtraFolders go through CommonModelsAdapter instead
            // of the companies adapter. Only the two lists need a non-zero count.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value =
                    CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value =
                    CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value =
                    CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            // Query builder results and columns are checked separately, so a response with columns
            // but no result rows still loads the columns and keeps the model's earlier results.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value =
                    QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value =
                    QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            
            // The selection is rebuilt as a new NodeBase tree, so any earlier selection in the
            // model is replaced. OriginalValue is assigned this node before the loop adds children
            // to it.
            if (resp.CompanyTypeProfilesSelected != null && resp.CompanyTypeProfilesSelected.Count > 0)
            {
                Model.CompanyTypeProfilesSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.CompanyTypeProfilesSelected.OriginalValue = Model.CompanyTypeProfilesSelected.Value;
                // The count check runs on the collection, but the ids are read from its Items.
                // Items {5, 9} produce two Int64ValueNode children, 5 then 9, in that order.
                foreach (long node in resp.CompanyTypeProfilesSelected.Items)
                {
                    Model.CompanyTypeProfilesSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
                }
            }

            // Runs after every field, even when the response carried none of them, so an override
            // sees the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Assigns a new StringValueWrapper to the Text of four span fields in the form's title
        /// row. Each call replaces whatever text those spans held.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text =
                new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text =
                new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text =
                new StringValueWrapper();
        }

        /// <summary>
        /// Responsible for setting the request message from inner attributes in to the object.
        /// </summary>
        /// <remarks>
        /// Do not forget to setup the original values
        /// </remarks>
        protected virtual void FillInitModelRequestMessage(InitCompanyTypeProfileManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is created on every call, so no filter from an earlier
            // request carries over before State is chosen below.
            req.InitialSearchParameters = new CompanyTypeProfileSearchQueryParametersDataContract();
            
            // Activate seeds the first search with Deactive, Deactivate and Delete seed it with
            // Active. Any other perspective leaves State unset, so that first search has no
            // state filter.
            if (Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate)
                        {
                            req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deactive;
                        }
                        else if (Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)
                        {
                            req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                        }
                        else if (Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)
                        {
                            req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                        }
            // Called last, on the same parameters object that already carries the State chosen
            // above, to fill in the rest of the query parameters.
            FillQueryParameters(req.InitialSearchParameters);
        }
        
    }
}

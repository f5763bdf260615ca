/*
 * Moves data between the 'MathFunctionManagement' screen model and its service messages, and
 * pushes the model's paging state onto the two result grids. FillModel copies each field present
 * in an init response into the model, setting Value and OriginalValue together, and then calls
 * OnAfterFillModel. FillInitModelRequestMessage builds the init request from the model's
 * perspective, the current user, the screen code and fresh search parameters. SetGridState and
 * SetCustomSearchGridState read CurrentPagingStyle and PageNumber from the model, so the grids
 * reflect whatever the model holds when they are called.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using AlneDex.Mvc.Marketplace.Core.Util;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ClientModels;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Represents the base class for MVC controllers, which are handling the actions for the 'MathFunctionManagement' screen.
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region Protected methods.

        /// <summary>
        /// Fills the instance of 'MathFunctionManagementModel' with the information from the response message object.
        /// </summary>
        protected virtual void FillModel(InitMathFunctionManagementModelResponseMessage resp)
        {
            // Every access casts resp to the generated response type; a response of another type
            // throws InvalidCastException, and a null resp throws NullReferenceException here.
            // List fields are copied only when non-null and holding at least one item, so an empty
            // list in the response leaves the model's current list in place rather than clearing
            // it.
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).MatchingResult != null && ((InitMathFunctionManagementModelResponseMessageGenerated)resp).MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value as well as the response data, and
                // its result replaces the model value.
                base.Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(base.Model.MatchingResult.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).MatchingResult);
                // After this step Value and OriginalValue hold the same result; the same pairing
                // is repeated for every field below.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = TenderingSupportModelsAdapter.Transform(base.Model.SearchCriteria.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Scalar fields are copied only when the response carries them; a missing field leaves
            // the model's existing value untouched.
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams.Value;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).SearchExecuted.Value;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).PageNumber != null)
            {
                base.Model.PageNumber.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).PageNumber.Value;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).StartIndex != null)
            {
                base.Model.StartIndex.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).StartIndex.Value;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).EndIndex != null)
            {
                base.Model.EndIndex.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).EndIndex.Value;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).CurrentPagingStyle != null)
            {
                // Unlike the other scalar fields, the paging style is assigned as a whole rather
                // than through its Value member.
                base.Model.CurrentPagingStyle.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomSearchMode.Value;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // The selected folder is a single object, so only a null check applies, and it goes
            // through the common adapter, not the tendering-support one.
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).TemplateSharingTypes != null && ((InitMathFunctionManagementModelResponseMessageGenerated)resp).TemplateSharingTypes.Count > 0)
            {
                base.Model.TemplateSharingTypes.Value = CommonModelsAdapter.Transform(base.Model.TemplateSharingTypes.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).TemplateSharingTypes);
                base.Model.TemplateSharingTypes.OriginalValue = base.Model.TemplateSharingTypes.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).ExtraFolders != null && ((InitMathFunctionManagementModelResponseMessageGenerated)resp).ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // Custom query results and columns are converted with the query-builder adapter and,
            // like the other lists, are skipped when empty.
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryResult != null && ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryColumns != null && ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, ((InitMathFunctionManagementModelResponseMessageGenerated)resp).CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }

            // Runs only after every field has been copied, so an override sees the fully filled
            // model.
            OnAfterFillModel();
            return;
        }

        /// <summary>
        /// Fills an instance of 'InitMathFunctionManagementModelRequestMessage' with values from the MVC controller.
        /// Used as a utility method to create a request message from the MVC model.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitMathFunctionManagementModelRequestMessage req)
        {
            ((InitMathFunctionManagementModelRequestMessageGenerated)req).InitialSearchParameters = new MathFunctionSearchQueryParametersDataContract();
            ((InitMathFunctionManagementModelRequestMessageGenerated)req).PerpectiveName = base.Model.CurrentPerspective.ToString();
            ((InitMathFunctionManagementModelRequestMessageGenerated)req).LoggedUserCode = CurrentUserContext.UserCode;
            ((InitMathFunctionManagementModelRequestMessageGenerated)req).ControllerScreenCode = ScreenCode;
            // The search-parameter contract created above is passed in empty and populated from
            // the controller's state.
            FillQueryParameters(((InitMathFunctionManagementModelRequestMessageGenerated)req).InitialSearchParameters);
            // The init action name is set only for Index; any other init action leaves
            // ControllerInitActionName unassigned in the request.
            if (base.Model.InitAction == MathFunctionManagementInitActionEnum.Index)
            {
                ((InitMathFunctionManagementModelRequestMessageGenerated)req).ControllerInitActionName = MathFunctionManagementInitActionEnum.Index.ToString();
            }

            return;
        }

        /// <summary>
        /// Set the view element control state.
        /// </summary>
        public virtual void SetGridState()
        {
            // Working variables for comparing the model's nullable paging style and page number.
            int? nullable1;
            int? nullable2;

            nullable1 = base.Model.CurrentPagingStyle.Value;
            nullable2 = 0;
            // GetValueOrDefault turns null into 0, so the extra null test keeps a missing style
            // from matching style 0. Example: null gives 0 == 0 but fails the null test; a stored
            // 0 passes both and selects PageList.
            if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1 != null)))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageList);
            }
            else
            {
                // Style 1 selects FirstMiddleLastNumbered; null or any other number leaves the
                // grid's current paging style unchanged.
                nullable1 = base.Model.CurrentPagingStyle.Value;
                nullable2 = 1;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1 != null)))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.FirstMiddleLastNumbered);
                }
            }

            // The page number is applied only when the model has one; otherwise the grid keeps its
            // current page and page size.
            nullable1 = base.Model.PageNumber.Value;
            if (nullable1 != null)
            {
                // With no active paginator the page number is ignored.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                    // The page size is read from the DefaultGridPageSize app setting on each call;
                    // a missing key makes int.Parse throw ArgumentNullException and a non-numeric
                    // value throws FormatException.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }

            // In the LastModified perspective ordering is switched off for every header column of
            // the main result grid.
            if ((base.Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.LastModified))
            {
                foreach (MVCViewGridHeaderColumn hCol in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    hCol.DisplayOrderBy = false;
                }
            }

            return;
        }

        /// <summary>
        /// Set the view element control state for custom search.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            int? nullable1;
            int? nullable2;

            // Applies the same paging-style mapping to the custom query grid: 0 selects PageList,
            // 1 selects FirstMiddleLastNumbered, null or anything else changes nothing.
            nullable1 = base.Model.CurrentPagingStyle.Value;
            nullable2 = 0;
            if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1 != null)))
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageList);
            }
            else
            {
                nullable1 = base.Model.CurrentPagingStyle.Value;
                nullable2 = 1;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1 != null)))
                {
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.FirstMiddleLastNumbered);
                }
            }

            // The shared page number drives this grid too, so both grids show the same page when
            // the model has one.
            nullable1 = base.Model.PageNumber.Value;
            if (nullable1 != null)
            {
                if ((_grdCustomQueryResultGrid.ActivePaginator != null))
                {
                    _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                    // Uses the same DefaultGridPageSize setting with the same parse failures; no
                    // header-column ordering step follows, so this grid's columns keep their
                    // ordering whatever the perspective.
                    _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }


            return;
        }

        #endregion // Protected methods.
    }
}

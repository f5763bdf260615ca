/*
 * Builds the view elements for the custom query result grid, the link that switches its paging
 * style, and a separator row in the form table, each only once. Every initializer returns early
 * when its backing field is already set, so repeated calls reuse the first element. The grid
 * initializer calls the link initializer and attaches the link as its paging-style button. The row
 * initializer calls its cell initializer before adding the cell. Each ParentElement is read from a
 * field at construction, so a parent built later leaves that reference null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Order.Enums;
using AlneDex.Services.Marketplace.Contracts.Tendering.Enums;

using HttpVerbs = System.Web.Mvc.HttpVerbs;
using ActionNames = AlneDex.Mvc.Marketplace.AreaNames.ActionNames;
using EvaluationMatrixManagementModel = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel;
using ValueNodeBase = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
   public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel
   >
   {
      #region MVCViewElementCreators


      /// <summary>
      /// Initializes the CustomQueryResultGrid.
      /// </summary>
      public virtual void InitializeCustomQueryResultGridElement()                                                                                                       
      {
         // The null guard means values read straight from the model below are fixed at the first
         // call. IsVisible is a delegate, so it reads the model again each time it runs.
         if (_grdCustomQueryResultGrid == null)
         {
            // One wrapper instance is shared by HelpText and Title.
            var helpTextAndTitleValueWrapper = new StringValueWrapper("");
            // RowData falls back to an empty sequence when the result node has no value, so the
            // grid can still be built with no rows. ColumnDefinitions has no such fallback, so
            // CustomQueryColumns.Value must be non-null or Select throws.
            _grdCustomQueryResultGrid = new MVCViewDynamicGrid("EvaluationManagement.Evaluation.EvaluationMatrixManagement.grdCustomQueryResultGrid")
            {
               Controller = this, 
               Id = "grdCustomQueryResultGrid", 
               ValueNode = () => Model.CustomQueryResult, 
               IsVisible = new DelegateValueWrapper<Boolean?
               >(delegate
               { 
                  // The grid is shown only while custom search mode is on.
                  return Model.CustomSearchMode.Value.Value;
               }
               ), 
               ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
               HelpText = helpTextAndTitleValueWrapper, 
               Title = helpTextAndTitleValueWrapper, 
               ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)), 
               RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value))
            };

            // Paginators are added only when there is a result to page through. Both take the
            // result's child count and more-rows flag. Both post back to
            // CustomQueryResultGridGoToPage with the current view arguments.
            if (Model.CustomQueryResult.Value != null)
            {
               _grdCustomQueryResultGrid.Paginators.Add(new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "EvaluationMatrixManagement", Arguments = GetAllMvcViewArguments() } });
               _grdCustomQueryResultGrid.Paginators.Add(new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "EvaluationMatrixManagement", Arguments = GetAllMvcViewArguments() } });
               // Last() makes the gradual-bind paginator, added second, the active one; the
               // numbered paginator stays available as the alternative.
               _grdCustomQueryResultGrid.ActivePaginator = _grdCustomQueryResultGrid.Paginators.Last();
               // This runs after the grid field is assigned, so the link's ParentElement picks up
               // the grid rather than null.
               InitializeCustomQueryResultGridLinkChangePagingStyleElement();
               _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;

            }

            // An identifier is attached only when the result node exists and is enabled. It is
            // named after the grid's Id and stored on the node itself.
            if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
            {
               var grdCustomQueryResultGridNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
               grdCustomQueryResultGridNodeIdentifier.Name = @"grdCustomQueryResultGrid";

               Model.CustomQueryResult.NodeId = grdCustomQueryResultGridNodeIdentifier;


            }

         }
      }
      /// <summary>
      /// Initializes the CustomQueryResultGrid_LinkChangePagingStyle.
      /// </summary>
      public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()                                                                                  
      {
         // Same null guard as the grid: the link and its click trigger are built once.
         if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
         {
            // One wrapper supplies HelpText, Title and the visible Text.
            var helpTextAndTitleValueWrapper = new StringValueWrapper("Change paging style");
            _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
            {
               Controller = this, 
               Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 
               IsVisible = new DelegateValueWrapper<Boolean?
               >(delegate
               { 
                  return true;
               }
               ), 
               ParentElement = _grdCustomQueryResultGrid, 
               HelpText = helpTextAndTitleValueWrapper, 
               Title = helpTextAndTitleValueWrapper, 
               Text = helpTextAndTitleValueWrapper, 
               OpenInNewWindow = new DelegateValueWrapper<bool>(delegate 
               {
                  return false;
               }
               )
            };

            // The branch runs only when Text is a StringFormatValueWrapper. For example, two
            // format values where the second has no value give [{WordToTranslate:"",
            // ReplacementValues:v1}, {WordToTranslate:"", ReplacementValues:""}]. That list is
            // serialized into the data-sentencevalues attribute.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
               var sentenceValues = new List<Object>();
               var text = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
               foreach (var sentenceValue in text.Values)
               {
                  sentenceValues.Add(new {WordToTranslate = string.Empty, ReplacementValues = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
               }
               _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A click sends an Ajax POST to ChangePagingStyle and blocks the form while it runs.
            // The arguments carry the search and paging state so the action can rebuild the page.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "EvaluationMatrixManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
               new MVCViewArgument
               { 
                  // The StringValueWrapper arguments call ToString on model values here, at the
                  // first initialization, so they keep those values. Form-element arguments
                  // reference the text boxes instead of copying a value. SearchCriteria.Value must
                  // be non-null for the orderParam argument. displayAdvancedParams passes a jQuery
                  // visibility test of the advanced-params row, with AvoidCommas and AvoidEncode
                  // set on it.
                  Name = "perspective", 
                  Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "initAction", 
                  Value = new StringValueWrapper(Model.InitAction.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "allWords2Search", 
                  Value = new MVCViewFormElementArgumentValue
                  { 
                     Element = () => _txtAllWords2SearchAdvanced
                  }
               }
            , 
               new MVCViewArgument
               { 
                  Name = "pageNumber", 
                  Value = new StringValueWrapper(Model.PageNumber.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "startIndex", 
                  Value = new StringValueWrapper(Model.StartIndex.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "endIndex", 
                  Value = new StringValueWrapper(Model.EndIndex.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "currentPagingStyle", 
                  Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "displayAdvancedParams", 
                  Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
                  AvoidEncode = true
               }
            , 
               new MVCViewArgument
               { 
                  Name = "orderParam", 
                  Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "searchExecuted", 
                  Value = new StringValueWrapper(Model.SearchExecuted.ToString())
               }
            , 
               new MVCViewArgument
               { 
                  Name = "name", 
                  Value = new MVCViewFormElementArgumentValue
                  { 
                     Element = () => _txtName
                  }
               }
            }
            )});
            // The link is passed with the ChangePagingStyle action key to
            // GetServiceActionConfiguration after its trigger has been added.
            GetServiceActionConfiguration(new[]{
                                           "EvaluationMatrixManagement.ChangePagingStyle"
                                        }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
         }
      }


      /// <summary>
      /// Initializes the MainTable_RowMiddle_Cell1_Form_FormSeparator2 element.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()                              
      {
         // The row must be assigned before its cell is built, because the cell reads this field as
         // its ParentElement.
         if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
         {
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
            // The cell is created here and then added to the row's new, empty cell collection.
            InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

         }
      }

      /// <summary>
      /// Initializes the MainTable_RowMiddle_Cell1_Form_FormSeparator2_Cell1 element.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()                         
      {
         if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
         {
            // A single cell with the FormSeparator CSS class; it has no content and is only
            // styled.
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
         }
      }

      #endregion
   }
}

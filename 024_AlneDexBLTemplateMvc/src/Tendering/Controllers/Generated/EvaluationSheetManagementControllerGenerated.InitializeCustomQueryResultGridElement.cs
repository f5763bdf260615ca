/*
 * Builds, on first call, the dynamic grid that shows custom query results on the evaluation sheet
 * management page, and the link that switches the grid's paging style. The grid method takes its
 * columns and rows from the model. When the result node has a value, it attaches a numbered and a
 * gradual paginator that both post back to CustomQueryResultGridGoToPage, and makes the gradual
 * one active. It then initializes the link and attaches it as the grid's ChangePagingStyleButton.
 * Both methods cache their element in a field and return at once when that field is already set.
 * The link takes the grid field as its parent, so it must be created after the grid field is
 * assigned, which the grid method does itself.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.BLTemplate.Mvc;

    
    
    /// <summary>
    /// Base class for Evaluation Sheet Management (Generated)
    /// </summary>
	/// <remarks>
	/// Comments for business line maintenance:
	/// 
	/// Editing this file is strictly forbidden. All changes made to the file will be overwritten in the next update 
	/// of business line source files.
	/// 
	/// If you have a task to do something that invokes changes to this code, delete file with your custom controller code 
	/// "EvaluationSheetManagementController.cs" in the source root directory of your application and re-create it manually. 
	/// This approach will guarantee your files will be prepared for future updates. 
	/// 
	/// Make your code extending the base code. It is okay to edit the base class code of manually created code files to extend your 
	/// base class implementation.
	/// </remarks>
	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {
        #region Initialize Elements

        /// <summary>
		/// Initialize element grdCustomQueryResultGrid
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
        {
			// The grid is built only once; later calls keep the first instance, with the column
			// and row lists it was given at that time.
			if (_grdCustomQueryResultGrid == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				var empty = new StringValueWrapper(string.Empty);
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid(
					"BusinessLine.Tendering.EvaluationSheetManagement.grdCustomQueryResultGrid");
				_grdCustomQueryResultGrid.Controller = this;
				_grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
				// This is a lambda, so the result node is read from the model each time the grid
				// asks for it, not just once at this point.
				_grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult;
				// The delegate runs whenever visibility is evaluated, so the grid follows the
				// current CustomSearchMode value rather than the value it had at initialization.
				_grdCustomQueryResultGrid.IsVisible =
				new DelegateValueWrapper<Nullable<bool>>(() => Model.CustomSearchMode.Value.Value);
				// This cell field has to be initialized before this method runs, or the grid gets
				// a null parent.
				_grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				_grdCustomQueryResultGrid.HelpText = empty;
				_grdCustomQueryResultGrid.Title = empty;
				_grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				_grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// Paginators are attached only when the result node holds a value; both take its
				// ChildNodesCount and HasMoreChildNodes to work out the paging range.
				if (Model.CustomQueryResult.Value != null)
				{
					// The numbered paginator posts to the same action as the gradual one, with the
					// same area and controller.
					MVCViewPaginatorGrid grdCustomQueryResultGridPaginatorNumbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.ControllerName = "EvaluationSheetManagement";
					// Each paginator gets its own argument collection from GetAllMvcViewArguments,
					// so the page change carries the view's current arguments.
					grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorNumbered);
					MVCViewPaginatorGrid grdCustomQueryResultGridPaginatorGradual = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					grdCustomQueryResultGridPaginatorGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridPaginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridPaginatorGradual.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridPaginatorGradual.PostBackTrigger.ControllerName = "EvaluationSheetManagement";
					grdCustomQueryResultGridPaginatorGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorGradual);
					_grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridPaginatorGradual;
					// The link field must be non-null before it is assigned on the next line; the
					// grid field is already set here, so the link's parent resolves to this grid.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}

				// Only an enabled result node gets an identifier, and the identifier is named
				// after the grid's Id.
				if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					nodeId.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = nodeId;
				}
			}
        }
        #endregion
        #region Initialize Commands

        /// <summary>
		/// Initialize element grdCustomQueryResultGrid_lnkLinkChangePagingStyle
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
			// The link is cached like the grid; a second call leaves the existing link and its
			// click trigger unchanged.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One literal wrapper supplies the help text, title and visible text.
				var dictionaryWrapper = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
				// The link is always visible; whether it appears in practice depends on the grid
				// it belongs to.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible =
				new DelegateValueWrapper<Nullable<bool>>(() => true);
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = dictionaryWrapper;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = dictionaryWrapper;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = dictionaryWrapper;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				// This block runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into an object with an empty title and serializes the list into the
				// data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentencePartsForCustomQueryResultGridLnkLinkChangePagingStyle = new List<object>();
					StringFormatValueWrapper formatterForCustomQueryResultGridLnkLinkChangePagingStyle = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var formatterValue in formatterForCustomQueryResultGridLnkLinkChangePagingStyle.Values)
					{
						// A value without content becomes an empty string, so the array keeps one
						// entry per format value, in order.
						sentencePartsForCustomQueryResultGridLnkLinkChangePagingStyle.Add(new { title = string.Empty, value = formatterValue.HasValue ? formatterValue.Value : string.Empty});
						
					}

					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePartsForCustomQueryResultGridLnkLinkChangePagingStyle);
				}

				// Clicking the link sends an Ajax POST to ChangePagingStyle and blocks the form
				// while the request runs.
				MVCViewElementCallActionTrigger grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger = new MVCViewElementCallActionTrigger();
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.AreaName = AREA_NAME;
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.ControllerName = "EvaluationSheetManagement";
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.ActionName = "ChangePagingStyle";
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.UseAjax = true;
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.BlockForm = true;
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.Method = HttpVerbs.Post;
				// Perspective, init action, paging indexes, paging style, order and search flag
				// are turned into strings now, at initialization. The form-element arguments read
				// their controls through lambdas, so they send the values the user has entered.
				// displayAdvancedParams is a literal jQuery expression, sent unencoded and without
				// comma handling, that reports whether the advanced search row is visible in the
				// browser.
				grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger.Arguments = new MVCViewArgumentCollection(new[]
				{
                    new MVCViewArgument(){Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                    new MVCViewArgument(){Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                    new MVCViewArgument(){Name="docUniqueIdentifier", Value = Model.DocUniqueIdentifier},
                    new MVCViewArgument(){Name="allWords2Search", Value=new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2SearchAdvanced}},
                    new MVCViewArgument(){Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                    new MVCViewArgument(){Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                    new MVCViewArgument(){Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                    new MVCViewArgument(){Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                    new MVCViewArgument(){Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
                    new MVCViewArgument(){Name="orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                    new MVCViewArgument(){Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                    new MVCViewArgument(){Name="uniqueIdentifier", Value=new MVCViewFormElementArgumentValue{Element=()=>_txtUniqueIdentifier}},
                    new MVCViewArgument(){Name="name", Value=new MVCViewFormElementArgumentValue{Element=()=>_txtName}},
                    new MVCViewArgument(){Name="createDateFrom", Value=new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateFrom}},
                    new MVCViewArgument(){Name="createDateTo", Value=new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateTo}},
				});

				// The trigger is added to the link's OnClick list, which holds the actions the
				// click performs.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(grdCustomQueryResultGridLnkLinkChangePagingStyleTrigger);
				// Service action configuration for the EvaluationSheetManagement.ChangePagingStyle
				// key is applied to the link after it is fully built.
				GetServiceActionConfiguration(new [] {"EvaluationSheetManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
        }
        #endregion
    }
}

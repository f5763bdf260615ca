/*
 * Lazily builds two view elements of the relative evaluation scale management screen and wires
 * them to controller actions. The first creates the result list grid's "Change paging style" link,
 * fills its texts and flags, and adds an Ajax GET click trigger to ChangePagingStyle that carries
 * the model's paging and search state plus the current form field values. The second creates the
 * dynamic grid for custom query results from the model's columns and rows. When results exist, it
 * attaches a numbered and a gradual-bind paginator that post back to
 * CustomQueryResultGridGoToPage, makes gradual bind active, and hooks up the grid's own paging
 * style link. Each method does its work only while its backing field is still null, so a repeated
 * call returns without changing the element.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.BI.Mvc.Area.Models.HomeFeed;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Core.Dependency;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Validators;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Mvc.Area.Models.Core.Category;
using Fenlalio.Translator.Services.Contracts.Applications;
using Fenlalio.ReferenceData.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// Controller for the management of relative evaluation scales
    /// </summary>
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        /// <summary>
        /// Creates the paging style link of the result list grid on the first call, then registers
        /// its click action and service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The whole setup, including the click trigger further down, sits inside this guard,
            // so a second call cannot add a duplicate trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                StringValueWrapper linkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
                // The constructor key is the area, module and controller prefix followed by the
                // element path, while the Id set next is the element path alone.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // The delegate is evaluated whenever visibility is read and always yields true, so
                // the link is never hidden by this setting.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return true;
                });
                // The grid field is read at this moment, so the result list grid should already be
                // initialized for the link to get a non-null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.HelpText = linkLinkChangePagingStyleHelpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Title = linkLinkChangePagingStyleHelpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = linkLinkChangePagingStyleHelpText;
                // Like visibility, this is a delegate and always yields false, so the action stays
                // in the current window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                //perform specific initial configurations on created component
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Only format wrappers contribute sentence values: each inner wrapper becomes
                    // an entry with an empty Key, and its Value falls back to an empty string when
                    // the wrapper has none.
                    var linkLinkChangePagingStyleSentenceValues = new List<object>() { };
                    //process each of the values
                    var pValueWrappers = (StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text);
                    // For example, two inner values where the first is "x" and the second is unset
                    // produce [{Key:"",Value:"x"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> valueWrapper in pValueWrappers.Values)
                    {
                        linkLinkChangePagingStyleSentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized in a form suitable for an HTML attribute, so client
                    // script can read it from data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkLinkChangePagingStyleSentenceValues);
                }
            // The call is made through Ajax as a GET and blocks the form while it runs, so the
            // user cannot resubmit until the response arrives.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "RelativeEvaluationScaleManagement",
                ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments =
                    new MVCViewArgumentCollection
                    {
                        //Add a perspective parameter
                        new MVCViewArgument()
                        {
                            // Perspective, initAction, page number, start and end index, paging
                            // style, order parameter and searchExecuted are converted with
                            // ToString when the link is built, so they reflect the model at
                            // initialization. The allWords2Search, name, description and inputType
                            // arguments point to form elements through lambdas, so each element
                            // field is looked up only when its lambda runs. displayAdvancedParams
                            // is a literal jQuery expression, left unencoded and without quotes,
                            // so the browser sends whether the advanced parameter row is visible
                            // at click time.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        //Add the initAction parameter
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        //Add the text box text field value parameter
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        },
                        //Add the pageNumber hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        //Add the startIndex hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
						//Add the endIndex hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
						//Add the currentPagingStyle hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
						//Add the display advanced params hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true
                        },
						//Add the orderParam hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
						 //Add the searchExecuted hidden field parameter
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
						//Add the name text box text field value parameter
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName
                            }
                        },
						//Add the description text box text field value parameter
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtDescription
                            }
                        },
						//Add the inputType select field value parameter
                        new MVCViewArgument()
                        {
                            Name = "inputType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selInputType
                            }
                        }
                    }
            }
            );
			//Get the service action configuration
			GetServiceActionConfiguration(new string[] { "RelativeEvaluationScaleManagement.ChangePagingStyle" },this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                }
        }

        /// <summary>
        /// Creates the custom query result grid on the first call and, when result data exist,
        /// gives it paginators and a paging style link.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Skipping a set field keeps the paginators and paging link from being added to the
            // same grid twice.
            if (_grdCustomQueryResultGrid == null)
            {
                // An empty wrapper is shared by help text and title, so the grid shows neither.
                StringValueWrapper gridHelpText = new StringValueWrapper("");
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.grdCustomQueryResultGrid");
                _grdCustomQueryResultGrid.Controller = this;
                _grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // The as cast makes this delegate yield null instead of throwing when the result
                // is not an INode.
                _grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult as INode;
                // Visibility is re-read from the model's custom search mode on every evaluation,
                // so the grid appears only while that mode is on.
                _grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                // The parent is the same form cell that holds the result list grid, so both grids
                // are siblings in that cell.
                _grdCustomQueryResultGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _grdCustomQueryResultGrid.HelpText = gridHelpText;
                _grdCustomQueryResultGrid.Title = gridHelpText;
                // Column definitions are taken from each node's Value in model order, and this
                // step runs even when there are no result rows.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                // Without result data, RowData is not assigned and the later paginator block is
                // skipped as well.
                if (Model.CustomQueryResult.Value != null)
                    _grdCustomQueryResultGrid.RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));

                //perform specific initial configurations on created component
                if (this.Model.CustomQueryResult.Value != null)
                {
                    //Initialize the paginator
                    var numberedPaginatorCustomQueryResult = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    // The numbered paginator gets the child node count and the more-results flag,
                    // so it can size its page links.
                    numberedPaginatorCustomQueryResult.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginatorCustomQueryResult.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginatorCustomQueryResult.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginatorCustomQueryResult.PostBackTrigger.ControllerName = "RelativeEvaluationScaleManagement";
                    // The trigger posts back with the arguments returned by
                    // GetAllMvcViewArguments, which carry the screen state to the go-to-page
                    // action.
                    numberedPaginatorCustomQueryResult.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorCustomQueryResult);
                    // The gradual-bind paginator gets the same count, flag, action and argument
                    // source, so both paging styles reach the same server action.
                    var gradualBindCustomQueryResult = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualBindCustomQueryResult.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindCustomQueryResult.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindCustomQueryResult.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindCustomQueryResult.PostBackTrigger.ControllerName = "RelativeEvaluationScaleManagement";
                    gradualBindCustomQueryResult.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualBindCustomQueryResult);
                    // Gradual bind becomes the active paginator, so a freshly built grid starts in
                    // that style even though the numbered one was added first.
                    this._grdCustomQueryResultGrid.ActivePaginator = gradualBindCustomQueryResult;
                    //Create the element for the link to change the grid's paging style
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // This assignment needs the initializer call just before it, since that call
                    // is what fills the link field being assigned here.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // ReferenceEquals tests for null without calling any overloaded equality operator,
                // and a disabled result gets no node identifier.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled) 
				{
                    // The identifier wraps the result node and is named after the grid's Id, so
                    // the node can be matched to grdCustomQueryResultGrid.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.CustomQueryResult);
                    nodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
}

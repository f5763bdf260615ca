/*
 * Builds, on first request, the dynamic grid that shows custom query results on the holiday
 * management view, together with its paging controls and a link that switches paging style. The
 * grid initializer creates the grid and binds its columns and rows from the model. When result
 * data exists, it also adds a numbered and a gradual-bind paginator and then calls the link
 * initializer, which uses the finished grid as the link's parent. Each method stores its element
 * in a controller field and returns early if that field is already set, so repeat calls reuse the
 * existing element. The link sends paging and search state to the server through an AJAX action
 * trigger.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Common.Controllers;

    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        /// <summary>
        /// Lazily creates the custom query result grid and stores it in _grdCustomQueryResultGrid.
        /// It reads Model.CustomQueryColumns.Value and Model.CustomQueryResult.Value while
        /// building, so the model must be populated before this runs.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The null guard makes the method idempotent: a second call keeps the grid, paginators
            // and link built by the first.
            if (this._grdCustomQueryResultGrid == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the grid shows no help or
                // title text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generatedStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // The parent is whatever the form-row cell field holds at this moment; if that
                // cell has not been initialized yet, the grid's ParentElement is null.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement generatedParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // ValueNode and IsVisible are lambdas evaluated when read, so visibility follows
                // Model.CustomSearchMode at render time. ColumnDefinitions and RowData, by
                // contrast, are built here from the model's current column and row nodes,
                // unwrapping each node to its Value.
                this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Tendering.HolidayManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = generatedParentElement,
                    HelpText = generatedStringValueWrapper,
                    Title = generatedStringValueWrapper,
                    ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
                };
                // Paginators and the paging-style link are attached only when there is result
                // data; with a null Value the grid gets no paginator and no paging-style button.
                if (Model.CustomQueryResult.Value != null)
                {
                    // The numbered paginator is sized from the result's child-node count and its
                    // more-data flag. Its postback goes to CustomQueryResultGridGoToPage and
                    // carries the argument set from GetAllMvcViewArguments().
                    var generatedPaginator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "HolidayManagement",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // Added first, so the numbered paginator comes before the gradual one in
                    // Paginators.
                    this._grdCustomQueryResultGrid.Paginators.Add(generatedPaginator1);
                    // The gradual-bind paginator gets the same count, flag and target action as
                    // the numbered one, with its own trigger instance.
                    var generatedPaginator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "HolidayManagement",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    this._grdCustomQueryResultGrid.Paginators.Add(generatedPaginator2);
                    // The gradual-bind paginator is the active one after initialization; the
                    // numbered paginator stays in the list as the alternative.
                    this._grdCustomQueryResultGrid.ActivePaginator = generatedPaginator2;
                    // This call must come after the grid field is assigned above, because the link
                    // initializer takes _grdCustomQueryResultGrid as its parent. Called earlier,
                    // it would build the link with a null parent, and its own null guard would
                    // keep that link on later calls.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // Hands the link just built to the grid as its paging-style toggle.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // A NodeId is assigned only for a non-null, enabled result node. Its Name matches
                // the grid's Id, tying the model node to this element.
                if ((!object.ReferenceEquals(Model.CustomQueryResult, null)) && Model.CustomQueryResult.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier generatedNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult)
                    {
                        Name = "grdCustomQueryResultGrid"
                    };
                    Model.CustomQueryResult.NodeId = generatedNodeId;
                }
            }
        }

        /// <summary>
        /// Lazily builds the "Change paging style" link under the result grid and wires its click
        /// to the ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Same once-only guard as the grid; later calls leave the existing link and its
            // captured arguments unchanged.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as help text, title and visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generatedStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Change paging style");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement generatedParentElement = this._grdCustomQueryResultGrid;
                // The link is always visible and opens in the same window, since both delegates
                // return constants.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.HolidayManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => true),
                    ParentElement = generatedParentElement,
                    HelpText = generatedStringValueWrapper,
                    Title = generatedStringValueWrapper,
                    Text = generatedStringValueWrapper,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                // This block runs only when Text is a StringFormatValueWrapper, and then writes a
                // data-sentencevalues attribute built from its format values.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous entry per format value.
                    var sentenceValues = new List<Object>();
                    var formattedValueWrapper = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // The entries follow the order of formattedValueWrapper.Values.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemValueWrapper in formattedValueWrapper.Values)
                    {
                        // ElementId is always empty, and a value without HasValue becomes an empty
                        // string, so no entry is skipped. For example, three format values give
                        // three entries.
                        sentenceValues.Add(new { ElementId = String.Empty, ResourceVariable = ((itemValueWrapper.HasValue) ? itemValueWrapper.Value : String.Empty) });
                    }
                    // The list is serialized to JSON through JsonHelper.SerializeToHtmlAttribute
                    // and stored as an element attribute.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking sends an AJAX POST to ChangePagingStyle and blocks the form while the
                // request is pending.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HolidayManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // Two kinds of argument follow. StringValueWrapper arguments capture
                            // the model's ToString() values now, so they reflect the model as it
                            // was when the link was first built. Form-element arguments hold
                            // lambdas that read their fields later, so those fields need not be
                            // initialized before this method runs. orderParam dereferences
                            // Model.SearchCriteria.Value, which must therefore be set.
                            // displayAdvancedParams is a literal jQuery expression, flagged
                            // AvoidEncode and AvoidCommas.
                            Name = ("perspective"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("initAction"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("allWords2Search"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtAllWords2SearchAdvanced
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("pageNumber"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("startIndex"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("endIndex"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("currentPagingStyle"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("displayAdvancedParams"),
                            AvoidEncode = true,
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("orderParam"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("searchExecuted"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("publicHolidayId"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtPublicHolidayId
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("name"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtName
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("countryCode"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._selCountryCode
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("publisDateTo"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbPublisDateTo
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = ("modificationDateFrom"),
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbModificationDateFrom
                            }
                        }
                    }
                });
                // Passes the ChangePagingStyle action key and the link to
                // GetServiceActionConfiguration only after the OnClick trigger is added, so it
                // receives the fully configured link.
                GetServiceActionConfiguration(new List<string> { "HolidayManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
    }
}

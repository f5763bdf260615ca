/*
 * Builds two view elements for the certificate request management screen, each created lazily and
 * only once per controller: the grid that shows the results of a custom query, and the link that
 * switches how that grid pages. InitializeCustomQueryResultGridElement creates the grid and, when
 * the query result has a value, attaches two paginators and calls
 * InitializeCustomQueryResultGridLinkChangePagingStyleElement to build the link the grid uses as
 * its paging-style button. The link sends an Ajax POST to the ChangePagingStyle action, carrying
 * the current search state so the server can rebuild the same result page.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using AlneDex.Services.Community.Contracts.ServiceContracts;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Controllers;
    
    
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel> {
        
        /// <summary>
        /// Creates the custom query result grid on first call and does nothing on later calls, so
        /// the grid, its paginators and the node identifier are set up only once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            if ((this._grdCustomQueryResultGrid == null)) {
                // One empty wrapper serves as both help text and title, so the grid has no visible
                // caption.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid(((string)("Community.Users.CertificateRequestManagement.grdCustomQueryResultGrid"))) {
                    // ValueNode and IsVisible are delegates and read the model each time they are
                    // evaluated, so the grid shows only while CustomSearchMode holds true.
                    // ColumnDefinitions and RowData are instead built from the model's column and
                    // row nodes as they stand when the grid is created.
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CustomQueryResult),
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(this.Model.CustomSearchMode.Value.Value))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = ((IValueWrapper<string>)(helpText)),
                    Title = ((IValueWrapper<string>)(helpText)),
                    ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value)),
                };
                // 
                // _grdCustomQueryResultGrid
                // 
                if ((this.Model.CustomQueryResult.Value != null)) {
                    // Paging is set up only when a result exists. Both paginators take the child
                    // node count and the more-rows flag from the same result node, so they agree
                    // on the total.
                    MVCViewPaginatorGrid paginator_1 = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    paginator_1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // Each page change posts back to CustomQueryResultGridGoToPage on this
                    // controller, passing the full set of view arguments so the search state comes
                    // back with it.
                    paginator_1.PostBackTrigger.AreaName = AREA_NAME;
                    paginator_1.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginator_1.PostBackTrigger.ControllerName = "CertificateRequestManagement";
                    paginator_1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(paginator_1);
                    // The gradual-bind paginator gets the same postback target as the numbered
                    // one; the two differ only in how they present paging.
                    MVCViewPaginatorGrid paginator_2 = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    paginator_2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator_2.PostBackTrigger.AreaName = AREA_NAME;
                    paginator_2.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginator_2.PostBackTrigger.ControllerName = "CertificateRequestManagement";
                    paginator_2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(paginator_2);
                    // The gradual-bind paginator starts active, and the numbered one stays on the
                    // grid as the alternative that the paging-style link can switch to.
                    this._grdCustomQueryResultGrid.ActivePaginator = paginator_2;
                    // The link has to exist before it is assigned as the change button. It names
                    // this grid as its parent, which works because the grid field was set above.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Checks the result node itself, not its Value, so the identifier is assigned even
                // when the result holds no rows, as long as the node is enabled.
                if ((this.Model.CustomQueryResult != null)) {
                    if (this.Model.CustomQueryResult.IsEnabled) {
                        // Tags the result node with the grid's Id, which ties the node to this
                        // grid by name.
                        MVCViewElementNodeIdentifier customQueryResultIdentifierResult = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                        customQueryResultIdentifierResult.Name = "grdCustomQueryResultGrid";
                        this.Model.CustomQueryResult.NodeId = customQueryResultIdentifierResult;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the paging-style link on first call and wires its click to the ChangePagingStyle
        /// action. It is called from the grid initializer after the grid exists, because the link's
        /// parent is the grid.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
                // The same text serves as the link's help text, title and visible text.
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink(((string)("Community.Users.CertificateRequestManagement.grdCustomQueryResultGrid_lnkLinkCha" +
                                "ngePagingStyle"))) {
                    // The link is always visible and always opens in the current window.
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(true))),
                    ParentElement = this._grdCustomQueryResultGrid,
                    HelpText = ((IValueWrapper<string>)(helpText)),
                    Title = ((IValueWrapper<string>)(helpText)),
                    Text = ((IValueWrapper<string>)(helpText)),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // 
                // _grdCustomQueryResultGridLnkLinkChangePagingStyle
                // 
                if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    // When the text is a format wrapper, each of its values becomes an entry with
                    // an empty name. A value that is missing becomes an empty string, so the list
                    // keeps the same order and count as the format's values.
                    List<object> sentenceParts = new List<object>();
                    StringFormatValueWrapper format = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> part in format.Values) {
                        sentenceParts.Add(new {
                            name = string.Empty,
                            value = ((part.HasValue ? part.Value : string.Empty)),
                        });
                    }
                    // The serialized values go into a data attribute on the rendered link for use
                    // on the client side.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }
                MVCViewElementTriggerCollection onClick_1 = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
                // Clicking sends an Ajax POST and blocks the form until it returns, so the user
                // cannot submit a second request while the paging style changes.
                MVCViewElementCallActionTrigger trigger_2 = new MVCViewElementCallActionTrigger();
                trigger_2.AreaName = AREA_NAME;
                trigger_2.ControllerName = "CertificateRequestManagement";
                trigger_2.ActionName = "ChangePagingStyle";
                trigger_2.UseAjax = true;
                trigger_2.BlockForm = true;
                trigger_2.Method = System.Web.Mvc.HttpVerbs.Post;
                // Some arguments are strings taken from the model now, such as perspective, page
                // number, indices, paging style, order and the search-executed flag; these stay
                // fixed at what the model held when the link was built. Others point to form
                // controls such as name, usercode, state and date range, so the current input is
                // read when the request is sent.
                trigger_2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The argument names are the parameter names the request sends
                                    // to ChangePagingStyle, so renaming one here without matching
                                    // the action drops that value.
                                    Name = "perspective",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.CurrentPerspective.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.InitAction.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtAllWords2SearchAdvanced,
                                        })),
                                },
                            new MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.PageNumber.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.StartIndex.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.EndIndex.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true,
                                        })),
                                    AvoidEncode = true,
                                },
                            new MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = ((IMVCViewArgumentValue)(new StringValueWrapper(this.Model.SearchExecuted.ToString()))),
                                },
                            new MVCViewArgument() {
                                    Name = "name",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtName,
                                        })),
                                },
                            new MVCViewArgument() {
                                    Name = "usercode",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._txtUsercode,
                                        })),
                                },
                            new MVCViewArgument() {
                                    Name = "requestState",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._selRequestState,
                                        })),
                                },
                            new MVCViewArgument() {
                                    Name = "dateFrom",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._dtmbDateFrom,
                                        })),
                                },
                            new MVCViewArgument() {
                                    Name = "dateTo",
                                    Value = ((IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                            Element = () => this._dtmbDateTo,
                                        })),
                                },
                        });
                // Adds the trigger to the link's existing click collection rather than replacing
                // it. The service action configuration for ChangePagingStyle is then applied to
                // the finished link.
                onClick_1.Add(trigger_2);
                // 
                // _grdCustomQueryResultGridLnkLinkChangePagingStyle
                // 
                this.GetServiceActionConfiguration(new string[] {
                            "CertificateRequestManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
    }
}

/*
 * Builds the search-result grid of the terms-of-use management page once per controller instance
 * and binds it to Model.MatchingResult. When a result set exists, the grid gets two paginators and
 * a link for switching between them. It then adds six header columns: four with order-by buttons
 * whose AJAX triggers carry the current search state, and two narrow columns for edit and detail
 * links. Next it sets each sortable header's CSS class from the current order parameter and
 * installs a row creator that builds one row per result item. Each cell's content comes from a
 * per-column initializer. Finally the method tags the enabled result node with the grid's id.
 */
using Microsoft.Win32;
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.Linq;
using System.Timers;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.Translator.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
/// <summary>
/// Initializes the HTML element controls on the page
///</summary>
public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
{
    // The whole body runs only while the field is null, so later calls reuse the built grid
    // instead of adding paginators and header columns a second time. Values read directly from
    // Model inside the initializers below are evaluated once, when this block runs. The ValueNode
    // and IsVisible lambdas are the exceptions: they are evaluated whenever the grid asks for
    // them.
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
    {
        // A single wrapper instance is assigned to both HelpText and Title, so the grid starts
        // with an empty help text and an empty title.
        var emptyString = new StringValueWrapper("");
        // The constructor's first argument is the element id qualified with the area and page
        // path, while Id repeats the bare id. Other elements refer to the grid through that bare
        // id: the paginators, the header columns and the row cells via HeaderId.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                ValueNode = () =>
                    {
                        // Because this is a delegate, the grid reads Model.MatchingResult each
                        // time it needs its data, not the node that existed when the grid was
                        // built.
                        return Model.MatchingResult;
                    },
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The grid is shown only while custom search mode is off. The double Value
                    // unwraps the model's wrapper and then the stored flag. Since the flag is read
                    // on every visibility check, changing CustomSearchMode after this method runs
                    // still shows or hides the grid.
                    return !Model.CustomSearchMode.Value.Value;
                }),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = emptyString,
                Title = emptyString,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            
        // Paging exists only when a result set is present. Before any search has produced one, the
        // grid is built with no paginators and no paging-style link. Both the child count and the
        // more-children flag are read here, once, and passed to each paginator's constructor.
        if (Model.MatchingResult.Value != null)
        {
            // The numbered paginator posts back to the ResultListGoToPage action of this
            // controller, in this area. GetAllMvcViewArguments supplies its arguments, and it is
            // called once for each paginator, at the moment that paginator is built.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME,
                        ActionName = "ResultListGoToPage",
                        ControllerName = "TermsOfUseManagement",
                        Arguments = GetAllMvcViewArguments()
                    }
            });

            // The gradual-bind paginator gets the same counts and the same ResultListGoToPage
            // target, so both paging styles are handled by one action. Only the paginator type
            // decides how the pages are offered.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME,
                        ActionName = "ResultListGoToPage",
                        ControllerName = "TermsOfUseManagement",
                        Arguments = GetAllMvcViewArguments()
                    }
            });
            // Last() selects the gradual-bind paginator, because it was added second. Swapping the
            // two Add calls above would make the numbered paginator the default.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Last();
            
            // Initializes link element for changing paging style in result grid element
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
            
            // This reads the link field filled in by the initializer call just above, so that call
            // must stay before this assignment. The link becomes the grid's control for switching
            // between the two paginators.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        }
        
        // Header index 0 is the Title column at 30% width. Its order-by button has one OnClick
        // trigger that calls ResultListOrderBy through AJAX. The code further down reaches this
        // button through HeaderColumns[0] and OnClick[0], so the position of this column and of
        // its trigger must not change.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
            Text = new StringValueWrapper("Title"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton()
            {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick =
                {
                    new MVCViewElementCallActionTrigger()
                    {
                        // Area, controller and action together address the ResultListOrderBy
                        // action of this controller. AREA_NAME is inherited from the base class.
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "ResultListOrderBy",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // columnId names the clicked column. The twelve arguments after it
                                // repeat the current search state, from the word search to the
                                // publication-date filter, so the action can rerun the same search
                                // in the new order. Model.SearchCriteria.Value is dereferenced for
                                // most of them and so must be set when this method runs.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "NameCol"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Target",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Target
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublishedVersion",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublishedVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublicationDateFrom",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublicationDateFrom
                                }
                            }
                        }
                    }
                }
            },
            Width = new Unit("30%")
        });
        
        // Header index 1 is the Target column at 10% width. It is built exactly like the Title
        // header; only its ids, its label and its width differ.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol")
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol",
            Text = new StringValueWrapper("Target"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton()
            {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick =
                {
                    new MVCViewElementCallActionTrigger()
                    {
                        // The trigger is identical to the Title header's trigger except for its
                        // columnId value. The sort argument is added later, at header index 1.
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "ResultListOrderBy",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // The literal TargetCol identifies this header to
                                // ResultListOrderBy. Every other argument snapshots the same model
                                // values as in the Title header.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "TargetCol"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Target",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Target
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublishedVersion",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublishedVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublicationDateFrom",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublicationDateFrom
                                }
                            }
                        }
                    }
                }
            },
            Width = new Unit("10%")
        });
        
        // Header index 2 is labelled Published Version, at 20% width. The order-by button is still
        // built, because the sort-argument and CSS block below reads
        // HeaderColumns[2].OrderByButton.OnClick[0]. Without the button, that code would throw a
        // NullReferenceException.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionCountCol")
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionCountCol",
            Text = new StringValueWrapper("Published Version"),
            // The search has no order by published version, so this header offers no ordering.
            DisplayOrderBy = false,
            OrderByButton = new MVCViewButton()
            {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick =
                {
                    new MVCViewElementCallActionTrigger()
                    {
                        // The trigger is set up in the same way as on the sortable headers, so the
                        // shared block below can treat all four indexed headers alike.
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "ResultListOrderBy",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // VersionCountCol would be sent as the column id, but the button
                                // is not displayed, so this trigger is only reached through the
                                // code that edits its arguments.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "VersionCountCol"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Target",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Target
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublishedVersion",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublishedVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublicationDateFrom",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublicationDateFrom
                                }
                            }
                        }
                    }
                }
            },
            Width = new Unit("20%")
        });
        
        // Header index 3 is labelled Publication Date, at 20% width, and its ids use the StateCol
        // names. Its sort prefix is PublishDate, and each row's matching cell shows the item's
        // PublishedVersionDate.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
            Text = new StringValueWrapper("Publication Date"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton()
            {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick =
                {
                    new MVCViewElementCallActionTrigger()
                    {
                        // Same target and AJAX mode as the other order-by triggers.
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "ResultListOrderBy",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // The literal StateCol is the column id this header sends. The
                                // rest of the argument list matches the other headers field for
                                // field.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "StateCol"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "Target",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.Target
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublishedVersion",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublishedVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "PublicationDateFrom",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = Model.SearchCriteria.Value.PublicationDateFrom
                                }
                            }
                        }
                    }
                }
            },
            Width = new Unit("20%")
        });
            
        // Header index 4 holds the edit links. It has a null key, empty text, no ordering and no
        // order-by button, and its 1% width keeps it as narrow as its content allows. The CSS
        // block below touches only indexes 0 to 3, which never reach this header's missing button.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(null)
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
            Text = new StringValueWrapper(""),
            DisplayOrderBy = false,
            Width = new Unit("1%")
        });
            
        // Header index 5 holds the detail links. It is configured exactly like the edit header and
        // is the last column, matching the last cell each row adds.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(null)
        {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
            Text = new StringValueWrapper(""),
            DisplayOrderBy = false,
            Width = new Unit("1%")
        });
        // Each sortable header first gets the neutral class. The checks that follow replace it
        // with a direction class only when the current order parameter targets this column.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButton";
        // This appends a sort argument to the first OnClick trigger after the trigger was built.
        // Its value joins the column prefix with whatever SwapSortOrder returns for the current
        // OrderParam. Because of that, what a click requests depends on the order now in force.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = String.Concat("Name" ,SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                }
            });
        // Example: with OrderParam NameDesc, the Title header ends up with OrderByButtonDESC. With
        // TargetAsc, it keeps the neutral class, while header 1 gets OrderByButtonASC. Any order
        // value not named here leaves the neutral class.
        if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.NameAsc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonASC";
        }
        else if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.NameDesc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonDESC";
        }

        // The Target header starts with the neutral class too; it is replaced below only for
        // TargetAsc or TargetDesc.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButton";
        // The sort value starts with the Target prefix, followed by the swapped order of the
        // current parameter.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = String.Concat("Target" ,SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                }
            });
        // Only the two Target order values set a direction class on header 1; all other orders
        // leave it neutral.
        if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.TargetAsc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonASC";
        }
        else if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.TargetDesc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonDESC";
        }

        // Header index 2 gets the neutral class, like the sortable headers.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButton";
        // This header builds its sort value from the "Name" prefix; its button is not shown
        // (DisplayOrderBy is false), so it never orders the grid by title.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = String.Concat("Name" ,SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                }
            });
        // Because this header checks NameAsc and NameDesc, it receives the same direction class as
        // the Title header whenever the grid is ordered by name.
        if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.NameAsc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButtonASC";
        }
        else if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.NameDesc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButtonDESC";
        }

        // Neutral class for the Publication Date header, replaced below only for the two
        // PublishDate order values.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.CssClass = "OrderByButton";
        // The sort value starts with the PublishDate prefix. This is the only header whose prefix
        // differs from its column id, which is StateCol.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = String.Concat("PublishDate" ,SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                }
            });
        // PublishDateAsc and PublishDateDesc are the two values that give header 3 a direction
        // class.
        if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.PublishDateAsc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.CssClass = "OrderByButtonASC";
        }
        else if (Model.SearchCriteria.Value.OrderParam.Value == TermsOfUseSearchOrderParamDataContract.PublishDateDesc)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.CssClass = "OrderByButtonDESC";
        }

        // The row creator is bound to the MatchingResult node and calls the lambda once per result
        // item, passing the row index and the item. Each row gets six cells in the same order as
        // the six headers. Each cell's HeaderId must equal its header's Id, so renaming one side
        // means renaming the other.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TermsOfUseSearchQueryResultSetModelValueNode,TermsOfUseSearchQueryResultSetModel>(Model.MatchingResult,
                (rowIdxResultList, item) =>
                {
                    // Each row reuses the grid's IsVisible wrapper, so rows hide and show with the
                    // grid when custom search mode changes.
                    var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    // The cell Id has a "grdResultListtd_" stem, unlike its header, while HeaderId
                    // repeats the header Id exactly. The width matches the header's 30%.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdNameCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Width = new Unit("30%"),
                    };
                    // The cell is added to the row before its content is built. The creation order
                    // of the cells fixes their position, which has to match the header order.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdNameCol);

                    // Element MatchingResult.Name within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thNameCol.tdNameCol has its ancestor chain: MatchingResult
                    var NameColumnInSite = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdNameCol, item, rowIdxResultList);
                    
                    // The element from the name initializer is placed in the Title cell. That
                    // initializer receives the cell, the item and the row index, so it can bind
                    // the content to this item and this row.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdNameCol.Elements.Add(NameColumnInSite);
                    // Second cell, under the Target header, at the header's 10% width.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdTargetCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol",
                        Width = new Unit("10%"),
                    };
                    // Added second, matching header index 1.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdTargetCol);

                    // Element MatchingResult.Target within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thTargetCol.tdTargetCol has its ancestor chain: MatchingResult
                    var TargetColumnInSite = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdTargetCol, item, rowIdxResultList);
                    
                    // The Target content built for this item and row fills the cell.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdTargetCol.Elements.Add(TargetColumnInSite);
                    // Third cell, under the Published Version header at 20%. Its content is built
                    // from the item's PublishedVersion.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdVersionCountCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionCountCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionCountCol",
                        Width = new Unit("20%"),
                    };
                    // Added third, matching header index 2.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdVersionCountCol);

                    // Element MatchingResult.PublishedVersion within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thVersionCountCol.tdVersionCountCol has its ancestor chain: MatchingResult
                    var VersionCountColumnInSite = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionCountColMatchingResultPublishedVersionElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdVersionCountCol, item, rowIdxResultList);
                    
                    // The published-version element for this item goes into the third cell.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdVersionCountCol.Elements.Add(VersionCountColumnInSite);
                    // Fourth cell, under the Publication Date header, with the StateCol ids. It
                    // shows PublishedVersionDate.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdStateCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                        Width = new Unit("20%"),
                    };
                    // Added fourth, matching header index 3.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdStateCol);

                    // Element MatchingResult.PublishedVersionDate within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thStateCol.tdStateCol has its ancestor chain: MatchingResult
                    var StateColumnInSite = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultPublishedVersionDateElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdStateCol, item, rowIdxResultList);
                    
                    // The publication-date element fills the fourth cell.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdStateCol.Elements.Add(StateColumnInSite);
                    // Fifth cell, under the edit header. Its content comes from a link initializer
                    // that gets the same cell, item and row index as the data cells.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdEditCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new Unit("1%"),
                    };
                    // Added fifth, matching header index 4.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdEditCol);

                    // Element EditColLink within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thEditCol.tdEditCol has its ancestor chain: 
                    var EditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdEditCol, item, rowIdxResultList);
                    
                    // The edit link for this row is placed in the edit cell.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdEditCol.Elements.Add(EditColLink);
                    // Sixth and last cell, under the detail header, at 1% width.
                    var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdDetailCol = new MVCViewGridColumn(row)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                        Width = new Unit("1%"),
                    };
                    // Added last, matching header index 5, which completes the six cells.
                    row.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdDetailCol);

                    // Element DetailColLink within grid in MainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.thDetailCol.tdDetailCol has its ancestor chain: 
                    var DetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdDetailCol, item, rowIdxResultList);
                    
                    // The detail link for this row is placed in the detail cell.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdDetailCol.Elements.Add(DetailColLink);

                    // The finished row, with all six cells filled, goes back to the row creator
                    // for this item.
                    return row;
                });
            
      
        // The node is tagged only when MatchingResult is present and enabled; otherwise it keeps
        // whatever identifier it already had. This runs once, inside the first-call guard.
        if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
        {
            // A new identifier is created for the MatchingResult node itself.
            var matchingId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
            // The identifier's name is set to the grid's bare element id, so the node carries the
            // same name that the grid uses as its Id.
            matchingId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // The identifier is stored on the model node, which links the result data to the grid
            // element named above.
            Model.MatchingResult.NodeId = matchingId;
        }
    }
}
    }
}

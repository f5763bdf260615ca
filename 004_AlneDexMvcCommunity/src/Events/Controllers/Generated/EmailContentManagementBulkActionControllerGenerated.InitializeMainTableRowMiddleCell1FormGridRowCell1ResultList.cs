/*
 * Builds a multi-select result grid on the first call and keeps it in a controller field. The grid
 * reads Model.MatchingResult, and when a result set exists it gets a numbered and a gradual-bind
 * paginator that post to ResultListGoToPage. Eight header columns follow. Three of them carry Ajax
 * order buttons that call ResultListOrderBy with the current search state, a column id and a sort
 * value, and each button is styled from the current order. A stored row creator later builds eight
 * cells per result item, and the MatchingResult node is then tagged with the grid id.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Web.UI.HtmlControls;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using AlneDex.Mvc.Community.Events.Models;
    
    public abstract partial class EmailContentManagementBulkActionControllerGenerated: CommunityManagementControllerBase <EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// The method returns nothing. Its results are the grid field, the paging-style link field
        /// filled by the helper it calls, and, when the node is enabled, MatchingResult.NodeId. It
        /// reads Model.MatchingResult.Value, Model.SearchCriteria.Value and OrderParam.Value. It
        /// also copies the parent-cell field as it stands at the first call, so the enclosing
        /// cell's initializer has to run first for the grid to get a parent. Because the method is
        /// virtual, a derived controller can replace the whole build.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            #region CreationOfCSharp
                // The grid is built once per controller instance. Later calls reuse the stored
                // grid, so changes to the model made after the first call do not reach the
                // paginators, header arguments or sort classes set up here.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
                {
                    // One empty wrapper serves as both HelpText and Title, so the grid shows
                    // neither.
                    StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(String.Empty);
                    // The first argument is the grid's resource key and Id is its client id. Both
                    // follow the nesting of tables, rows and cells that holds the grid. Header and
                    // cell ids below repeat this path, so renaming one means renaming the others
                    // to match.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                                {
                                    Controller = this,
                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                                    ValueNode = () => Model.MatchingResult,
                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                                    HelpText = emptyStringValueWrapper,
                                    Title = emptyStringValueWrapper,
                                    TableCssClass = "FenlalioGrid",
                                    IsSelectable = true,
                                    IsMultiSelection = true
                                };




                    // Paginators are attached only when a result set exists. Without one, the grid
                    // has no paginators, no active paginator and no paging-style link, though the
                    // header columns and row creator are still set up.
                    if(Model.MatchingResult.Value != null)
                    {
                        // The numbered paginator and the gradual-bind paginator read the same
                        // child count and more-rows flag. Both post back to the same
                        // ResultListGoToPage action, so they always describe the same result set.
                        MVCViewNumberedPaginatorGrid mvcViewPaginatorGrid_10924096 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Each paginator gets a trigger object of its own. These paging triggers
                        // are MVCViewElementPostBackTrigger and set no UseAjax flag. The three
                        // sort triggers further down are MVCViewElementCallActionTrigger with
                        // UseAjax set to true.
                        mvcViewPaginatorGrid_10924096.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        // The area comes from the AREA_NAME constant of
                        // EmailContentManagementBulkActionController, not from a literal. Area,
                        // controller and action together have to name one routed action, and all
                        // five triggers in this method repeat the same area and controller.
                        mvcViewPaginatorGrid_10924096.PostBackTrigger.AreaName = EmailContentManagementBulkActionController.AREA_NAME;
                        // The action is matched by this string. Renaming ResultListGoToPage
                        // without changing this line and the matching line on the gradual-bind
                        // trigger leaves both paging controls posting to a name that no action
                        // answers.
                        mvcViewPaginatorGrid_10924096.PostBackTrigger.ActionName = "ResultListGoToPage";
                        // The controller name is given without the Controller suffix, which is the
                        // form ASP.NET MVC routing uses to match controller names.
                        mvcViewPaginatorGrid_10924096.PostBackTrigger.ControllerName = "EmailContentManagementBulkAction";
                        // GetAllMvcViewArguments is called here, at build time, so the page
                        // request carries the search state as it stood when the grid was created.
                        mvcViewPaginatorGrid_10924096.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        // The numbered paginator is added first, so it sits ahead of the
                        // gradual-bind paginator in Paginators. The list order does not pick the
                        // paginator that is shown, because ActivePaginator is set explicitly a few
                        // lines down.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewPaginatorGrid_10924096);
                       
                        //Added GradualBind paginator
                        MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // The gradual-bind paginator gets its own new trigger and does not reuse
                        // the numbered paginator's trigger, so a change to one trigger's settings
                        // does not affect the other.
                        mvcViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        // The area, controller and action repeat the numbered trigger's values one
                        // for one. If only one pair is edited, the two paging styles post to
                        // different places.
                        mvcViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = EmailContentManagementBulkActionController.AREA_NAME;
                        mvcViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                        mvcViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "EmailContentManagementBulkAction";
                        // GetAllMvcViewArguments is called a second time here. The list built for
                        // the numbered paginator is not shared, so each paging trigger holds the
                        // result of its own call.
                        mvcViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        // The gradual-bind paginator is added second. Its position has no effect
                        // on what is shown first, because the next step points ActivePaginator at
                        // this instance.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorGrid);
                        // Gradual bind is the paginator shown first. The numbered paginator stays
                        // registered so the paging-style link can switch to it.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorGrid;

                        // The link field is filled by this call, so it has to run before the field
                        // is handed to the grid. Otherwise ChangePagingStyleButton would get
                        // whatever the field held before.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                        // The link itself is built by the helper called just above. This line only
                        // hands the finished object to the grid, which uses it as the control for
                        // switching paging style.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                    }
               
                    // Header columns are added in display order, and each row below adds its cells
                    // in the same order: check, name, description, template, creation date, last
                    // change, sample e-mail, detail. Reordering one list without the other
                    // misaligns cells and headers. The widths add up to 96%: 5 + 15 + 20 + 10 + 15
                    // + 15 + 15 + 1.
                    MVCViewGridHeaderColumn CheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                            Text = new StringValueWrapper(String.Empty),
                            DisplayOrderBy = false,
                            Width = new Unit("5%")
                        };
                    // The check header is first. Unlike the other keyed headers, which use the
                    // full Community.Events path, its resource key is the plain
                    // "checkHeaderColumn". The empty text leaves the header cell blank above the
                    // checkboxes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(CheckHeaderColumn);
                    // Name has no order button because DisplayOrderBy is false. Only description,
                    // creation date and last change can be sorted.
                    MVCViewGridHeaderColumn contentNameColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentNameCol",
                            Text = new StringValueWrapper("Content Name"),
                            DisplayOrderBy = false,
                            Width = new Unit("15%")
                        };
                    // The name header is added second. Its 15% width is repeated by the name cell
                    // of every row.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contentNameColHeaderColumn);
                    // The description header is the first sortable one. The only text on its order
                    // button is the HTML non-breaking-space entity, so the button shows no words
                    // and its look comes from the CSS class chosen further down from the active
                    // order. No width is set in this initializer, unlike the non-sortable headers.
                    MVCViewGridHeaderColumn contentDescriptionColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentDescription",
                            Text = new StringValueWrapper("Content Description"),
                            DisplayOrderBy = true,
                            OrderByButton = new MVCViewButton()
                                                            {
                                                                Controller = this,
                                                                Text = new StringValueWrapper("&nbsp;")
                                                            }
                        };
                    // Sorting calls ResultListOrderBy over Ajax, so the whole page is not posted.
                    // All search state therefore has to travel in the argument list, since the
                    // action only receives what is listed.
                    MVCViewElementCallActionTrigger contentDescriptionColOrderByButtonTrigger = new MVCViewElementCallActionTrigger()
                                                                                                    {
                                                                                                        AreaName = EmailContentManagementBulkActionController.AREA_NAME,
                                                                                                        ControllerName = "EmailContentManagementBulkAction",
                                                                                                        ActionName = "ResultListOrderBy",
                                                                                                        UseAjax = true
                                                                                                    };

                    // The argument array is created inside the collection constructor call and
                    // stored in this local in the same expression. The trigger keeps the wrapping
                    // MVCViewArgumentCollection, and that collection receives the sort argument at
                    // the end of the method. Its last entry is a selection value whose GridId
                    // comes from GetId on the grid id, with MultiSelection true to match the
                    // grid's IsMultiSelection, so the rows ticked at click time go along with the
                    // sort request.
                    MVCViewArgument[] arguments;
                    // The three sort triggers send identical argument lists except for columnId,
                    // which names the clicked column. Values are copied from the model now, so a
                    // later change to the search criteria is not picked up until the grid is
                    // rebuilt. These lines read Model.SearchCriteria.Value without a null check,
                    // so the search criteria must be present whenever the grid is first built.
                    contentDescriptionColOrderByButtonTrigger.Arguments = new MVCViewArgumentCollection(arguments = new MVCViewArgument[] 
                        {
                            new MVCViewArgument {
                                // "ContentDescription" is the value ResultListOrderBy gets for
                                // this column. The other two columns send "CreateDateCol" and
                                // "VersionDateCol". The action tells columns apart by these
                                // strings, so they must stay in step with it.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = "ContentDescription"
                                }
                            },
                            new MVCViewArgument {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument {
                                Name = "Description",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Description
                                }
                            },
                            new MVCViewArgument {
                                Name = "BodyHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.BodyHTMLCode
                                }
                            },
                            new MVCViewArgument {
                                Name = "TemplateName",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TemplateName
                                }
                            },
                            new MVCViewArgument {
                                Name = "Language",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Language
                                }
                            },
                            new MVCViewArgument {
                                Name = "TitleHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TitleHTMLCode
                                }
                            },
                            new MVCViewArgument {
                                Name = "CreateDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.CreateDate
                                }
                            },
                            new MVCViewArgument {
                                Name = "VersionDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.VersionDate
                                }
                            },
                            new MVCViewArgument {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPerspective
                                }
                            },
                            new MVCViewArgument {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            }
                        });
                    // The order button starts an Ajax call to ResultListOrderBy.
                    contentDescriptionColHeaderColumn.OrderByButton.OnClick.Add(contentDescriptionColOrderByButtonTrigger);
                    // Width is set again after the initializer, to the same 20% that the
                    // description cells use below.
                    contentDescriptionColHeaderColumn.Width = new Unit("20%");

                    // The description header becomes the third header, after name. It is added
                    // only after its trigger has been attached to the button's OnClick list.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contentDescriptionColHeaderColumn);

                    // The template header has DisplayOrderBy false and no order button. Its 10%
                    // width is matched by the template cell in each row.
                    MVCViewGridHeaderColumn templateNameColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateNameCol")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateNameCol",
                            Text = new StringValueWrapper("Template"),
                            DisplayOrderBy = false,
                            Width = new Unit("10%")
                        };
                    // The template header is added fourth. Its cells are filled by the link that
                    // InitializelnkTemplateElement returns for each row.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(templateNameColHeaderColumn);
                    // The creation-date header is the second sortable column. It is set up like
                    // the description header, with the same blank-text order button and no width
                    // in its initializer.
                    MVCViewGridHeaderColumn createDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol",
                            Text = new StringValueWrapper("Creation Date"),
                            DisplayOrderBy = true,
                            OrderByButton = new MVCViewButton()
                                                            {
                                                                Controller = this,
                                                                Text = new StringValueWrapper("&nbsp;")
                                                            }
                        };
                    // This trigger is separate from the description trigger. Area, controller,
                    // action name and the Ajax flag are the same, and only the argument list
                    // differs.
                    MVCViewElementCallActionTrigger createDateColOrderByButtonTrigger = new MVCViewElementCallActionTrigger()
                                                                                            {
                                                                                                AreaName = EmailContentManagementBulkActionController.AREA_NAME,
                                                                                                ControllerName = "EmailContentManagementBulkAction",
                                                                                                ActionName = "ResultListOrderBy",
                                                                                                UseAjax = true
                                                                                            };

                    // This is the second argument array, built inline in the same way as the first
                    // one.
                    MVCViewArgument[] arguments2;
                    // Every entry after columnId reads the same model values in the same order as
                    // the description list, including the selection argument tied to the grid
                    // through GetId. If ResultListOrderBy gains or loses a search field, this list
                    // and the other two have to change together.
                    createDateColOrderByButtonTrigger.Arguments = new MVCViewArgumentCollection(arguments2 = new MVCViewArgument[] 
                        {
                            new MVCViewArgument {
                                // Creation-date sorting sends "CreateDateCol" as its columnId, and
                                // all its other arguments match the description trigger.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = "CreateDateCol"
                                }
                            },
                            new MVCViewArgument {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument {
                                Name = "Description",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Description
                                }
                            },
                            new MVCViewArgument {
                                Name = "BodyHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.BodyHTMLCode
                                }
                            },
                            new MVCViewArgument {
                                Name = "TemplateName",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TemplateName
                                }
                            },
                            new MVCViewArgument { 
                                Name = "Language",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Language
                                }
                            },
                            new MVCViewArgument { 
                                Name = "TitleHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TitleHTMLCode
                                }
                            },
                            new MVCViewArgument { 
                                Name = "CreateDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.CreateDate
                                }
                            },
                            new MVCViewArgument { 
                                Name = "VersionDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.VersionDate
                                }
                            },
                            new MVCViewArgument { 
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPerspective
                                }
                            },
                            new MVCViewArgument {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            }
                        });
                    // The creation-date trigger is attached to the OnClick list of its own order
                    // button, so clicking that button sends "CreateDateCol" as the column id.
                    createDateColHeaderColumn.OrderByButton.OnClick.Add(createDateColOrderByButtonTrigger);
                    // Width is set again after the initializer, to match the 15% creation-date
                    // cells.
                    createDateColHeaderColumn.Width = new Unit("15%");

                    // The creation-date header is added fifth, after template and before last
                    // change.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(createDateColHeaderColumn);
                    // The last-change header is the third and final sortable column. It is built
                    // like the other two, with a blank-text order button.
                    MVCViewGridHeaderColumn versionDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol")
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol",
                            Text = new StringValueWrapper("Last Modification"),
                            DisplayOrderBy = true,
                            OrderByButton = new MVCViewButton()
                                {
                                    Controller = this,
                                    Text = new StringValueWrapper("&nbsp;")
                                }
                        };
                    // This is the third sort trigger. It again calls ResultListOrderBy over Ajax
                    // in the same area and controller.
                    MVCViewElementCallActionTrigger versionDateColOrderByButtonTrigger = new MVCViewElementCallActionTrigger()
                                                                                             {
                                                                                                 AreaName = EmailContentManagementBulkActionController.AREA_NAME,
                                                                                                 ControllerName = "EmailContentManagementBulkAction",
                                                                                                 ActionName = "ResultListOrderBy",
                                                                                                 UseAjax = true
                                                                                             };

                    MVCViewArgument[] arguments3;
                    // These names and their order match the two lists above. The entries differ
                    // only in the columnId value, so an edit to one list has to be made in all
                    // three to keep the three sort buttons sending the same search state.
                    versionDateColOrderByButtonTrigger.Arguments = new MVCViewArgumentCollection(arguments3 = new MVCViewArgument[] 
                        {
                            new MVCViewArgument {
                                // Last-change sorting sends "VersionDateCol" as its columnId, and
                                // all its other arguments match the other two triggers.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = "VersionDateCol"
                                }
                            },
                            new MVCViewArgument {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            },
                            new MVCViewArgument {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                }
                            },
                            new MVCViewArgument {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            },
                            new MVCViewArgument {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                }
                            },
                            new MVCViewArgument {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                }
                            },
                            new MVCViewArgument {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            },
                            new MVCViewArgument {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                }
                            },
                            new MVCViewArgument {
                                Name = "Name",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Name
                                }
                            },
                            new MVCViewArgument {
                                Name = "Description",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Description
                                }
                            },
                            new MVCViewArgument {
                                Name = "BodyHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.BodyHTMLCode
                                }
                            },
                            new MVCViewArgument {
                                Name = "TemplateName",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TemplateName
                                }
                            },
                            new MVCViewArgument { 
                                Name = "Language",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.Language
                                }
                            },
                            new MVCViewArgument { 
                                Name = "TitleHTMLCode",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.TitleHTMLCode
                                }
                            },
                            new MVCViewArgument { 
                                Name = "CreateDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.CreateDate
                                }
                            },
                            new MVCViewArgument { 
                                Name = "VersionDate",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchCriteria.Value.VersionDate
                                }
                            },
                            new MVCViewArgument { 
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPerspective
                                }
                            },
                            new MVCViewArgument {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            }
                        });
                    // The last-change trigger is attached to its own button, so clicking it sends
                    // "VersionDateCol" as the column id.
                    versionDateColHeaderColumn.OrderByButton.OnClick.Add(versionDateColOrderByButtonTrigger);
                    // Width is set again after the initializer, to match the 15% last-change
                    // cells.
                    versionDateColHeaderColumn.Width = new Unit("15%");
                    
                    // The last-change header is added sixth.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(versionDateColHeaderColumn);
                    // The sample e-mail header and the detail header have no resource key and no
                    // text. Their cells hold only links.
                    MVCViewGridHeaderColumn sendSampleEmailCol = new MVCViewGridHeaderColumn()
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol",
                            Text = new StringValueWrapper(""),
                            DisplayOrderBy = false,
                            Width = new Unit("15%")
                        };
                    // The sample e-mail header is added seventh. It is 15% wide, like the sample
                    // e-mail cell that holds the link for each row.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(sendSampleEmailCol);
                    // The detail header has the narrowest width in the grid at 1%, and its cells
                    // hold the detail link. It is built with the parameterless constructor, so it
                    // has no resource key.
                    MVCViewGridHeaderColumn detailColHeaderColumn = new MVCViewGridHeaderColumn()
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                            Text = new StringValueWrapper(""),
                           DisplayOrderBy = false,
                           Width =new Unit("1%")
                        };
                    // This eighth header is the last one. The row creator below adds exactly eight
                    // cells per row in the same order, so each cell lines up under its header.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColHeaderColumn);
                    
                    // The sort argument is appended after the argument arrays above are built, so
                    // it comes last in each trigger. Its value is a field prefix ("Description",
                    // "CreateDate", "VersionDate") joined with SwapSortOrder of the current order.
                    // That suffix is worked out from whatever order is active, not from this
                    // column.
                    contentDescriptionColOrderByButtonTrigger.Arguments.Add(new MVCViewArgument()                          
                        {                                       
                            Name = "sort",                          
                            Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                        }          
                        }
                    ); 

                    // The CSS class follows the active order. When this column is sorted
                    // descending, the button gets "OrderByButtonASC". When it is sorted ascending,
                    // it gets "OrderByButtonDESC". When another column or order is active, it gets
                    // the neutral "OrderByButton". The same pattern repeats for creation date and
                    // last change, and the class names must stay in step with the style sheet.
                    if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.ContentDescriptionDesc)
                    {
                        // Worked case: when OrderParam is ContentDescriptionDesc, this branch runs
                        // and the description button gets "OrderByButtonASC". The creation-date
                        // and last-change checks further down each compare only against their own
                        // two orders, so both fall through to the neutral "OrderByButton".
                        contentDescriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // This check is reached for every order except ContentDescriptionDesc.
                        if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.ContentDescriptionAsc)
                        {
                            // For ContentDescriptionAsc the button gets the DESC class, the
                            // reverse of the direction currently applied.
                            contentDescriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            // Any other order, for example CreateDateAsc or VersionDateDesc,
                            // leaves the description button with the neutral class.
                            contentDescriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                    
                    // The creation-date sort value uses the prefix "CreateDate" plus the same
                    // swapped suffix.
                    createDateColOrderByButtonTrigger.Arguments.Add(new MVCViewArgument()                          
                        {                                       
                            Name = "sort",                          
                            Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = "CreateDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                        }          
                        }
                    ); 

                    // This uses the same class mapping as the description column, keyed on the two
                    // CreateDate orders.
                    if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.CreateDateDesc)
                    {
                        // When OrderParam is CreateDateDesc, the creation-date button gets
                        // "OrderByButtonASC", and the description button has already been set to
                        // neutral above.
                        createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // This check is reached for every order except CreateDateDesc.
                        if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.CreateDateAsc)
                        {
                            // For CreateDateAsc the creation-date button gets the DESC class,
                            // again the reverse of the active direction.
                            createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            // Description or last-change orders leave the creation-date button
                            // neutral.
                            createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                    
                    // The last-change sort value uses the prefix "VersionDate" plus the same
                    // swapped suffix.
                    versionDateColOrderByButtonTrigger.Arguments.Add(new MVCViewArgument()                          
                        {                                       
                            Name = "sort",                          
                            Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = "VersionDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                        }          
                        }
                    ); 

                    // This uses the same class mapping, keyed on the two VersionDate orders.
                    if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.VersionDateDesc)
                    {
                        // When OrderParam is VersionDateDesc, the last-change button gets
                        // "OrderByButtonASC".
                        versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // This check is reached for every order except VersionDateDesc.
                        if(Model.SearchCriteria.Value.OrderParam.Value == EmailContentIndexedSearchOrderParamDataContract.VersionDateAsc)
                        {
                            // For VersionDateAsc the last-change button gets the DESC class.
                            versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            // Any description or creation-date order leaves the last-change button
                            // neutral. At most one of the three buttons carries a direction class,
                            // because each OrderParam value can match only one column's pair.
                            versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                    
                    // This runs once per result item. rowIdxResultList makes each row's element
                    // ids unique, and item supplies the values for that row.
                    MVCViewGridRowCreator<EmailContentIndexedSearchQueryResultSetModelValueNode> rowCreator0 = new MVCViewGridRowCreator<EmailContentIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // The row is built with the grid and its index. The lambda reads the grid
                        // field when it runs, not when it is defined, so rows are attached to
                        // whatever grid the field holds at row-building time.
                        MVCViewGridRow gridRowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                        {
                            Controller = this
                        };
                        // The row copies the grid's visibility, so hiding the grid also hides rows
                        // created afterwards.
                        gridRowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    
                        // The selection cell uses the GridSelectionCell class, and its HeaderId
                        // ties it to the empty check header.
                        MVCViewGridColumn tdCheck = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                            CssClass = "GridSelectionCell",
                        };
                        // The check cell is added first. It is the only cell with no width of its
                        // own; the other seven repeat their header widths, and the check column's
                        // 5% comes from its header alone.
                        gridRowResultList.Columns.Add(tdCheck);
                    
                        // Cell ids use the "grdResultListtd_th…" form, while HeaderId must equal
                        // the matching header Id exactly. The widths repeat the header widths.
                        MVCViewGridColumn tdContentNameCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentNameCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentNameCol",
                            Width = new Unit("15%")
                        };
                        // The name cell is added second, under the 15% name header.
                        gridRowResultList.Columns.Add(tdContentNameCol);

                        // The description cell is 20% wide, the widest cell, matching its header.
                        MVCViewGridColumn tdContentDescription = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentDescription",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentDescription",
                            Width = new Unit("20%")
                        };
                        // The description cell is added third, under the sortable description
                        // header.
                        gridRowResultList.Columns.Add(tdContentDescription);

                        // The template cell is 10% wide and is filled last in the row, after the
                        // detail link.
                        MVCViewGridColumn tdTemplateNameCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTemplateNameCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateNameCol",
                            Width = new Unit("10%")
                        };
                        // The template cell is added fourth, so it sits in the fourth position
                        // even though its link is created after every other element.
                        gridRowResultList.Columns.Add(tdTemplateNameCol);
                        // The creation-date cell is 15% wide, the same as its header.
                        MVCViewGridColumn tdCreateDateCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol",
                            Width = new Unit("15%")
                        };
                        // The creation-date cell is added fifth.
                        gridRowResultList.Columns.Add(tdCreateDateCol);
                        // The last-change cell is 15% wide, matching its header.
                        MVCViewGridColumn tdVersionDateCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol",
                            Width = new Unit("15%")
                        };
                        // The last-change cell is added sixth.
                        gridRowResultList.Columns.Add(tdVersionDateCol);
                        
                        // The sample e-mail cell is 15% wide and holds a link.
                        MVCViewGridColumn tdSendSampleEmailCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSendSampleEmailCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol",
                            Width = new Unit("15%")
                        };
                        // The sample e-mail cell is added seventh.
                        gridRowResultList.Columns.Add(tdSendSampleEmailCol);
                        // The detail cell is 1% wide, matching the narrow detail header.
                        MVCViewGridColumn tdDetailCol = new MVCViewGridColumn(gridRowResultList)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                            Width = new Unit("1%")
                        };
                        // The detail cell is added eighth, which completes a row that lines up
                        // with the eight headers.
                        gridRowResultList.Columns.Add(tdDetailCol);
                    
                    
                        // Every checkbox shares one Name and has an id that ends in the row index.
                        // A post therefore sends the checked boxes as one list, and the matching
                        // hidden fields supply the content ids.
                        MVCViewCheckBox tdCheck_chkCheck = new MVCViewCheckBox()
                        {
                            Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                            IsVisible = BooleanValueWrapper.TRUE,
                            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                            IsChecked = Model.EmailContentsSelected.HasValue && Model.EmailContentsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                            Controller = this
                        };
                        // The checkbox is added to the check cell before the hidden field.
                        // IsChecked is true only when EmailContentsSelected has a value and one of
                        // its entries equals this item's Id value. For example, a row whose Id is
                        // 7 starts checked when the selection holds 3 and 7, and with no selection
                        // every box starts unchecked. For row 2 the id ends in "_chkCheck_2",
                        // while the Name is the same on every row.
                        tdCheck.Elements.Add(tdCheck_chkCheck);
                        // The hidden field carries the row's content Id under a shared name. This
                        // is the value the selection is read from, while the checkbox only marks
                        // the row.
                        MVCViewHidden tdCheck_chkCheck_hdfRowValue = new MVCViewHidden()
                        {
                            Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                            Value = item.Value.Id,
                            Controller = this
                        };
                        // The hidden field is added after the checkbox. Its id holds both tdCheck
                        // and the row index; row 2, for instance, gives an id ending in
                        // "_grdResultList_tdCheck_2_chkCheck_hdfRowValue". Its Name is the same on
                        // every row.
                        tdCheck.Elements.Add(tdCheck_chkCheck_hdfRowValue);
                        // Each helper builds the element for its own cell. The order of these
                        // calls does not change the layout, because the cells were already added
                        // to the row in header order. The template link is created last but still
                        // appears in the template cell.
                        MVCViewSpan tdContentNameCol_matchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentNameColMatchingResultNameElement(tdContentNameCol, item, rowIdxResultList);
                        // Each cell helper is called with its cell, the current item and the row
                        // index, and returns an element. The returned span is added to the cell
                        // here, after the call. The name span goes into the name cell.
                        tdContentNameCol.Elements.Add(tdContentNameCol_matchingResultNameElement);
                        // The description helper gets the same three inputs and returns the span
                        // for the description cell.
                        MVCViewSpan tdContentDescription_matchingResultDescriptionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentDescriptionMatchingResultDescriptionElement(tdContentDescription, item, rowIdxResultList);
                        // The description span is added to the 20% description cell.
                        tdContentDescription.Elements.Add(tdContentDescription_matchingResultDescriptionElement);
                        
                        
                        // The creation-date helper returns the span shown in the creation-date
                        // cell for this item.
                        MVCViewSpan tdCreateDateCol_matchingResultCreateDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(tdCreateDateCol, item, rowIdxResultList);
                        // The creation-date span goes into the fifth cell.
                        tdCreateDateCol.Elements.Add(tdCreateDateCol_matchingResultCreateDateElement);
                        // The last-change helper returns the span for the last-change cell.
                        MVCViewSpan tdVersionDateCol_matchingResultVersionDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(tdVersionDateCol, item, rowIdxResultList);
                        // The last-change span goes into the sixth cell.
                        tdVersionDateCol.Elements.Add(tdVersionDateCol_matchingResultVersionDateElement);
                        
                        
                        // InitializelnkSendSampleEmailElement returns a link, not a span, and
                        // takes the same cell, item and row index.
                        MVCViewLink tdSendSampleEmailCol_lnkSendSampleEmailElement = InitializelnkSendSampleEmailElement(tdSendSampleEmailCol, item, rowIdxResultList);
                        // The sample e-mail link is added to the seventh cell.
                        tdSendSampleEmailCol.Elements.Add(tdSendSampleEmailCol_lnkSendSampleEmailElement);
                        // The detail helper also returns a link, built for this item and row
                        // index.
                        MVCViewLink tdDetailCol_detailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);
                        // The detail link is added to the narrow eighth cell.
                        tdDetailCol.Elements.Add(tdDetailCol_detailColLinkElement);
                        // The template helper returns a link for this item.
                        MVCViewLink tdTemplateNameCol_lnkTemplateElement = InitializelnkTemplateElement(tdTemplateNameCol, item, rowIdxResultList);
                        // The template link is added to the fourth cell, which was already placed
                        // in the row above.
                        tdTemplateNameCol.Elements.Add(tdTemplateNameCol_lnkTemplateElement);

                        // The finished row goes back to the rows creator that called this lambda;
                        // nothing in the lambda adds the row to the grid itself.
                        return gridRowResultList;
                    });
                    // Rows are not built here. The row creator is stored and later called for each
                    // item in Model.MatchingResult.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EmailContentIndexedSearchQueryResultSetModelValueNode, EmailContentIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator0);
                    
                    
                    // A node identifier is attached only when MatchingResult exists and is
                    // enabled. Its Name equals the grid id, which links posted grid data back to
                    // this model node.
                    if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                    {
                        // The identifier is built around the MatchingResult node itself.
                        MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                        // Name is set to the grid id in its underscored form, not to the
                        // camel-cased selection argument name used in the sort triggers.
                        mvcViewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        // The identifier is stored on the node as NodeId. When MatchingResult is
                        // null or disabled, this block is skipped and NodeId keeps whatever value
                        // it already had.
                        Model.MatchingResult.NodeId = mvcViewElementNodeIdentifier;
                    }
                }
            #endregion
        }
    }
}

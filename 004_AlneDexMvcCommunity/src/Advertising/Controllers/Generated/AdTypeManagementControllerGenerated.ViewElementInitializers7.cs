/*
 * Builds the search-result grid for ad type management on first use and keeps it in a controller
 * field, so later calls reuse that same grid. The grid reads Model.MatchingResult through a
 * delegate and hides itself while the model is in custom search mode. When a result set exists, it
 * gets a numbered and a gradual paginator, both posting back to ResultListGoToPage. The Name and
 * Format headers get an order-by button whose Ajax trigger calls ResultListOrderBy with the
 * current search criteria copied in as literal values. Rows are built on demand by a row creator
 * that fills one cell per header through separate per-cell initializer methods.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{

public abstract partial class AdTypeManagementControllerGenerated:CommunityManagementControllerBase<AdTypeManagementModel>
{

    #region ViewElement Initializers (7) ###################

    /// <summary>
    /// Builds everything only when the cached grid field is null, so a second call leaves the grid,
    /// its headers, paginators and row creator exactly as first built, even if the model has
    /// changed since. The argument lists and sort arguments dereference Model.SearchCriteria, its
    /// value and its OrderParam, so these must be set when this runs.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
    {/*7:_014State*/
        // This block reaches down to the row creator at the end; its closing brace sits just
        // before the method's own, so nothing below runs once the grid field is set.
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
        {/*8:_002If*/
            // One empty wrapper instance serves as both HelpText and Title below, so the grid
            // starts with no help text and no title.
            StringValueWrapper vwStr = new StringValueWrapper("");

            // The constructor takes a dotted, area-qualified name whose last segment is repeated
            // as the Id below; every header and cell id further down extends that Id.
            MVCViewGrid vwResultList = new MVCViewGrid("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");/*Data:_008ViewElementObjectConstruction*/
            vwResultList.Controller = this;
            vwResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";/*Data:_013LiteralStringStandardTextParameter*/
            // A delegate rather than a value, so the grid reads Model.MatchingResult each time it
            // asks for its node, not just the node present at build time.
            vwResultList.ValueNode = ()=> {
                return Model.MatchingResult;
            };
            // Evaluated on each visibility check: the grid shows only while the CustomSearchMode
            // node holds false, and true hides it. The double .Value means the node must be a
            // ValueNodeBase<bool?, INode> holding a non-null bool whenever visibility is read, or
            // the delegate throws.
            vwResultList.IsVisible = new DelegateValueWrapper<bool?>(()=>{
                return !(Model.CustomSearchMode as ValueNodeBase<bool?, INode>).Value.Value;
            });
            // ParentElement takes whatever the parent cell field holds at this moment, so the
            // parent cell should be initialised before this method for the link to be non-null.
            vwResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            vwResultList.HelpText = vwStr;
            vwResultList.Title = vwStr;

            vwResultList.TableCssClass = @"FenlalioGrid";
            vwResultList.IsSelectable = false;
            // Stored only after the base properties are set; everything from here on works through
            // the field, which is also what the row creator closure reads for each row.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = vwResultList;

        // Paginators are added only when the result node already holds a result set; while its
        // Value is null, the grid gets no paginators, no active paginator and no paging-style
        // button. The cast needs MatchingResult to be of this exact node type, since a failed `as`
        // yields null and .Value then throws.
        if ((Model.MatchingResult as ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>).Value != null)
        {/*8:_002If*/
            // Both paginators get the same child count, has-more flag and grid, so they are fed
            // identical inputs about the current results.
            MVCViewNumberedPaginatorGrid vwPagerNumbered = new MVCViewNumberedPaginatorGrid(
            (Model.MatchingResult as ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>).Value.ChildNodesCount,
            (Model.MatchingResult as ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>).Value.HasMoreChildNodes, 
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);/*Data:_008ViewElementObjectConstruction*/

            // Posts back to the ResultListGoToPage action of AdTypeManagement in this area.
            vwPagerNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();/*Data:_012ElementTriggerConstruction*/
            vwPagerNumbered.PostBackTrigger.AreaName = AREA_NAME;/*Data:_013LiteralStringStandardTextParameter*/
            vwPagerNumbered.PostBackTrigger.ActionName = @"ResultListGoToPage";/*Data:_013LiteralStringStandardTextParameter*/
            vwPagerNumbered.PostBackTrigger.ControllerName = @"AdTypeManagement";/*Data:_013LiteralStringStandardTextParameter*/
            // GetAllMvcViewArguments() is called here, when the grid is built, not when a page
            // link is later used.
            vwPagerNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();/*Data:_013ActionArguments*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(vwPagerNumbered);/*Data:_045ForEachListAddStatement*/


            // Same postback target as the numbered paginator, but with its own trigger and its own
            // GetAllMvcViewArguments() call, so the two paginators share no trigger object.
            MVCViewGradualBindPaginatorGrid vwPagerGradual = new MVCViewGradualBindPaginatorGrid(
            (Model.MatchingResult as ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>).Value.ChildNodesCount,
            (Model.MatchingResult as ValueNodeBase<NodeBase<AdTypeSearchQueryResultSetModelValueNode>, NodeBase<AdTypeSearchQueryResultSetModelValueNode>>).Value.HasMoreChildNodes, 
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);/*Data:_008ViewElementObjectConstruction*/

            vwPagerGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();/*Data:_012ElementTriggerConstruction*/
            vwPagerGradual.PostBackTrigger.AreaName = AREA_NAME;/*Data:_013LiteralStringStandardTextParameter*/
            vwPagerGradual.PostBackTrigger.ActionName = @"ResultListGoToPage";/*Data:_013LiteralStringStandardTextParameter*/
            vwPagerGradual.PostBackTrigger.ControllerName = @"AdTypeManagement";/*Data:_013LiteralStringStandardTextParameter*/
            vwPagerGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();/*Data:_013ActionArguments*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(vwPagerGradual);/*Data:_045ForEachListAddStatement*/

            // The gradual paginator is made active on every build; Model.CurrentPagingStyle is not
            // consulted here and is only passed along as an order-by argument further down.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = vwPagerGradual;/*Data:_024SetPropertyObject*/

            // Must stay before the next line, which reads the link field this initializer sets up;
            // swapping them would hand the grid whatever that field held before.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();/*Data:_016StateObjectAccessCall*/

            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;/*Data:_025SetPropertyReference*/
        }

        // The Id set next is what the Name cells' HeaderId repeats in each row, so the two strings
        // must change together.
        MVCViewGridHeaderColumn vwThName = new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");/*Data:_034ColumnConstruction*/
        vwThName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";/*Data:_036ViewElementAttribute*/
        vwThName.Text = new StringValueWrapper("Type Name");/*Data:_031TextWidgetText*/
        // DisplayOrderBy is paired with the order-by button built next; that button gets this
        // controller and a non-breaking space as text, so it shows no label and is told apart by
        // the CSS class chosen below.
        vwThName.DisplayOrderBy = true;/*Data:_041OrderByFieldSet*/
        vwThName.OrderByButton = new MVCViewButton();/*Data:_039InitOrderByButtonCollection*/
        (vwThName.OrderByButton as MVCViewElement).Controller = this;/*Data:_037ViewElementController*/
        vwThName.OrderByButton.Text = new StringValueWrapper("&nbsp;");/*Data:_032TextWidgetTextTag*/

        // Ajax trigger for the Name header button, calling ResultListOrderBy on AdTypeManagement
        // in this area.
        MVCViewElementCallActionTrigger vwAjaxOrderByCol1 = new MVCViewElementCallActionTrigger();/*Data:_018TriggerConstruction*/
            vwAjaxOrderByCol1.AreaName = AREA_NAME;/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol1.ControllerName = @"AdTypeManagement";/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol1.ActionName = @"ResultListOrderBy";/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol1.UseAjax = true;/*Data:_007PropertyDirectValueSet*/
            // Each value is an MVCViewLiteralArgumentValue filled from the model now, so the click
            // sends the search criteria, page number, paging style and flags as they stood when
            // the grid was built. Each cast read of Model.SearchCriteria needs it to be non-null
            // and of that node type.
            vwAjaxOrderByCol1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {/*Data:_037InitArgumentCollection*/
                new MVCViewArgument(){
                    // "NameCol" is the only value that differs from the Format trigger's twelve
                    // arguments; the sort argument appended later also differs.
                    Name=@"columnId"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) "NameCol"/*Data:_032RefLiteralValueArgument*/
                    }/*Data:_032LiteralArgumentValue*/
                }/*Data:_032ArgumentLiteralValue*/
                , new MVCViewArgument(){
                    Name=@"AllWords2Search"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.AllWords2Search/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"PageNumber"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.PageNumber/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"StartIdx"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.StartIdx/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"EndIdx"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.EndIdx/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"CurrentPagingStyle"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.CurrentPagingStyle/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"DisplayAdvancedParams"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.DisplayAdvancedParams/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"OrderParam"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.OrderParam/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"SearchExecuted"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.SearchExecuted/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"Name"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.Name/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"Format"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.Format/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"DisplayTextOnly"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.DisplayTextOnly/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                /*Data:_046EndArgumentInitializeList*/
            }/*Data:_032InitArgument*/);/*Data:_033EndCollectionsInitialization*/

            // The trigger is attached before its sort argument exists; that argument is appended
            // to the same Arguments collection after all headers are built.
            vwThName.OrderByButton.OnClick.Add(vwAjaxOrderByCol1);
        // Picks the button class from the current order. OrderParam equal to Name gives
        // OrderByButtonASC and NameDesc gives OrderByButtonDESC. Anything else, including a null
        // SearchCriteria, node value or OrderParam, gives the neutral class. For example, with
        // OrderParam at FormatDesc this header stays OrderByButton while the Format header becomes
        // OrderByButtonDESC.
        if(Model.SearchCriteria != null && Model.SearchCriteria.Value != null && Model.SearchCriteria.Value.OrderParam != null && Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.Name)
        {/*8:_002If*/
            vwThName.OrderByButton.CssClass = "OrderByButtonASC";/*Data:_038Native_csharpCode*/
        }
        else if(Model.SearchCriteria != null && Model.SearchCriteria.Value != null && Model.SearchCriteria.Value.OrderParam != null && Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.NameDesc)
        {/*8:_002If*/
            vwThName.OrderByButton.CssClass = "OrderByButtonDESC";/*Data:_038Native_csharpCode*/
        }
        else
        {/*8:_002If*/
            vwThName.OrderByButton.CssClass = "OrderByButton";/*Data:_038Native_csharpCode*/
        }/*Data:_038Native_csharpCode*/
        // Headers are added in display order: Name, Format, DisplayTextOnly, Activation State,
        // Edit and AdTypeDetailCol. This order matches the six cells each row creates further
        // down.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThName);/*Data:_042AddControlPair*/

        // Built like the Name header: sortable, a blank-text order-by button, and an Ajax trigger
        // to ResultListOrderBy.
        MVCViewGridHeaderColumn vwThFormat = new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol");/*Data:_034ColumnConstruction*/
        vwThFormat.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFormatCol";/*Data:_036ViewElementAttribute*/
        vwThFormat.Text = new StringValueWrapper("Format");/*Data:_031TextWidgetText*/
        vwThFormat.DisplayOrderBy = true;/*Data:_041OrderByFieldSet*/
        vwThFormat.OrderByButton = new MVCViewButton();/*Data:_039InitOrderByButtonCollection*/
        (vwThFormat.OrderByButton as MVCViewElement).Controller = this;/*Data:_037ViewElementController*/
        vwThFormat.OrderByButton.Text = new StringValueWrapper("&nbsp;");/*Data:_032TextWidgetTextTag*/

        MVCViewElementCallActionTrigger vwAjaxOrderByCol2 = new MVCViewElementCallActionTrigger();/*Data:_018TriggerConstruction*/
            vwAjaxOrderByCol2.AreaName = AREA_NAME;/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol2.ControllerName = @"AdTypeManagement";/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol2.ActionName = @"ResultListOrderBy";/*Data:_014LiteralStringEnumParameters*/
            vwAjaxOrderByCol2.UseAjax = true;/*Data:_007PropertyDirectValueSet*/
            // The same twelve arguments as the Name trigger, again copied from the model at build
            // time.
            vwAjaxOrderByCol2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {/*Data:_037InitArgumentCollection*/
                new MVCViewArgument(){
                    // "FormatCol" is what tells this trigger's request apart from the Name
                    // header's.
                    Name=@"columnId"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) "FormatCol"/*Data:_032RefLiteralValueArgument*/
                    }/*Data:_032LiteralArgumentValue*/
                }/*Data:_032ArgumentLiteralValue*/
                , new MVCViewArgument(){
                    Name=@"AllWords2Search"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.AllWords2Search/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"PageNumber"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.PageNumber/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"StartIdx"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.StartIdx/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"EndIdx"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.EndIdx/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"CurrentPagingStyle"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.CurrentPagingStyle/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"DisplayAdvancedParams"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.DisplayAdvancedParams/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"OrderParam"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.OrderParam/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"SearchExecuted"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) Model.SearchExecuted/*Data:_033RefModelValueMemberAttribute*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"Name"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.Name/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"Format"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.Format/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                , new MVCViewArgument(){
                    Name=@"DisplayTextOnly"/*Data:_033ArgumentLiteralValue*/
                    , Value=new MVCViewLiteralArgumentValue(){
                        Value= (object) (Model.SearchCriteria as ValueNodeBase<AdTypeSearchQueryParametersModel, INode>).Value.DisplayTextOnly/*Data:_033RefModelWidgetAttributeName*/
                    }/*Data:_032RefLiteralValueArgument*/
                }/*Data:_032LiteralArgumentValue*/
                /*Data:_046EndArgumentInitializeList*/
            }/*Data:_032InitArgument*/);/*Data:_033EndCollectionsInitialization*/

            vwThFormat.OrderByButton.OnClick.Add(vwAjaxOrderByCol2);
        // Same three-way choice as for Name, keyed on Format and FormatDesc: Format gives ASC,
        // FormatDesc gives DESC, and anything else, nulls included, gives the neutral class.
        if(Model.SearchCriteria != null && Model.SearchCriteria.Value != null && Model.SearchCriteria.Value.OrderParam != null && Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.Format)
        {/*8:_002If*/
            vwThFormat.OrderByButton.CssClass = "OrderByButtonASC";/*Data:_038Native_csharpCode*/
        }
        else if(Model.SearchCriteria != null && Model.SearchCriteria.Value != null && Model.SearchCriteria.Value.OrderParam != null && Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.FormatDesc)
        {/*8:_002If*/
            vwThFormat.OrderByButton.CssClass = "OrderByButtonDESC";/*Data:_038Native_csharpCode*/
        }
        else
        {/*8:_002If*/
            vwThFormat.OrderByButton.CssClass = "OrderByButton";/*Data:_038Native_csharpCode*/
        }/*Data:_038Native_csharpCode*/
            // Appends a thirteenth argument, sort, after the twelve literal ones: "Format"
            // followed by whatever SwapSortOrder returns for the current order value. This reads
            // Model.SearchCriteria.Value.OrderParam.Value directly, so all four links must be set
            // when the grid is built.
            vwAjaxOrderByCol2.Arguments.Add(new MVCViewArgument(){
                Name=@"sort"/*Data:_033ArgumentLiteralValue*/
                , Value=new MVCViewLiteralArgumentValue(){
                    Value= (object) (@"Format" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))/*Data:_033RefModelWidgetAttributeName*/
                }/*Data:_032RefLiteralValueArgument*/
            }/*Data:_032LiteralArgumentValue*/
        );/*Data:_034BeginCollectionInitialization*/
        // The Format header is added only after its sort argument, while the Name header went in
        // before its own; the order of HeaderColumns.Add calls alone fixes column order.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThFormat);/*Data:_042AddControlPair*/

        // DisplayTextOnly and Activation State headers have DisplayOrderBy off, so they get no
        // order-by button and no trigger.
        MVCViewGridHeaderColumn vwThDisplayTextOnly = new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol");/*Data:_034ColumnConstruction*/
        vwThDisplayTextOnly.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayTextOnlyCol";/*Data:_036ViewElementAttribute*/
        vwThDisplayTextOnly.Text = new StringValueWrapper("DisplayTextOnly");/*Data:_031TextWidgetText*/
        vwThDisplayTextOnly.DisplayOrderBy = false;/*Data:_040OrderByFieldSetToNotAddOrderByFieldSet*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThDisplayTextOnly);/*Data:_042AddControlPair*/

        MVCViewGridHeaderColumn vwThActivationState = new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");/*Data:_034ColumnConstruction*/
        vwThActivationState.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";/*Data:_036ViewElementAttribute*/
        vwThActivationState.Text = new StringValueWrapper("Activation State");/*Data:_031TextWidgetText*/
        vwThActivationState.DisplayOrderBy = false;/*Data:_040OrderByFieldSetToNotAddOrderByFieldSet*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThActivationState);/*Data:_042AddControlPair*/

        // Edit and AdTypeDetailCol headers use the parameterless constructor and empty text, so
        // they carry no name or caption.
        MVCViewGridHeaderColumn vwThEdit = new MVCViewGridHeaderColumn();/*Data:_034ColumnConstruction*/
        vwThEdit.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";/*Data:_036ViewElementAttribute*/
        vwThEdit.Text = new StringValueWrapper("");/*Data:_031TextWidgetText*/
        vwThEdit.DisplayOrderBy = false;/*Data:_040OrderByFieldSetToNotAddOrderByFieldSet*/
            // Fixed at 1%, the same width the Edit cells set in each row.
            vwThEdit.Width= new System.Web.UI.WebControls.Unit("1%");/*Data:_035WidthSet*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThEdit);/*Data:_042AddControlPair*/

        MVCViewGridHeaderColumn vwThAdTypeDetailCol = new MVCViewGridHeaderColumn();/*Data:_034ColumnConstruction*/
        vwThAdTypeDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdTypeDetailCol";/*Data:_036ViewElementAttribute*/
        vwThAdTypeDetailCol.Text = new StringValueWrapper("");/*Data:_031TextWidgetText*/
        vwThAdTypeDetailCol.DisplayOrderBy = false;/*Data:_040OrderByFieldSetToNotAddOrderByFieldSet*/
            // Same 1% width as its row cells.
            vwThAdTypeDetailCol.Width= new System.Web.UI.WebControls.Unit("1%");/*Data:_035WidthSet*/
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(vwThAdTypeDetailCol);/*Data:_042AddControlPair*/
        // The Name trigger's sort argument, added last: "Name" followed by SwapSortOrder of the
        // current order value. Like the Format one, it reads OrderParam.Value without checks and
        // so relies on it being set.
        vwAjaxOrderByCol1.Arguments.Add(new MVCViewArgument(){
            Name=@"sort"/*Data:_033ArgumentLiteralValue*/
            , Value=new MVCViewLiteralArgumentValue(){
                Value= (object) (@"Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))/*Data:_033RefModelWidgetAttributeName*/
            }/*Data:_032RefLiteralValueArgument*/
        }/*Data:_032LiteralArgumentValue*/
    );/*Data:_034BeginCollectionInitialization*/

        // object.ReferenceEquals bypasses any == operator the node type defines, so this is a
        // plain null test. A disabled result node gets no node id.
        if(!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
        {/*8:_002If*/

            // Names the identifier with the grid's Id, tying the result node to this view element.
            var mmvwBindNode_1 = new MVCViewElementNodeIdentifier(Model.MatchingResult);
            mmvwBindNode_1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            Model.MatchingResult.NodeId = mmvwBindNode_1;
        }/*Data:_026WidgetModelBinding*/
        /*Data:_071ModelBindCommand*/

        MVCViewGridRowCreator<AdTypeSearchQueryResultSetModelValueNode> anonInitializer_1 = new MVCViewGridRowCreator<AdTypeSearchQueryResultSetModelValueNode>((int rowIdxResultList, AdTypeSearchQueryResultSetModelValueNode item) => {/*Data:_053FuncMVCViewGridRowDefinitionNonstaticCreation*/

                // Runs once for each row the grid asks for, with that row's index and item. The
                // row belongs to the cached grid field, and the index is also passed to every cell
                // initializer.
                MVCViewGridRow vwResultRow = new MVCViewGridRow(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    rowIdxResultList);/*Data:_020RowConstruction*/
                vwResultRow.Controller = this;/*Data:_037ViewElementController*/
                // Rows take the grid's IsVisible setting, so they follow the same
                // custom-search-mode visibility.
                vwResultRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;/*Data:_045IsVisibleCopy*/

                // Cell ids join the grid id, "td" and the header's column name. HeaderId is the
                // Name header's Id exactly, pairing the cell with that header.
                MVCViewGridColumn rowCol1 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                rowCol1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";/*Data:_036ViewElementAttribute*/
                rowCol1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";/*Data:_030ColumnHeaderElementId*/
                vwResultRow.Columns.Add(rowCol1);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewSpan MatchingResultNameO_C1R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(rowCol1, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    // Each cell holds one element from its own initializer, which gets the cell,
                    // the row's item and its index. Name, Format, DisplayTextOnly and
                    // ActivationState cells get spans; Edit and AdTypeDetailCol cells get links.
                    rowCol1.Elements.Add(MatchingResultNameO_C1R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/

                MVCViewGridColumn rowCol2 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                // Paired with the Format header by an identical HeaderId.
                rowCol2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFormatCol";/*Data:_036ViewElementAttribute*/
                rowCol2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFormatCol";/*Data:_030ColumnHeaderElementId*/
                vwResultRow.Columns.Add(rowCol2);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewSpan MatchingResultFormatO_C2R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFormatColMatchingResultFormatElement(rowCol2, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    rowCol2.Elements.Add(MatchingResultFormatO_C2R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/

                MVCViewGridColumn rowCol3 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                // Paired with the non-sortable DisplayTextOnly header.
                rowCol3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayTextOnlyCol";/*Data:_036ViewElementAttribute*/
                rowCol3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayTextOnlyCol";/*Data:_030ColumnHeaderElementId*/
                vwResultRow.Columns.Add(rowCol3);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewSpan MatchingResultDisplayTextOnlyO_C3R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayTextOnlyColMatchingResultDisplayTextOnlyElement(rowCol3, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    rowCol3.Elements.Add(MatchingResultDisplayTextOnlyO_C3R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/

                MVCViewGridColumn rowCol4 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                // Paired with the non-sortable Activation State header.
                rowCol4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";/*Data:_036ViewElementAttribute*/
                rowCol4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";/*Data:_030ColumnHeaderElementId*/
                vwResultRow.Columns.Add(rowCol4);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewSpan MatchingResultActivationStateO_C4R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(rowCol4, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    rowCol4.Elements.Add(MatchingResultActivationStateO_C4R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/

                MVCViewGridColumn rowCol5 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                rowCol5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";/*Data:_036ViewElementAttribute*/
                rowCol5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";/*Data:_030ColumnHeaderElementId*/
                // Same 1% as the Edit header, so header and cells agree on width.
                rowCol5.Width= new System.Web.UI.WebControls.Unit("1%");/*Data:_035WidthSet*/
                vwResultRow.Columns.Add(rowCol5);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewLink EditColLinkO_C5R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(rowCol5, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    rowCol5.Elements.Add(EditColLinkO_C5R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/

                MVCViewGridColumn rowCol6 = new MVCViewGridColumn(vwResultRow);/*Data:_022ColumnConstruction*/
                // Last of the six cells. Adding or removing a header needs the matching change
                // here, so that each row keeps one cell per header in the same order.
                rowCol6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAdTypeDetailCol";/*Data:_036ViewElementAttribute*/
                rowCol6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdTypeDetailCol";/*Data:_030ColumnHeaderElementId*/
                rowCol6.Width= new System.Web.UI.WebControls.Unit("1%");/*Data:_035WidthSet*/
                vwResultRow.Columns.Add(rowCol6);/*Data:_043BeginCollectionInitialization*/
                /*Data:_020InitializeSwitch*/
                    MVCViewLink AdTypeDetailColLinkO_C6R1_0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdTypeDetailColAdTypeDetailColLinkElement(rowCol6, item, rowIdxResultList);/*Data:_016StateObjectAccessCall*/
                    // The returned row holds six columns in header order.
                    rowCol6.Elements.Add(AdTypeDetailColLinkO_C6R1_0);/*Data:_043AddBeforeEndCollectionsInitialization*/
                /*Data:_020InitializeSwitch*/
                return vwResultRow;})/*Data:_020MVCViewGridRowDefinition*/;/*Data:_053FuncMVCViewGridRowDefinitionNonstaticCreation*/
        /*Data:_067MvcViewElementProcessorChain*/
        /*Data:_071ModelBindCommand*/

        MVCViewGridRowCreator<AdTypeSearchQueryResultSetModelValueNode> vwwresultListRowCreator = anonInitializer_1;/*Data:_049RowLevelFind*/

        // Pairs the current Model.MatchingResult node, taken as it is now rather than through a
        // delegate like ValueNode, with the row creator above. The generic arguments must match
        // the node's item and set types.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdTypeSearchQueryResultSetModelValueNode, AdTypeSearchQueryResultSetModel>(Model.MatchingResult, vwwresultListRowCreator);/*Data:_033AttachmentElementCollectionViewElementGridRows*/
        }/*Data:_044MultibindIfNecessary*/
    }

    #endregion ViewElement Initializers

}//end class

}//end namespace 

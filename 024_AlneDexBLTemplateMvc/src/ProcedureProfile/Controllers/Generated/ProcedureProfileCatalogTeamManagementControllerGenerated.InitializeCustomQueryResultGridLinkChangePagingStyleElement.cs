/*
 * Builds, on first request, the view elements a generated controller renders: a link in the custom
 * query result grid that posts a paging-style change over AJAX, and rows, cells and nested tables
 * of the main layout table. Each initializer checks its backing field and creates the element only
 * while that field is null, so the elements live in fields shared across the partial class.
 * Containers call the child's initializer before adding the child's field to their collection. A
 * child reads its parent's field when it is constructed, so the parent must be assigned first or
 * the child gets a null ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Because of this guard, repeat calls do nothing and the link keeps the values
            // captured the first time it was built.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    })
                };
    
                // This depends on the runtime type of the wrapper assigned to Text above. Only a
                // StringFormatValueWrapper makes this branch collect one entry per format value,
                // with an empty type and the value, or an empty string when that value is unset.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The collected list is serialized into the data-sentencevalues attribute. For
                    // example, values "a" and an unset one give two objects, with value "a" and
                    // value "".
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts over AJAX to ChangePagingStyle on this controller in AREA_NAME
                // and blocks the form while the request runs. Arguments built from
                // StringValueWrapper hold Model values converted to strings at this moment.
                // Arguments built from MVCViewFormElementArgumentValue use lambdas, so their form
                // fields are looked up only when needed and may be initialized after this method.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Model, Model.SearchCriteria and its Value must be non-null before
                            // this method runs, since they are dereferenced here.
                            // displayAdvancedParams is a literal jQuery expression that is sent
                            // unencoded and evaluated in the browser, so it reports whether the
                            // advanced-search row is visible at click time.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "catalogName",
                            Value = Model.SearchCriteria.Value.CatalogName
                        },
                        new MVCViewArgument
                        {
                            Name = "catalogVersion",
                            Value = Model.SearchCriteria.Value.CatalogVersion
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
                        },
                        new MVCViewArgument
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }
                        },
                        new MVCViewArgument
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _selState }
                        },
                        new MVCViewArgument
                        {
                            Name = "originSide",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _selOriginSide }
                        },
                        new MVCViewArgument
                        {
                            Name = "teamDefault",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgTeamDefault }
                        }
                    })
                });
    
                // Runs last, after the link and its click trigger exist. It passes the link
                // together with the controller-qualified ChangePagingStyle action name to the base
                // configuration step.
                GetServiceActionConfiguration(new[] 
                {
                    "ProcedureProfileCatalogTeamManagement.ChangePagingStyle"
                }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the middle form table together with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement takes the form table field as it is now; if that table has not
                // been built yet, the row's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                
                // The collection must exist before the Add below, or that call would fail on a
                // null Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                
                // Building the cell after the row field is assigned gives the cell a non-null
                // parent. If the cell already exists, its guard skips creation and the existing
                // cell is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                // Adds the cell field filled by the call above; without that call this would add
                // null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell, styled as FormSeparator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // Called through the row initializer, the row field is already set here. Called on
                // its own first, the cell's parent is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }
        
        /// <summary>
        /// Builds the bottom row of the main table, following the same order: create, prepare
        /// collection, build child, add child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                // Reads _tblMainTable as a parent, so the main table should be initialized before
                // this row.
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                
                // Cells is created here rather than at construction, and it must be in place
                // before the child is added.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
                // The child cell reads _tblMainTableTrRowBottom as its parent, which was assigned
                // just above.
                InitializeMainTableRowBottomCell1Element();
                
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the bottom row's cell, which holds a nested table instead of text.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                
                // The cell gets a general element collection because its content is a table
                // element, not row cells.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the nested form table first, so the field added below is populated.
                InitializeMainTableRowBottomCell1FormElement();
                
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the nested table, styled LinksContainer, inside the bottom cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The parent here is the bottom cell field, set before this call when reached
                // through the cell initializer.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };

                // The table's children are held as generic elements, so a row is added through
                // ChildElements rather than a Cells collection.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Fills _tblMainTableTrRowBottomTdCell1TblFormTrBoxes, which this table takes as
                // its only child.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                
                // Adds the boxes row. If its initializer left the field null, null would be added
                // here.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
    }
}

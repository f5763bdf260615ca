/*
 * Lazily builds part of the view element tree for the math function management page: a link in the
 * custom query result grid that posts a paging-style change back to the controller, the second
 * form separator row in the middle of the main table, and the bottom row down to its options cell.
 * Each Initialize method does nothing if its backing field is already set; otherwise it creates
 * the element with this controller, a fixed id and a parent taken from another field. Container
 * methods create their collection, call the child's initializer, then add the field that
 * initializer filled. Because a parent field is always assigned before its child's initializer
 * runs, each child in these chains captures a non-null parent reference.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        /// <summary>
        /// Creates the "Change paging style" link once and wires its click to an AJAX POST that
        /// carries the current paging and search state.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the first link,
            // including the trigger added to its OnClick list, so the trigger is not added twice.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper linkChangePagingStyleHelpAndTitleAndText = new StringValueWrapper("Change paging style");
                // _grdCustomQueryResultGrid is read at this moment, so the grid must be
                // initialized before this method runs or the link gets a null parent.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>((() =>
                    {
                        // The visibility delegate is evaluated whenever IsVisible is read, but
                        // here it always returns true, so the link is always shown.
                        return true;
                    })),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = linkChangePagingStyleHelpAndTitleAndText,
                    Title = linkChangePagingStyleHelpAndTitleAndText,
                    Text = linkChangePagingStyleHelpAndTitleAndText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>((() =>
                    {
                        // Like the visibility delegate, this always returns false, so the link
                        // never opens in a new window.
                        return false;
                    }))
                };
                // This branch runs only when the text wrapper is a StringFormatValueWrapper; for
                // any other wrapper type no data-sentencevalues attribute is written.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous entry per format value; this list is what gets
                    // serialized into the attribute.
                    List<object> sentenceValuesList = new List<object>();

                    StringFormatValueWrapper wrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty displayName and its value, or an
                    // empty string when it has none; for example values "A" and an unset one give
                    // [{displayName:"",value:"A"},{displayName:"",value:""}].
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            displayName = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into the text stored in
                    // the element's data-sentencevalues attribute.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The click trigger posts by AJAX to the ChangePagingStyle action of the
                // MathFunctionManagement controller in this area, with BlockForm set on the
                // trigger while the call runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                                                                new MVCViewArgument()
                                {
                                    // The arguments come in three kinds. Model values such as
                                    // perspective, initAction, pageNumber, startIndex, endIndex,
                                    // currentPagingStyle, orderParam and searchExecuted are turned
                                    // into strings now, so they hold the model state from when the
                                    // link was built, not from when it is clicked.
                                    // allWords2Search, label and templateSharingType name form
                                    // elements through lambdas, so those elements are looked up
                                    // only when the argument value is used. displayAdvancedParams
                                    // is a literal jQuery expression that checks in the browser
                                    // whether #trAdvancedSearchParams is visible; encoding is
                                    // turned off for that argument.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(Model.InitAction.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtAllWords2SearchAdvanced
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                    },
                                    AvoidEncode = true
                                },
                                new MVCViewArgument()
                                {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "label",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtLabel
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = "templateSharingType",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _selTemplateSharingType
                                    }
                                }
                    })
                });
                // Passes the link together with the key
                // "MathFunctionManagement.ChangePagingStyle", which names the same controller and
                // action as the click trigger above.
                GetServiceActionConfiguration(new string[]
                {
                                        "MathFunctionManagement.ChangePagingStyle"
                }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the middle form table; the row holds exactly one
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection has to exist before the Add below; the child initializer on
                // the next line fills the field that is then added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cell picks it up as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the separator cell; it has no child elements and takes its look from the
        /// FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table, which holds one cell containing the links
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add, because the Add reads the field
                // that this call fills.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom row's single cell, whose only child is a nested table rather than
        /// table cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // A cell holds its content in ChildElements, unlike a row, which uses a Cells
                // collection.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the nested table with the LinksContainer CSS class; it holds one row of boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The table's row goes into ChildElements, the same kind of collection the cells
                // above use.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the row of boxes with five cells: options, a separator, folders, a second
        /// separator and tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // The cells are added in call order, which sets the left-to-right column order in
                // the rendered row; each initializer runs right before its Add so the added field
                // is already set.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the options cell of the boxes row, which wraps the options box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // new Unit("32%") parses the string as a percentage, so the cell takes 32 percent
                // of the row's width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The options box initializer fills the field that the next line adds as the
                // cell's only child.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
    }
}

/*
 * Lazily builds part of the element tree for the weighting model management page: a paging-style
 * link in the query result grid, a separator row in the form table, and the bottom row of the main
 * table down to its options box. Each Initialize method creates its element only while its backing
 * field is null, then calls the Initialize methods of its children and appends the resulting
 * fields to its Cells or ChildElements collection, so one call on a parent builds its subtree
 * once. ParentElement takes whatever the parent field holds at that moment, so a parent must be
 * created before its children. The order of calls inside a parent sets the order of its cells.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web.UI.WebControls;

using Fenlalio.ReferenceData.Services.DataContracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Translator.Managers.Generated;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Contracts.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ServiceContractsDependenciesForMvc;
using Fenlalio.BI.MvcLib.User.Attributes;
using Fenlalio.BI.Contracts.User;
using Fenlalio.ReferenceData.Services.DataContracts;
using Fenlalio.ReferenceData.Mvc.ServiceContractsDependenciesForMvc;
using Fenlalio.CommonLibrary.Common.Timers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.SpecificExceptions;
using Fenlalio.CommonLibrary.Common.AutoCompletion;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.BI.MvcLib.ViewElements.User;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Views;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Controller generated class file 
    /// </summary>
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        #region Initialize element methods
        
        /// <summary>
        /// Builds the grid's "Change paging style" link and attaches an Ajax POST to the
        /// ChangePagingStyle action that carries the current search and paging state. When the link
        /// already exists the method returns without changes, so later calls keep the first trigger
        /// and the values captured then.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper, built from the literal through its string conversion, serves as
                // help text, title and text.
                StringValueWrapper sentenceWrapperKey = "Change paging style";

                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                        Controller = this,
                        Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                        ParentElement = _grdCustomQueryResultGrid,
                        HelpText = sentenceWrapperKey,
                        Title = sentenceWrapperKey,
                        Text = sentenceWrapperKey,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Only a format wrapper gets its placeholder values serialized into the
                // data-sentencevalues attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();

                    var stringFormatValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty x and the value as key; a
                        // wrapper without a value gives an empty key, so two values "a" and unset
                        // serialize as [{x:"",key:"a"},{x:"",key:""}].
                        values.Add(new { x = string.Empty, key = (value.HasValue ? value.Value : string.Empty) } );
                    }

                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // Perspective, init action, page number, start and end index, paging style, order
                // parameter and search flag are turned into strings here, at initialization, while
                // allWords2Search, name and isMainModel point at form elements through lambdas
                // that read _txtAllWords2SearchAdvanced, _txtName and _rdbgIsMainModel only when
                // invoked. displayAdvancedParams is the literal jQuery expression testing whether
                // #trAdvancedSearchParams is visible, flagged to avoid commas and encoding.
                // Reading Model.SearchCriteria.Value.OrderParam throws if SearchCriteria.Value is
                // null.
                var onClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WeightingModelManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },        
                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },        
                        new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },     
                        new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },        
                        new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },        
                        new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {  AvoidCommas = true }, AvoidEncode = true },
                        new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                        new MVCViewArgument { Name = "isMainModel", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgIsMainModel } }
                    })
                };
                // The trigger is added to the OnClick collection, so a click on the link runs the
                // POST described above.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(onClickTrigger);
                // The key passed here joins the same controller and action names that the trigger
                // uses.
                GetServiceActionConfiguration(new string[] { "WeightingModelManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds a one-cell separator row inside the middle form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below, since the row is new and
                // nothing else has set it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // Runs after the row field is assigned so the cell's ParentElement is this row and
                // not null; the Add then reads the field this call just set.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell, which has the FormSeparator class and no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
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
        /// Builds the main table's bottom row, which leads through one cell and a nested form table
        /// to the row of boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",
                        ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                // The cell is created after the row exists so its ParentElement refers to the row.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom row's single cell, whose content is the nested form table.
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
                // A cell holding arbitrary elements uses ChildElements, unlike the row above,
                // which fills Cells.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the nested table, styled LinksContainer, that holds the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                        CssClass = "LinksContainer",
                        ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The table's only child is the boxes row, added after its initializer has set the
                // field.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the row of boxes with five cells: options, separator, folders, separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                        ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

                // Each Add reads the field that the call just before it set, and the sequence of
                // Adds is the order of the cells in the collection.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                
                // Separator cells between the boxes keep the three content cells apart.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                
                // The tools cell is added last, so it comes after the second separator.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Builds the options cell, the first of the five, and its box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit parses "32%" as a percentage width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                        Width = new Unit("32%"),
                        ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The collection is created before the child initializer so the Add after it has a
                // target.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box is built after the cell field is assigned, so its parent is this cell.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        #endregion
    }
}

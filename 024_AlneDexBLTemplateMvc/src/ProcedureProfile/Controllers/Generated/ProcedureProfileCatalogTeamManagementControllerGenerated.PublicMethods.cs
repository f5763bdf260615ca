/*
 * Builds the view-element objects for the separator row and the title row of the form table inside
 * the main table's middle row, and links each one to this controller and to its parent. Each
 * initializer creates its backing field only while that field is null, then sets Id, CSS class and
 * parent, and then calls the initializers of its children and adds the resulting fields to its
 * Cells or ChildElements collection, so one call on a row builds that row's whole subtree. Four of
 * the five spans in the title cell are visible only while the model's SearchExecuted value equals
 * true, and this condition is checked through a delegate each time visibility is read. Span text
 * comes from fixed string wrappers or, for the grid title, from the perspective placeholder
 * helpers. A text of type StringFormatValueWrapper is also serialized into a data-sentencevalues
 * attribute. The element fields are shared state of the controller, and all methods are virtual so
 * a derived controller can replace any single step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Newtonsoft.Json.Linq;

			
using System.ServiceModel;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class ProcedureProfileCatalogTeamManagementControllerGenerated generated for ProcedureProfileCatalogTeamManagement FenlalioActionView.
    /// This class is the base class for the presenter class ProcedureProfileCatalogTeamManagementController in which overriding the methods would maintain the upgradeability of the project.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementModel>
    {
        #region Public Methods
        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The null guard makes this idempotent: a second call keeps the existing row and its
            // cells, so to rebuild the row the field must be set back to null first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                // Each element keeps a reference to this controller, which the visibility
                // delegates and placeholder helpers rely on through Model and the controller's
                // members.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // The parent is read from the form-table field at this moment, so if that field
                // has not been created yet the row gets a null parent and is not relinked later by
                // this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection is created before the child initializer runs, so the Add
                // that follows always has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child is built first because the Add below reads its field; an override of
                // the cell initializer must assign that field, or the Add receives null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The separator row holds exactly one cell, added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // The same null guard applies, so a direct call and the call made from the row
            // initializer both produce only one cell object.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                // The FormSeparator class on the cell is what sets it apart from an ordinary cell,
                // because the cell has no text or children of its own.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = @"FormSeparator";
                // The back-reference points to the row field, so the row must already be assigned;
                // the row initializer ensures this by assigning its field before calling this
                // method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // The title row follows the same pattern as the separator row: it is created once,
            // given its parent form table, and then given a single cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The collection must exist before the cell initializer's result is added to it
                // below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // This call builds the title cell together with all five of its spans, so this
                // line triggers the largest part of the tree.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // When the title cell already exists, none of the five span initializers below are
            // called again from here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                // The GridTitle class is applied to the containing cell; of the spans inside it,
                // only the filtering span sets its own CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = @"GridTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The children are collected in the order of the Add calls below: advanced-search
                // title, quick-search title, filtering label, grid title, and then the closing
                // span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs just before its Add, so each Add sees the field that
                // initializer has just assigned.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                // The closing span is added last and holds ")", which closes the "SEARCH RESULTS
                // (" text of the first span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }

            
        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The span and its shared text wrapper are created only once, on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // A single wrapper instance is used for help text, title and text, so a change
                // made through one of these properties is seen by all three.
                StringValueWrapper _mainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS (");
                // Unlike the grid-title spans, this span is built with a dotted key made of the
                // view path and the element id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The lambda runs each time visibility is read, not now, so the span follows later
                // changes to the model. Object.Equals with true shows it only when the inner value
                // equals true; false or null hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value,true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = _mainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = _mainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = _mainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleText;
                // This branch runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var jsonObjectList = new List<dynamic>();
                    var attributeWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in attributeWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty fieldName. A value
                        // without HasValue is sent as string.Empty, so the list has as many
                        // entries as there are values. For example, the values A and a missing one
                        // become fieldValue A and fieldValue string.Empty.
                        jsonObjectList.Add(new { fieldName = string.Empty, fieldValue = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized with the helper for HTML attributes and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectList);
                }
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // This span has the same structure as the advanced-search title; only its text and key
            // differ.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper _mainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // This span uses the same SearchExecuted test as the advanced-search title, so the
                // two are shown and hidden together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value,true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = _mainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = _mainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = _mainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleText;
                // The attribute step is the same as for the advanced-search span and depends only
                // on the runtime type of Text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var jsonObjectList = new List<dynamic>();
                    var attributeWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in attributeWrapper.Values)
                    {
                        jsonObjectList.Add(new { fieldName = string.Empty, fieldValue = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectList);
                }
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The filtering label is built once and, unlike the two title spans, also gets a CSS
            // class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper _mainTableRowMiddleCell1FormTitleRowCell1FilteringOverText = new StringValueWrapper(@"Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // The FilteringOver class is set on the span itself and not on its parent cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = @"FilteringOver";
                // It is visible under the same SearchExecuted condition as the two title spans and
                // the closing span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value,true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = _mainTableRowMiddleCell1FormTitleRowCell1FilteringOverText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = _mainTableRowMiddleCell1FormTitleRowCell1FilteringOverText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = _mainTableRowMiddleCell1FormTitleRowCell1FilteringOverText;
                // The attribute step again runs only for a StringFormatValueWrapper text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var jsonObjectList = new List<dynamic>();
                    var attributeWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var item in attributeWrapper.Values)
                    {
                        jsonObjectList.Add(new { fieldName = string.Empty, fieldValue = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectList);
                }
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // The grid title is the only span here with no IsVisible assignment, so this method
            // leaves its visibility to the element's default.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // The parameterless constructor is used here because the content comes from the
                // placeholder helpers and not from a key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text and tooltip are obtained separately from the placeholder helpers, each
                // looked up with the same GridTitle name.
                IValueWrapper<string> _mainTableRowMiddleCell1FormTitleRowCell1GridTitleHelpText = InitializePerspectivePlaceholderHelpText(@"GridTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = _mainTableRowMiddleCell1FormTitleRowCell1GridTitleHelpText;
                IValueWrapper<string> _mainTableRowMiddleCell1FormTitleRowCell1GridTitleToolTip = InitializePerspectivePlaceholderToolTip(@"GridTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = _mainTableRowMiddleCell1FormTitleRowCell1GridTitleToolTip;
                // The value helper receives the span itself along with the name, so it can work
                // with the element whose text it supplies.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                IValueWrapper<string> _mainTableRowMiddleCell1FormTitleRowCell1GridTitleText = InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }

        }

        /// <summary>
        /// Initializes FenlalioActionView MVCViewElements tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The closing span is built once and carries only text and visibility, with no help
            // text or title.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // It uses the same SearchExecuted test as the opening title spans, so the ")"
                // appears exactly when they do.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value,true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // A new wrapper is created for the text alone, so no other property shares it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
                // The same attribute step as the other spans is applied, again depending only on
                // the runtime type of Text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var jsonObjectList = new List<dynamic>();
                    var attributeWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var item in attributeWrapper.Values)
                    {
                        jsonObjectList.Add(new { fieldName = string.Empty, fieldValue = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectList);
                }
            }

        }

        #endregion
    }
}

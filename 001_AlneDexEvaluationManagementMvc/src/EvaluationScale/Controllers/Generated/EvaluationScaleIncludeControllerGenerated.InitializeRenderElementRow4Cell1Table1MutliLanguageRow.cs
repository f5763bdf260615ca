/*
 * Lazily builds one part of the evaluation scale include view as a tree of view elements: a
 * language-picker row, a separator row and a content row, all inside one nested table. Each
 * Initialize method builds its element only while the backing field is null, sets Controller, Id
 * and ParentElement, and stores the element in the field. It then calls its children's Initialize
 * methods and adds their fields to its Cells or ChildElements. The field is stored before the
 * children are built, so each child reads a non-null parent from it. The language select reads
 * Model, so Model must be set before the select is built.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// Builds the row that holds the language picker and attaches it to the nested table held
        /// in _tblRenderElementTrRow4TdCell1TblTable1. A second call does nothing, because the null
        /// check keeps the existing row, so no duplicate cells appear.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1MutliLanguageRowElement()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow, null))
            {
                MVCViewTableRow row = new MVCViewTableRow((string)null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trMutliLanguageRow";
                row.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1;
                // The row is stored here, before its cell is built, because the cell's initializer
                // copies this field into its ParentElement. If the store came after the call, the
                // cell's parent would stay null.
                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow = row;

                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
                // If the cell was already built by an earlier direct call, this call is skipped by
                // that cell's null check. The existing instance is added as it is, with whatever
                // parent it was given then.
                InitializeRenderElementRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow.Cells.Add(_tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell);
            }
        }

        /// <summary>
        /// Builds the single cell of the language row and places the multi-language container div
        /// inside it.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell, null))
            {
                MVCViewTableCell cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trMutliLanguageRow_tdMutliLanguageCell";
                cell.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow;
                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = cell;

                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageElementsContainerElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }

        /// <summary>
        /// Builds the container div and adds the caption span first and the select second. The
        /// ChildElements collection keeps the order of the Add calls, so the caption comes before
        /// the dropdown.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (ReferenceEquals(_divMultiLanguageElementsContainer, null))
            {
                MVCViewDiv container = new MVCViewDiv((string)null);
                container.Controller = this;
                container.Id = "divMultiLanguageElementsContainer";
                // The CSS class is the styling hook for the whole picker; the div's Id is short
                // rather than derived from the table path.
                container.CssClass = "MultiLanguageSelector";
                container.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell;
                _divMultiLanguageElementsContainer = container;

                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Builds the caption span. The same wrapper instance serves as its text, title and help
        /// text, so all three show the same caption.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (ReferenceEquals(_spnMultiLanguageChangeSpan, null))
            {
                StringValueWrapper text = new StringValueWrapper("Select editing language: ");

                // The constructor argument is a dotted key that places the element under the
                // evaluation scale include view; the select and its label use the same pattern.
                MVCViewSpan span = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnMultiLanguageChangeSpan");
                span.Controller = this;
                span.Id = "spnMultiLanguageChangeSpan";
                span.ParentElement = _divMultiLanguageElementsContainer;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                _spnMultiLanguageChangeSpan = span;

                // This runs only when the span's text is a format wrapper. Each format value
                // becomes an object with an empty Key and its value. A value without HasValue is
                // written as an empty string.
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // Example: format values "A" and one with no value give a list of two objects,
                    // with Values "A" and "". The list is serialized for HTML and stored in the
                    // data-sentencevalues attribute.
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the dropdown of data languages. Its options come from Model.MultiLanguages, and
        /// its value is bound to Model.MultiLanguageSelected.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (ReferenceEquals(_selMultiLanguageSelect, null))
            {
                StringValueWrapper helpText = new StringValueWrapper("");

                MVCViewSelect select = new MVCViewSelect("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selMultiLanguageSelect");
                select.Controller = this;
                select.Id = "selMultiLanguageSelect";
                // Id and Name are the same string, and the node identifier below uses it too, so
                // all three names agree.
                select.Name = "selMultiLanguageSelect";
                // The value node is a lambda, so Model is read each time the node is needed, not
                // just once here.
                select.ValueNode = () => Model.MultiLanguageSelected;
                // Unit parses "100" with no unit suffix as 100 pixels.
                select.Width = new Unit("100");
                select.ParentElement = _divMultiLanguageElementsContainer;
                select.HelpText = helpText;
                select.Title = helpText;
                select.LoadMSDropdownScript = false;
                select.DropDownOrientation = default(MVCViewEnumDropDownOrientation);
                // No default option is added, so the list holds only the model's languages.
                select.AddDefaultOption = false;

                // Each language node supplies both the shown text and the submitted value. An
                // option is Selected only when MultiLanguageSelected has a value equal to that
                // node's value. Example: selected "de" with items "en" and "de" marks only the
                // "de" option. With no selected value, no option is marked.
                MVCViewOptionCreator<StringValueNode> optionCreator = new MVCViewOptionCreator<StringValueNode>(
                    (StringValueNode itemMultiLanguageSelect) => new MVCViewOption((string)null)
                    {
                        Text = itemMultiLanguageSelect,
                        Value = itemMultiLanguageSelect,
                        Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                    });
                select.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, optionCreator);
                _selMultiLanguageSelect = select;

                // When the selection changes, the trigger posts the form by Ajax to the
                // MultiLanguageChange action of this controller's area and controller. BlockForm
                // is set and the form submit is not bypassed.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true
                });

                // The identifier wraps the selected-language node, takes the select's name, and is
                // attached back to that node as its NodeId. This links the model value to this
                // element.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                nodeIdentifier.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Data Language");

                // The label shows the same Label wrapper as the node identifier, so the label text
                // and the node's label stay the same.
                MVCViewLabel label = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selMultiLanguageSelect");
                label.Id = "MultiLanguageSelectLabel";
                label.Controller = this;
                label.Text = nodeIdentifier.Label;
                _selMultiLanguageSelect.AssociatedLabel = label;

                // The select is passed to GetServiceActionConfiguration together with the key of
                // the MultiLanguageChange action.
                GetServiceActionConfiguration(new string[] { "EvaluationScaleInclude.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Builds the row between the language picker and the content row, attached to the same
        /// nested table.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1SeparatorRowElement()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow, null))
            {
                MVCViewTableRow row = new MVCViewTableRow((string)null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trSeparatorRow";
                row.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1;
                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow = row;

                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow4Cell1Table1SeparatorRowSeparatorCellElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow.Cells.Add(_tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell);
            }
        }

        /// <summary>
        /// Builds the separator row's only cell, whose one child is a line break.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1SeparatorRowSeparatorCellElement()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell, null))
            {
                MVCViewTableCell cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell";
                cell.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow;
                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell = cell;

                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell.ChildElements.Add(_tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline);
            }
        }

        /// <summary>
        /// A leaf element with no children: it only gets its controller, its path-derived Id and
        /// its parent cell.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline, null))
            {
                MVCViewBreakline breakline = new MVCViewBreakline((string)null);
                breakline.Controller = this;
                breakline.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell_brkBreakline";
                breakline.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell;
                _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = breakline;
            }
        }

        /// <summary>
        /// Builds the content row of the nested table with a single cell.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1Row1Element()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrRow1, null))
            {
                MVCViewTableRow row = new MVCViewTableRow((string)null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trRow1";
                row.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1;
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1 = row;

                _tblRenderElementTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow4Cell1Table1Row1Cell1Element();
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1.Cells.Add(_tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the content cell, which spans three columns. It then builds and adds three
        /// fieldsets in a fixed order: scale details, intervals, then formula.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1Row1Cell1Element()
        {
            if (ReferenceEquals(_tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1, null))
            {
                MVCViewTableCell cell = new MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow4_tdCell1_tblTable1_trRow1_tdCell1";
                cell.ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrRow1;
                cell.ColumnSpan = new IntValueWrapper(3);
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1 = cell;

                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer is called just before its field is added, so the field is
                // set when Add reads it.
                InitializeScaleDetailsP2GenElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsScaleDetailsP2Gen);
                InitializeIntervalsRegionElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsIntervalsRegion);
                InitializeFormulaRegionElement();
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsFormulaRegion);
                _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}

/*
 * Lazily builds view elements for a form part: a "Data Language" select bound to
 * Model.MultiLanguageSelected, and a three-column table with a separator row plus a label, field
 * and validation row for the field name. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls return the same instance. A parent method assigns its
 * own field first and then calls each child initializer, because the child reads that field as its
 * ParentElement. The parent then adds the child to its Cells or ChildElements collection, and the
 * order of those calls sets the rendered order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies
{
    using AlneDex.Mvc.Community.Companies.Models;

    namespace Controllers.Generated
    {
        public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
        {
            /// <summary>
            /// Builds the select once. ValueNode is a lambda read when it is needed, while the
            /// options come from Model.MultiLanguages. Each option is marked Selected only when
            /// MultiLanguageSelected has a value equal to that option's value, so with no selection
            /// no option is marked, and AddDefaultOption false adds no blank entry.
            /// </summary>
            public virtual void InitializeMultiLanguageSelectElement()
            {
                if (_selMultiLanguageSelect == null)
                {
                    // One empty wrapper instance is shared by HelpText and Title.
                    var __StructureInstance = new StringValueWrapper("");
                    _selMultiLanguageSelect = new MVCViewSelect("Community.Companies.AddFieldsToFieldGroup.selMultiLanguageSelect") { Controller = this, Id = "selMultiLanguageSelect", Name = "selMultiLanguageSelect", ValueNode = (() => Model.MultiLanguageSelected), Width = new Unit("100"), ParentElement = _divMultiLanguageElementsContainer, HelpText = __StructureInstance, Title = __StructureInstance, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down, AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, itemMultiLanguageSelect => new MVCViewOption((string)null) { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) }) };
                    // Changing the selection posts back by Ajax to the MultiLanguageChange action
                    // of this controller's area and name. The form is submitted (BypassFormSubmit
                    // false) and blocked while the request runs.
                    _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true });
                    // The identifier is stored on the model node, so the node can be linked back
                    // to the element named selMultiLanguageSelect and its "Data Language" label.
                    var __StructureIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected) { Name = "selMultiLanguageSelect" };
                    Model.MultiLanguageSelected.NodeId = __StructureIdentifier;
                    __StructureIdentifier.Label = new StringValueWrapper("Data Language");
                    // The label reuses the identifier's Label wrapper, so both show the same text
                    // object.
                    MVCViewLabel __StructureLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = __StructureIdentifier.Label };
                    _selMultiLanguageSelect.AssociatedLabel = __StructureLabel;
                    // Applies the service action configuration registered under
                    // AddFieldsToFieldGroupSupport.MultiLanguageChange to this select.
                    GetServiceActionConfiguration(new[] { "AddFieldsToFieldGroupSupport.MultiLanguageChange" }, _selMultiLanguageSelect);
                }
            }

            /// <summary>
            /// IsVisible wraps a delegate, so Model.FieldInEdition.IsEnabled is read each time
            /// visibility is evaluated rather than once at creation. The row field is assigned
            /// before the cell initializer runs, so the cell gets this row as its parent.
            /// </summary>
            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowElement()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow == null)
                {
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trSeparatorRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.FieldInEdition.IsEnabled), ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable };
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow.Cells = new MVCViewTableCellCollection();
                    InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowSeparatorCellElement();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell);
                }
            }

            /// <summary>
            /// The separator cell spans 3 columns, matching the three cells that Row1 places in the
            /// same table, and holds a single line break.
            /// </summary>
            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowSeparatorCellElement()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell == null)
                {
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trSeparatorRow_tdSeparatorCell", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow, ColumnSpan = new IntValueWrapper(3) };
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowSeparatorCellBreaklineElement();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline);
                    // Assigns a new wrapper with the same span of 3 over the one set in the
                    // initializer.
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell.ColumnSpan = new IntValueWrapper(3);
                }
            }

            /// <summary>
            /// A leaf element with no children. Its parent is read from the separator cell field,
            /// which the cell initializer assigns before calling here.
            /// </summary>
            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowSeparatorCellBreaklineElement()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline == null)
                {
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trSeparatorRow_tdSeparatorCell_brkBreakline", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell };
                }
            }

            /// <summary>
            /// Builds cells 1 to 3 in order. Cell 1 must be created before cell 2 because the text
            /// box in cell 2 takes its AssociatedLabel from the label built in cell 1.
            /// </summary>
            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow1Element()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 == null)
                {
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow1", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable };
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell1Element();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1);
                    InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell2Element();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2);
                    InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell3Element();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3);
                }
            }

            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell1Element()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1 == null)
                {
                    // The "Label" CSS class marks the column holding the caption.
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 };
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFieldNameLabelElement();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1.ChildElements.Add(_lblFieldNameLabel);
                }
            }

            /// <summary>
            /// The text "Field Name" is one wrapper shared by Text, HelpText and Title.
            /// AssociatedElementId ties the label to the element whose Id is txtFieldName.
            /// </summary>
            public virtual void InitializeFieldNameLabelElement()
            {
                if (_lblFieldNameLabel == null)
                {
                    var __StructureInstance = new StringValueWrapper("Field Name");
                    _lblFieldNameLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblFieldNameLabel") { Controller = this, Id = "lblFieldNameLabel", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1, HelpText = __StructureInstance, Title = __StructureInstance, Text = __StructureInstance, AssociatedElementId = "txtFieldName" };
                    // This branch runs only when Text holds a StringFormatValueWrapper. Each
                    // format value is then written into a data-sentencevalues attribute as JSON.
                    if (_lblFieldNameLabel.Text is StringFormatValueWrapper __StructureStringFormat)
                    {
                        List<object> __StructureList = new List<object>();
                        foreach (IValueWrapper<string> __StructureWrapper in __StructureStringFormat.Values)
                        {
                            // An unset value becomes an empty string, and id is always empty. For
                            // example, values "A" and an unset wrapper give
                            // [{id:"",v:"A"},{id:"",v:""}].
                            __StructureList.Add(new { id = string.Empty, v = __StructureWrapper.HasValue ? __StructureWrapper.Value : string.Empty });
                        }
                        _lblFieldNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__StructureList);
                    }
                }
            }

            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell2Element()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2 == null)
                {
                    // The "Field" CSS class marks the input column. Its only child is the field
                    // name text box.
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 };
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFieldNameElement();
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2.ChildElements.Add(_txtFieldName);
                }
            }

            /// <summary>
            /// Creates the field name box once with a 100 character limit. The starting text is
            /// FieldName's value for the current culture, as returned by GetValueFromCulture(true).
            /// </summary>
            public virtual void InitializeFieldNameElement()
            {
                if (_txtFieldName == null)
                {
                    var __StructureInstance = new StringValueWrapper("");
                    // ValueNode is a lambda and is read later, but the Value initializer reads
                    // Model.FieldInEdition.Value.FieldName right away when it is set; otherwise
                    // the box starts empty, as the check below allows for its absence.
                    _txtFieldName = new MVCViewTextBox("Community.Companies.AddFieldsToFieldGroup.txtFieldName") { Controller = this, Id = "txtFieldName", Name = "txtFieldName", ValueNode = (() => Model.FieldInEdition.Value.FieldName), ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2, HelpText = __StructureInstance, Title = __StructureInstance, Value = new StringValueWrapper(Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.FieldName != null ? Model.FieldInEdition.Value.FieldName.GetValueFromCulture(true) : ""), MaxLength = 100 };
                    // This reads the label field as it is at this moment. It is non-null only if
                    // InitializeFieldNameLabelElement has already run, as Row1 ensures by building
                    // cell 1 first.
                    _txtFieldName.AssociatedLabel = _lblFieldNameLabel;
                    // The identifier is attached only when a field is in edition, its FieldName
                    // exists and that node is enabled. Otherwise the model node's NodeId is left
                    // as it was.
                    if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.FieldName != null && Model.FieldInEdition.Value.FieldName.IsEnabled)
                    {
                        // SentenceCode repeats the label's sentence key, so the node can be tied
                        // to the same caption text as lblFieldNameLabel.
                        var __StructureIdentifier = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.FieldName) { Name = "txtFieldName", Label = new StringValueWrapper("Field Name"), SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblFieldNameLabel") };
                        Model.FieldInEdition.Value.FieldName.NodeId = __StructureIdentifier;
                    }
                }
            }

            /// <summary>
            /// The validation cell is created with the "Validation" class and no child elements.
            /// Its Cells position is third, after the label and field cells.
            /// </summary>
            public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow1Cell3Element()
            {
                if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3 == null)
                {
                    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 };
                }
            }
        }
    }
}

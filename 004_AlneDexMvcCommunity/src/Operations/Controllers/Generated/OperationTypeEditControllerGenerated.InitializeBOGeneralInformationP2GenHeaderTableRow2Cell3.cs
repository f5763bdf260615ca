/*
 * Builds part of the operation type edit screen's view-element tree on demand. It completes the
 * last cell of header row 2, then builds header row 3 with a label cell, a text box cell and a
 * validation cell, then a configuration options field set whose tables nest down to a cell holding
 * the markets element. Each initializer creates its element only while the backing field is null,
 * sets Controller, Id, CSS class and ParentElement, then calls its children's initializers in
 * order and adds the resulting fields to its own collection. ParentElement is read from the
 * parent's field when the child is built, so a parent must assign its field before it calls its
 * children. The only model binding here is the text box over the edited operation type's
 * Description.
 */
using System;
using System.Collections.Generic;

using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Receiver.Services.Contracts.Model;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Providers;

// <summary>
// Aplication Community v1.0.0.0
// Layer Mvc v1.0.0.0
// </summary>
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModel>
    {
        /// <summary>
        /// Creates the third cell of header row 2 with CSS class "Validation" and no child
        /// elements; its ParentElement is null unless the row 2 field was assigned first.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell3Element()
        {
            // This null guard makes a repeat call a no-op, so the same cell instance stays in
            // whatever collection already holds it.
            if ((_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 == null))
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2
                };
            }
        }
        /// <summary>
        /// Builds header row 3 and fills it with three cells in order: the "Label" cell, the
        /// "Field" cell and the "Validation" cell, which is the order they are added to Cells.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Element()
        {
            if ((_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 == null))
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTable
                };
                // The collection is created after the row is stored in its field, so each cell
                // initializer called below finds this row as its ParentElement.
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.@Cells = new MVCViewTableCellCollection();
                InitializeBOGeneralInformationP2GenHeaderTableRow3Cell1Element();
                // Each Add comes after its initializer because the initializer is what fills the
                // field being added; the row's own null guard means this sequence runs once per
                // row instance.
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.@Cells.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1);
                InitializeBOGeneralInformationP2GenHeaderTableRow3Cell2Element();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.@Cells.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2);
                InitializeBOGeneralInformationP2GenHeaderTableRow3Cell3Element();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.@Cells.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3);
            }
        }
        /// <summary>
        /// First cell of row 3, CSS class "Label", whose only child is the description label.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell1Element()
        {
            if ((_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 == null))
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3
                };
                // Children are added only after the cell is assigned, so the label's ParentElement
                // points back to this cell.
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBusinessOperationTypeDescriptiGenElement();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.@ChildElements.Add(_lblBusinessOperationTypeDescriptiGen);
            }
        }
        /// <summary>
        /// Creates the description label with a sentence code key and a fixed English text used for
        /// help text, title and text alike.
        /// </summary>
        public virtual void InitializeBusinessOperationTypeDescriptiGenElement()
        {
            if ((_lblBusinessOperationTypeDescriptiGen == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // hold the same object.
                StringValueWrapper currentConstantWrapper123 = new StringValueWrapper("Business Operation Type Description");
                _lblBusinessOperationTypeDescriptiGen = new MVCViewLabel("Community.Operations.OperationTypeEdit.lblBusinessOperationTypeDescriptiGen")
                {
                    Controller = this,
                    Id = "lblBusinessOperationTypeDescriptiGen",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1,
                    HelpText = currentConstantWrapper123,
                    Title = currentConstantWrapper123,
                    Text = currentConstantWrapper123
                };
                // Only when the label's Text is a StringFormatValueWrapper are its format
                // arguments written to the element. Otherwise no data-sentencevalues attribute is
                // set.
                if ((_lblBusinessOperationTypeDescriptiGen.@Text is StringFormatValueWrapper))
                {
                    List<object> @SentenceValues = new List<object>();
                    StringFormatValueWrapper @currentStringFormatValueWrapper = (_lblBusinessOperationTypeDescriptiGen.@Text as StringFormatValueWrapper);
                    // Each format value becomes a pair with an empty first item and its value, or
                    // an empty string when HasValue is false. For values "A" and an empty wrapper
                    // the list is ("", "A") then ("", "").
                    foreach (IValueWrapper<string> currentStringValueWrapper in @currentStringFormatValueWrapper.@Values)
                    {
                        @SentenceValues.Add(new Tuple<string, string>(string.Empty, (currentStringValueWrapper.@HasValue ? @currentStringValueWrapper.@Value : string.Empty)));
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key of the label's Attributes.
                    _lblBusinessOperationTypeDescriptiGen.@Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@SentenceValues);
                }
            }
        }
        /// <summary>
        /// Second cell of row 3, CSS class "Field", whose only child is the description text box.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell2Element()
        {
            if ((_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 == null))
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3
                };
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionGenElement();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.@ChildElements.Add(_txtDescriptionGen);
            }
        }
        /// <summary>
        /// Creates the description text box, bound both by a lazy ValueNode delegate and by a Value
        /// computed once here, with a maximum length of 100.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if ((_txtDescriptionGen == null))
            {
                // The empty-string wrapper is shared by HelpText and Title.
                StringValueWrapper currentConstantWrapper124 = new StringValueWrapper("");
                // The lambda captures this local. Because the delegate runs each time it is
                // invoked, it returns whatever Description the model holds at that moment.
                OperationTypeEditControllerGenerated @this = this;
                _txtDescriptionGen = new MVCViewTextBox("Community.Operations.OperationTypeEdit.txtDescriptionGen")
                {
                    Controller = this,
                    Id = "txtDescriptionGen",
                    Name = "txtDescriptionGen",
                    ValueNode = (() =>
                    {
                        // This reads Model.OperationTypeToEdit.Value.Description afresh on every
                        // call and does not cache it.
                        return @this.Model.OperationTypeToEdit.Value.Description;
                    }),
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2,
                    HelpText = currentConstantWrapper124,
                    Title = currentConstantWrapper124,
                    Value = new StringValueWrapper(this.Model.OperationTypeToEdit.Value.Description.GetValueFromCulture(true)),
                    MaxLength = 100
                };
                // A node identifier is attached only when all three checks pass:
                // OperationTypeToEdit has a value, its Description is not null, and
                // Description.IsEnabled is true. In any other case Description's NodeId is left as
                // it was.
                if (((this.Model.OperationTypeToEdit.@HasValue && !object.ReferenceEquals(this.Model.OperationTypeToEdit.Value.Description, null)) && this.Model.OperationTypeToEdit.Value.Description.IsEnabled))
                {
                    // The identifier wraps the Description object and gets the text box's Name,
                    // "txtDescriptionGen". It is then stored on the Description itself, linking
                    // that model value to this control.
                    MVCViewElementNodeIdentifier @currentNodeId29 = new MVCViewElementNodeIdentifier(this.Model.OperationTypeToEdit.Value.Description);
                    @currentNodeId29.@Name = "txtDescriptionGen";
                    this.Model.OperationTypeToEdit.Value.Description.@NodeId = @currentNodeId29;
                }
            }
        }
        /// <summary>
        /// Third cell of row 3, CSS class "Validation", with no child elements.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell3Element()
        {
            if ((_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 == null))
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3
                };
            }
        }
        /// <summary>
        /// Creates the "Configuration Options" field set inside cell 1 of row 2 of the general
        /// information content table; that field must already be set for ParentElement to be
        /// non-null.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenElement()
        {
            if ((_fdsConfigurationOptionsP2Gen == null))
            {
                // One wrapper is shared by HelpText, Title and Legend. SentenceCode is a separate
                // key ending in ScreenElementHelpText.
                StringValueWrapper currentConstantWrapper125 = new StringValueWrapper("Configuration Options");
                _fdsConfigurationOptionsP2Gen = new MVCViewFieldSet("Community.Operations.OperationTypeEdit.fdsConfigurationOptionsP2Gen")
                {
                    Controller = this,
                    Id = "fdsConfigurationOptionsP2Gen",
                    ParentElement = _tblContentTableGeneralInformationAreaTrRow2TdCell1,
                    HelpText = currentConstantWrapper125,
                    Title = currentConstantWrapper125,
                    Legend = currentConstantWrapper125,
                    SentenceCode = "Community.Operations.OperationTypeEdit.fdsConfigurationOptionsP2Gen.ScreenElementHelpText"
                };
                // The only child is the header table, built after this field set is stored so the
                // table's ParentElement resolves to it.
                _fdsConfigurationOptionsP2Gen.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfigurationOptionsP2GenHeaderTableElement();
                _fdsConfigurationOptionsP2Gen.@ChildElements.Add(_fdsConfigurationOptionsP2GenTblHeaderTable);
            }
        }
        /// <summary>
        /// Creates the "Form" table of the configuration options field set and adds rows 1 and 2,
        /// in that order, to its ChildElements.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableElement()
        {
            if ((_fdsConfigurationOptionsP2GenTblHeaderTable == null))
            {
                _fdsConfigurationOptionsP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsConfigurationOptionsP2Gen
                };
                _fdsConfigurationOptionsP2GenTblHeaderTable.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfigurationOptionsP2GenHeaderTableRow1Element();
                _fdsConfigurationOptionsP2GenTblHeaderTable.@ChildElements.Add(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1);
                InitializeConfigurationOptionsP2GenHeaderTableRow2Element();
                _fdsConfigurationOptionsP2GenTblHeaderTable.@ChildElements.Add(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2);
            }
        }
        /// <summary>
        /// Row 1 of the configuration options table holds a single cell.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow1Element()
        {
            if ((_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 == null))
            {
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow1",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTable
                };
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.@Cells = new MVCViewTableCellCollection();
                InitializeConfigurationOptionsP2GenHeaderTableRow1Cell1Element();
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.@Cells.Add(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the single "Label" cell of row 1, spanning 3 columns, which hosts the markets
        /// selection field set.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow1Cell1Element()
        {
            if ((_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 == null))
            {
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMarketsSelectionTableElement();
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.@ChildElements.Add(_fdsMarketsSelectionTable);
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.@ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the "Markets Selection" field set inside the row 1 cell. Its help text, title
        /// and legend share one wrapper, and it has its own ScreenElementHelpText sentence code.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableElement()
        {
            if ((_fdsMarketsSelectionTable == null))
            {
                StringValueWrapper currentConstantWrapper126 = new StringValueWrapper("Markets Selection");
                _fdsMarketsSelectionTable = new MVCViewFieldSet("Community.Operations.OperationTypeEdit.fdsMarketsSelectionTable")
                {
                    Controller = this,
                    Id = "fdsMarketsSelectionTable",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = currentConstantWrapper126,
                    Title = currentConstantWrapper126,
                    Legend = currentConstantWrapper126,
                    SentenceCode = "Community.Operations.OperationTypeEdit.fdsMarketsSelectionTable.ScreenElementHelpText"
                };
                // The field set's only child is the markets table, created after this field is
                // assigned.
                _fdsMarketsSelectionTable.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMarketsSelectionTableMarketsTableElement();
                _fdsMarketsSelectionTable.@ChildElements.Add(_fdsMarketsSelectionTableTblMarketsTable);
            }
        }
        /// <summary>
        /// Creates the "Form" table inside the markets field set, with exactly one row.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableElement()
        {
            if ((_fdsMarketsSelectionTableTblMarketsTable == null))
            {
                _fdsMarketsSelectionTableTblMarketsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsMarketsSelectionTable_tblMarketsTable",
                    CssClass = "Form",
                    ParentElement = _fdsMarketsSelectionTable
                };
                _fdsMarketsSelectionTableTblMarketsTable.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMarketsSelectionTableMarketsTableRow1Element();
                _fdsMarketsSelectionTableTblMarketsTable.@ChildElements.Add(_fdsMarketsSelectionTableTblMarketsTableTrRow1);
            }
        }
        /// <summary>
        /// Creates the markets table's only row, which holds one cell.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableRow1Element()
        {
            if ((_fdsMarketsSelectionTableTblMarketsTableTrRow1 == null))
            {
                _fdsMarketsSelectionTableTblMarketsTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsMarketsSelectionTable_tblMarketsTable_trRow1",
                    ParentElement = _fdsMarketsSelectionTableTblMarketsTable
                };
                _fdsMarketsSelectionTableTblMarketsTableTrRow1.@Cells = new MVCViewTableCellCollection();
                InitializeMarketsSelectionTableMarketsTableRow1Cell1Element();
                _fdsMarketsSelectionTableTblMarketsTableTrRow1.@Cells.Add(_fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the row's single "Label" cell, spanning 3 columns. Its only child is the
        /// _arlMarkets element produced by InitializeMarketsElement.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableRow1Cell1Element()
        {
            if ((_fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 == null))
            {
                _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMarketsSelectionTable_tblMarketsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsMarketsSelectionTableTblMarketsTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.@ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeMarketsElement must assign _arlMarkets before the Add below, since the
                // field's current value is what gets added.
                InitializeMarketsElement();
                _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.@ChildElements.Add(_arlMarkets);
                _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.@ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}

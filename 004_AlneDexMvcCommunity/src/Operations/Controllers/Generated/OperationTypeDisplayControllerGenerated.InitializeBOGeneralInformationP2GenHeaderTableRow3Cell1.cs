/*
 * Builds, on first request, part of the view-element tree for the operation type display screen:
 * the three cells of row 3 of the general-information header table, and the configuration-options
 * fieldset down through its header table and the markets-selection fieldset to the cell that holds
 * the markets element. Each Initialize method checks its backing field and does nothing if it is
 * already set; otherwise it creates the element, points Controller at this controller, sets Id,
 * CSS class and parent, then calls the child's initializer and adds the child to its collection. A
 * parent's field is assigned before its children are initialized, because each child copies that
 * field into ParentElement. If a child initializer runs first on its own, it keeps whatever the
 * parent field held at that moment, since the null guard stops it being built again.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System.Web;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Web.Mvc;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class OperationTypeDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of header row 3 and hangs the description label inside it, so
        /// after one call both the cell field and the label field are set.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell1Element()
        {
            // The null guard makes repeat calls cheap and keeps element identity stable, so
            // collections that already hold this cell never see a second instance.
            if((this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 == null))
            {
                // Structural elements such as cells, rows and tables get null here, while labels,
                // text boxes and fieldsets get a dotted key ending in their own Id.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.Controller = this;
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell1";
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.CssClass = "Label";
                // The row field is read, not created, here; when this method is called before the
                // row initializer has set it, ParentElement stays null for the life of the cell.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3;
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned above, so the label's ParentElement, which
                // reads that field, gets this cell rather than null.
                this.InitializeBusinessOperationTypeDescriptiGenElement();
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblBusinessOperationTypeDescriptiGen);
            }
            return;
        }

        /// <summary>
        /// Creates the caption label for the description field, using the same fixed English string
        /// for help text, title and text.
        /// </summary>
        public virtual void InitializeBusinessOperationTypeDescriptiGenElement()
        {
            if((this._lblBusinessOperationTypeDescriptiGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three report
                // the same value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation Type Description");
                this._lblBusinessOperationTypeDescriptiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Operations.OperationTypeDisplay.lblBusinessOperationTypeDescriptiGen");
                this._lblBusinessOperationTypeDescriptiGen.Controller = this;
                this._lblBusinessOperationTypeDescriptiGen.Id = "lblBusinessOperationTypeDescriptiGen";
                this._lblBusinessOperationTypeDescriptiGen.ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1;
                this._lblBusinessOperationTypeDescriptiGen.HelpText = tmpStringValueWrapper;
                this._lblBusinessOperationTypeDescriptiGen.Title = tmpStringValueWrapper;
                this._lblBusinessOperationTypeDescriptiGen.Text = tmpStringValueWrapper;
                // The block runs only when Text is a StringFormatValueWrapper; it then exposes the
                // format arguments to the client as a data attribute.
                if((this._lblBusinessOperationTypeDescriptiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> tmpTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpSentenceText = (this._lblBusinessOperationTypeDescriptiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one entry, in the order Values yields them, so the
                    // attribute's array lines up position by position with the placeholders.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpValue in tmpSentenceText.Values)
                    {
                        // Code is always empty, and a value without HasValue is sent as an empty
                        // string; for example, two values, "A" and one with no value, serialize as
                        // two objects whose values are "A" and "".
                        tmpTextValues.Add(
                                    new
                                    {
                                        code = string.Empty,
                                        value = (tmpValue.HasValue ? tmpValue.Value : string.Empty)
                                    });
                    }
                    // With no format values the list is empty, and an empty list is still
                    // serialized and written to the attribute.
                    this._lblBusinessOperationTypeDescriptiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tmpTextValues);
                }
            }
            return;
        }

        /// <summary>
        /// Builds the field cell of header row 3 and places the description text box in it; the
        /// cell's CSS class "Field" sets it apart from the "Label" and "Validation" cells of the
        /// same row.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell2Element()
        {
            if((this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 == null))
            {
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.Controller = this;
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell2";
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.CssClass = "Field";
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3;
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already set, so the text box created next takes this cell as
                // its parent.
                this.InitializeDescriptionGenElement();
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(this._txtDescriptionGen);
            }
            return;
        }

        /// <summary>
        /// Creates the text box bound to the Description node of the displayed operation type,
        /// gives it its starting text, and tags the model node with the control's name when the
        /// node is enabled.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if((this._txtDescriptionGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                OperationTypeDisplayControllerGenerated tmpController = this;
                // The control is built in a local and only stored in the field further down, so
                // the field stays null, and the guard above keeps letting creation through, until
                // Id, binding, value and length are all set.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tmpInitializedControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Operations.OperationTypeDisplay.txtDescriptionGen");
                tmpInitializedControl.Controller = this;
                tmpInitializedControl.Id = "txtDescriptionGen";
                tmpInitializedControl.Name = "txtDescriptionGen";
                // The lambda is stored and evaluated later, not now; when it runs it reads Value
                // directly, with no HasValue or null check.
                tmpInitializedControl.ValueNode = () => this.Model.OperationTypeToDisplay.Value.Description;
                tmpInitializedControl.ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2;
                tmpInitializedControl.HelpText = tmpStringValueWrapper;
                tmpInitializedControl.Title = tmpStringValueWrapper;
                // Unlike ValueNode, the initial Value is read right away, so it checks HasValue and
                // Description itself and falls back to an empty string when either is missing.
                tmpInitializedControl.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.OperationTypeToDisplay.HasValue && (this.Model.OperationTypeToDisplay.Value.Description != null)) ? this.Model.OperationTypeToDisplay.Value.Description.GetValueFromCulture(true) : string.Empty));
                // Input is capped at 300 characters for this control.
                tmpInitializedControl.MaxLength = 300;
                // From here on the null guard skips creation, so later calls leave the control,
                // and any NodeId set below, as they are.
                tmpController._txtDescriptionGen = tmpInitializedControl;
                // The identifier is attached only when a value exists, Description is non-null and
                // IsEnabled is true; otherwise the node keeps its existing NodeId.
                if ((
                            (this.Model.OperationTypeToDisplay.HasValue 
                            && (this.Model.OperationTypeToDisplay.Value.Description != null)) 
                            && this.Model.OperationTypeToDisplay.Value.Description.IsEnabled))
                {
                    // The identifier wraps the Description node itself and is named after the
                    // control, linking that model node to "txtDescriptionGen".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OperationTypeToDisplay.Value.Description);
                    tmpNodeIdentifier.Name = "txtDescriptionGen";
                    this.Model.OperationTypeToDisplay.Value.Description.NodeId = tmpNodeIdentifier;
                }
            }
            return;
        }

        /// <summary>
        /// Builds the validation cell of header row 3; unlike the other two cells it gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Cell3Element()
        {
            if((this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 == null))
            {
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3.Controller = this;
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3.Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3_tdCell3";
                // The three cells of row 3 carry the classes "Label", "Field" and "Validation", in
                // that order.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3.CssClass = "Validation";
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3.ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3;
            }
            return;
        }

        /// <summary>
        /// Creates the "Configuration Options" fieldset and, through its header table, the whole
        /// subtree down to the markets cell.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenElement()
        {
            if((this._fdsConfigurationOptionsP2Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Options");
                this._fdsConfigurationOptionsP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Operations.OperationTypeDisplay.fdsConfigurationOptionsP2Gen");
                this._fdsConfigurationOptionsP2Gen.Controller = this;
                this._fdsConfigurationOptionsP2Gen.Id = "fdsConfigurationOptionsP2Gen";
                // The parent field belongs to the general-information content table and is only
                // read here, so it must already be set for this fieldset to get a parent.
                this._fdsConfigurationOptionsP2Gen.ParentElement = this._tblContentTableGeneralInformationAreaTrRow2TdCell1;
                this._fdsConfigurationOptionsP2Gen.HelpText = tmpStringValueWrapper;
                this._fdsConfigurationOptionsP2Gen.Title = tmpStringValueWrapper;
                // Legend, title and help text share one wrapper, while SentenceCode holds a
                // separate key formed from the fieldset's key plus ".ScreenElementHelpText".
                this._fdsConfigurationOptionsP2Gen.Legend = tmpStringValueWrapper;
                this._fdsConfigurationOptionsP2Gen.SentenceCode = "Community.Operations.OperationTypeDisplay.fdsConfigurationOptionsP2Gen.ScreenElementHelpText";
                this._fdsConfigurationOptionsP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The header table is created only after the fieldset field is assigned, so the
                // table's ParentElement points at this fieldset.
                this.InitializeConfigurationOptionsP2GenHeaderTableElement();
                this._fdsConfigurationOptionsP2Gen.ChildElements.Add(this._fdsConfigurationOptionsP2GenTblHeaderTable);
            }
            return;
        }

        /// <summary>
        /// Creates the fieldset's header table with two rows; the order of the two Add calls fixes
        /// row order, row 1 before row 2.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableElement()
        {
            if((this._fdsConfigurationOptionsP2GenTblHeaderTable == null))
            {
                this._fdsConfigurationOptionsP2GenTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsConfigurationOptionsP2GenTblHeaderTable.Controller = this;
                this._fdsConfigurationOptionsP2GenTblHeaderTable.Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable";
                this._fdsConfigurationOptionsP2GenTblHeaderTable.CssClass = "Form";
                this._fdsConfigurationOptionsP2GenTblHeaderTable.ParentElement = this._fdsConfigurationOptionsP2Gen;
                this._fdsConfigurationOptionsP2GenTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row is initialized right before it is added, so the Add call receives an
                // assigned field, provided the row initializer sets it.
                this.InitializeConfigurationOptionsP2GenHeaderTableRow1Element();
                this._fdsConfigurationOptionsP2GenTblHeaderTable.ChildElements.Add(this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1);
                // Row 2 is set up by its own initializer, called here, and is added second.
                this.InitializeConfigurationOptionsP2GenHeaderTableRow2Element();
                this._fdsConfigurationOptionsP2GenTblHeaderTable.ChildElements.Add(this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2);
            }
            return;
        }

        /// <summary>
        /// Creates row 1 of the configuration header table with a single cell.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow1Element()
        {
            if((this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 == null))
            {
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.Controller = this;
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow1";
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTable;
                // Rows hold their cells in a Cells collection, not in ChildElements as tables,
                // fieldsets and cells do.
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeConfigurationOptionsP2GenHeaderTableRow1Cell1Element();
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1);
            }
            return;
        }

        /// <summary>
        /// Creates the one cell of configuration row 1 and puts the markets-selection fieldset
        /// inside it.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow1Cell1Element()
        {
            if((this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 == null))
            {
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow1_tdCell1";
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1;
                // A span of 3 lets this single cell cover the width of the three-cell Label, Field
                // and Validation layout used by other rows.
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is set before this call, so the markets fieldset takes this cell
                // as its parent.
                this.InitializeMarketsSelectionTableElement();
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._fdsMarketsSelectionTable);
                this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
            return;
        }

        /// <summary>
        /// Creates the "Markets Selection" fieldset nested inside the configuration row 1 cell,
        /// with its own markets table as the only child.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableElement()
        {
            if((this._fdsMarketsSelectionTable == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Markets Selection");
                // Like the configuration fieldset, it takes a dotted key ending in its Id and gets
                // a matching SentenceCode.
                this._fdsMarketsSelectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Operations.OperationTypeDisplay.fdsMarketsSelectionTable");
                this._fdsMarketsSelectionTable.Controller = this;
                this._fdsMarketsSelectionTable.Id = "fdsMarketsSelectionTable";
                this._fdsMarketsSelectionTable.ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1;
                this._fdsMarketsSelectionTable.HelpText = tmpStringValueWrapper;
                this._fdsMarketsSelectionTable.Title = tmpStringValueWrapper;
                this._fdsMarketsSelectionTable.Legend = tmpStringValueWrapper;
                this._fdsMarketsSelectionTable.SentenceCode = "Community.Operations.OperationTypeDisplay.fdsMarketsSelectionTable.ScreenElementHelpText";
                this._fdsMarketsSelectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The nested table is initialized after this fieldset's field is assigned so its
                // ParentElement resolves to this fieldset.
                this.InitializeMarketsSelectionTableMarketsTableElement();
                this._fdsMarketsSelectionTable.ChildElements.Add(this._fdsMarketsSelectionTableTblMarketsTable);
            }
            return;
        }

        /// <summary>
        /// Creates the table inside the markets fieldset, styled "Form" like the configuration
        /// header table, with a single row.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableElement()
        {
            if((this._fdsMarketsSelectionTableTblMarketsTable == null))
            {
                this._fdsMarketsSelectionTableTblMarketsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsMarketsSelectionTableTblMarketsTable.Controller = this;
                this._fdsMarketsSelectionTableTblMarketsTable.Id = "fdsMarketsSelectionTable_tblMarketsTable";
                this._fdsMarketsSelectionTableTblMarketsTable.CssClass = "Form";
                this._fdsMarketsSelectionTableTblMarketsTable.ParentElement = this._fdsMarketsSelectionTable;
                this._fdsMarketsSelectionTableTblMarketsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketsSelectionTableMarketsTableRow1Element();
                this._fdsMarketsSelectionTableTblMarketsTable.ChildElements.Add(this._fdsMarketsSelectionTableTblMarketsTableTrRow1);
            }
            return;
        }

        /// <summary>
        /// Creates row 1 of the markets table, whose Cells collection receives exactly one cell.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableRow1Element()
        {
            if((this._fdsMarketsSelectionTableTblMarketsTableTrRow1 == null))
            {
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1.Controller = this;
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1.Id = "fdsMarketsSelectionTable_tblMarketsTable_trRow1";
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1.ParentElement = this._fdsMarketsSelectionTableTblMarketsTable;
                // A new collection is assigned only on first creation, so repeated calls never
                // drop cells already added.
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMarketsSelectionTableMarketsTableRow1Cell1Element();
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1.Cells.Add(this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1);
            }
            return;
        }

        /// <summary>
        /// Creates the one cell of the markets row, spanning three columns, and places the markets
        /// element in it.
        /// </summary>
        public virtual void InitializeMarketsSelectionTableMarketsTableRow1Cell1Element()
        {
            if((this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 == null))
            {
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.Controller = this;
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.Id = "fdsMarketsSelectionTable_tblMarketsTable_trRow1_tdCell1";
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.CssClass = "Label";
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.ParentElement = this._fdsMarketsSelectionTableTblMarketsTableTrRow1;
                // Same span as the configuration row 1 cell, so the markets element gets the full
                // width of a three-cell row.
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The markets element is built by its own initializer and added as this cell's
                // only child.
                this.InitializeMarketsElement();
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.ChildElements.Add(this._arlMarkets);
                this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
            return;
        }
    }
}

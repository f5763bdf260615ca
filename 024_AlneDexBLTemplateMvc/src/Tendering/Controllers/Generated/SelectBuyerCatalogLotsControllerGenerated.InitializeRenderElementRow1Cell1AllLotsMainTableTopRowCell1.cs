/*
 * Builds, on first demand, one branch of the screen's view-element tree: a fieldset placed in the
 * first cell of a lots table's top row, holding a two-row search table with a label, a text box,
 * an empty validation cell and a cell wrapping a button div. Every Initialize method follows the
 * same pattern: if its backing field is null, it creates the element, sets Controller, Id and
 * ParentElement, then calls each child's initializer and adds that child's field to its own
 * collection. Calling the top method therefore builds the whole subtree depth-first. Because each
 * field is assigned before any child initializer runs, a child can read its parent from the field.
 * Once a field is set, a later call to its method does nothing, so repeated calls never add a
 * child twice.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MVCBase.Context;
    using Fenlalio.CommonLibrary.MVCBase.Models;
    using Fenlalio.CommonLibrary.MVCControllers;
    using Fenlalio.CommonLibrary.MVCControllerEntryPointMapping;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.DataField;
    using Fenlalio.CommonLibrary.Services.DataType;
    using Fenlalio.CommonLibrary.Services.Dto;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.Dto.Mvc;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
    {
        /// <summary>
        /// Entry point for this branch; it builds the cell, then, through the calls below, the
        /// fieldset and everything under it, in that order.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableTopRowCell1Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its children untouched instead of appending the fieldset again.
            if ((this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1 = new MVCViewTableCell();
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trTopRow_tdCell1";
                // Links to whatever the top-row field holds at this moment; this method does not
                // create that row, so the row should be initialized first if the parent link is to
                // be non-null.
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRow;
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add on the next line, or a null field
                // would be added; it also reads this cell's field as its own parent, which is why
                // the field was assigned above.
                this.InitializeSearchRegionP2GenElement();
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegionP2Gen);
            }
        }

        public virtual void InitializeSearchRegionP2GenElement()
        {
            if ((this._fdsSearchRegionP2Gen == null))
            {
                // A single wrapper instance serves as help text, title and legend, so all three
                // show the same caption.
                StringValueWrapper dTestVar732199f12df34113abf3b890b889f107val0 = new StringValueWrapper("Search for Buyer Catalogs");
                // The fieldset is constructed with a dotted key built from business line, screen
                // and element id, while SentenceCode below appends a ScreenElementHelpText suffix
                // to the same key.
                this._fdsSearchRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSearchRegionP2Gen");
                this._fdsSearchRegionP2Gen.Controller = this;
                this._fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
                this._fdsSearchRegionP2Gen.ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrTopRowTdCell1;
                this._fdsSearchRegionP2Gen.HelpText = dTestVar732199f12df34113abf3b890b889f107val0;
                this._fdsSearchRegionP2Gen.Title = dTestVar732199f12df34113abf3b890b889f107val0;
                this._fdsSearchRegionP2Gen.Legend = dTestVar732199f12df34113abf3b890b889f107val0;
                this._fdsSearchRegionP2Gen.SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSearchRegionP2Gen.ScreenElementHelpText";
                this._fdsSearchRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableElement();
                this._fdsSearchRegionP2Gen.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTable);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTable == null))
            {
                // The search table carries the Form CSS class; its cells below use Label, Field
                // and Validation classes to mark their roles.
                this._fdsSearchRegionP2GenTblSearchTable = new MVCViewTable();
                this._fdsSearchRegionP2GenTblSearchTable.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
                this._fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
                this._fdsSearchRegionP2GenTblSearchTable.ParentElement = this._fdsSearchRegionP2Gen;
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in call order, so row 1 (label, input, validation) precedes row 2
                // (buttons) in ChildElements.
                this.InitializeSearchRegionP2GenSearchTableRow1Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1);
                this.InitializeSearchRegionP2GenSearchTableRow2Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                // Table rows keep their cells in a Cells collection of type
                // MVCViewTableCellCollection rather than in ChildElements, unlike the other
                // containers here.
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells are added as cell 1, cell 2, cell 3, giving the row three columns; row 2's
                // single cell spans three columns to match.
                this.InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before being added, so the cell never holds a null child.
                this.InitializeSearchForGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchForGen);
            }
        }

        public virtual void InitializeSearchForGenElement()
        {
            if ((this._lblSearchForGen == null))
            {
                // The label's text, title and help text all share this one wrapper.
                StringValueWrapper dTestVar732199f12df34113abf3b890b889f107val1 = new StringValueWrapper("Search for");
                this._lblSearchForGen = new MVCViewLabel("BusinessLine.Tendering.SelectBuyerCatalogLots.lblSearchForGen");
                this._lblSearchForGen.Controller = this;
                this._lblSearchForGen.Id = "lblSearchForGen";
                this._lblSearchForGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
                this._lblSearchForGen.HelpText = dTestVar732199f12df34113abf3b890b889f107val1;
                this._lblSearchForGen.Title = dTestVar732199f12df34113abf3b890b889f107val1;
                this._lblSearchForGen.Text = dTestVar732199f12df34113abf3b890b889f107val1;
                // The block runs only when Text holds a StringFormatValueWrapper; with the wrapper
                // assigned just above, whether it runs depends on that wrapper's runtime type.
                if ((this._lblSearchForGen.Text is StringFormatValueWrapper))
                {
                    List<object> dTestVar732199f12df34113abf3b890b889f107valSentenceValuesList1 = new List<object>();
                    StringFormatValueWrapper dTestVar732199f12df34113abf3b890b889f107valSentenceValues1 = (this._lblSearchForGen.Text as StringFormatValueWrapper);
                    // Each entry in Values becomes one anonymous object with an empty textresource
                    // and a parameters value. Entries without a value contribute an empty string,
                    // so the list keeps one item per entry and positions stay aligned.
                    foreach (IValueWrapper<string> dTestVar732199f12df34113abf3b890b889f107valSentenceValuesListEntry1 in dTestVar732199f12df34113abf3b890b889f107valSentenceValues1.Values)
                    {
                        // Example: Values holding "Lot" and one entry with HasValue false produce
                        // [{textresource:"", parameters:"Lot"}, {textresource:"", parameters:""}].
                        dTestVar732199f12df34113abf3b890b889f107valSentenceValuesList1.Add(new {
                                    textresource = string.Empty,
                                    parameters = (dTestVar732199f12df34113abf3b890b889f107valSentenceValuesListEntry1.HasValue ? dTestVar732199f12df34113abf3b890b889f107valSentenceValuesListEntry1.Value : string.Empty)});
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored in the data-sentencevalues attribute of the label's rendered element.
                    this._lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dTestVar732199f12df34113abf3b890b889f107valSentenceValuesList1);
                }
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputTextElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtInputText);
            }
        }

        public virtual void InitializeInputTextElement()
        {
            if ((this._txtInputText == null))
            {
                // The text box gets an empty wrapper for help text and title, so it has no tooltip
                // text of its own.
                StringValueWrapper dTestVar732199f12df34113abf3b890b889f107val2 = new StringValueWrapper("");
                this._txtInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectBuyerCatalogLots.txtInputText");
                this._txtInputText.Controller = this;
                this._txtInputText.Id = "txtInputText";
                // The text box is the only element in this branch given a Name, set equal to its
                // Id.
                this._txtInputText.Name = "txtInputText";
                this._txtInputText.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
                this._txtInputText.HelpText = dTestVar732199f12df34113abf3b890b889f107val2;
                this._txtInputText.Title = dTestVar732199f12df34113abf3b890b889f107val2;
                // Adds a MVCViewElementFormEnterKeyPressedTrigger to OnKeyPress, pointing at the
                // id that GetId returns for btnSearchGen, the button placed in row 2's button div.
                // The id is resolved when this line runs, not when the key is pressed.
                this._txtInputText.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchGen")));
            }
        }

        /// <summary>
        /// Cell 3 is created with only a Validation class and no child collection, so it stays an
        /// empty cell in the row.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
            }
        }

        /// <summary>
        /// Row 2 holds a single cell named Cell2; there is no Cell1 or Cell3 in this row.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2 == null))
            {
                // Like row 1, this row is linked to the search table as parent and adds its cell
                // only after the cell's initializer has run.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2;
                // A span of 3 makes this one cell as wide as row 1's three cells together.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                // The button div is added as the only child of this spanning cell.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null))
            {
                // Groups the buttons in a div with the VortalButtonLine CSS class inside the
                // spanning cell.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "VortalButtonLine";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeSearchGenElement fills _btnSearchGen, which is then added as the div's
                // only child; its id is the one the text box trigger refers to.
                this.InitializeSearchGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearchGen);
            }
        }
    }
}

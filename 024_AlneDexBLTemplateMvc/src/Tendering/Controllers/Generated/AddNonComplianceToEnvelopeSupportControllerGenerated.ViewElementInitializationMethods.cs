/*
 * Builds, on demand, part of the element tree for the add-non-compliance-to-envelope screen: a top
 * row of the main table, its cell, a fieldset, the search table inside it, and that table's first
 * row with a label cell and a field cell. Each initializer does nothing if its backing field is
 * already set; otherwise it creates the element and gives it this controller, an Id and a parent
 * read from the parent's field. It then stores the element in its own field, creates an empty
 * child collection, calls the child's initializer and adds the child's field to that collection.
 * Because the field is stored before the child is built, each child sees its parent as already
 * set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel> {
        
        
        #region View Element Initialization Methods

        #region ViewElement RenderElementMainTable
        /// <summary>
        /// Builds the top row and its single cell. ParentElement is read from
        /// _tblRenderElementTrRow1TdCell1TblMainTable when this runs, so that field must be
        /// assigned first or the row gets a null parent. Rows keep children in Cells, while cells,
        /// fieldsets and tables use ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement() {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                // Rows, cells and tables pass null to the constructor; the fieldset and the label
                // instead pass a dotted key made from the screen path and the element id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                newViewElement.Controller = this;
                newViewElement.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
                newViewElement.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
                @this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = newViewElement;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the one cell of the top row, which holds only the fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element() {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                newViewElement.Controller = this;
                newViewElement.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                newViewElement.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
                @this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = newViewElement;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the whole fieldset subtree before the Add below, so the cell receives a
                // fully populated fieldset.
                this.InitializeSearchRegion1P2GenElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegion1P2Gen);
            }
        }
        
        /// <summary>
        /// Builds the fieldset that frames the search table and carries the screen's caption.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenElement() {
            if ((this._fdsSearchRegion1P2Gen == null)) {
                // One wrapper object is assigned to HelpText, Title and Legend, so all three refer
                // to the same instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add non-compliance to envelope");
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.AddNonComplianceToEnvelope.fdsSearchRegion1P2Gen");
                newViewElement.Controller = this;
                newViewElement.Id = "fdsSearchRegion1P2Gen";
                newViewElement.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                newViewElement.HelpText = commonStringValue;
                newViewElement.Title = commonStringValue;
                newViewElement.Legend = commonStringValue;
                // The sentence code is the constructor key with ".ScreenElementHelpText" appended.
                newViewElement.SentenceCode = "BusinessLine.Tendering.AddNonComplianceToEnvelope.fdsSearchRegion1P2Gen.ScreenElementHelpText";
                @this._fdsSearchRegion1P2Gen = newViewElement;
                this._fdsSearchRegion1P2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegion1P2GenSearchTableElement();
                this._fdsSearchRegion1P2Gen.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTable);
            }
        }
        
        /// <summary>
        /// Builds the search table with CSS class "Form" and three rows. Each row's initializer
        /// runs just before its Add, and the Add order sets the row order: first row, then the
        /// other-non-compliance row, then the third row.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableElement() {
            if ((this._fdsSearchRegion1P2GenTblSearchTable == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                newViewElement.Controller = this;
                newViewElement.Id = "fdsSearchRegion1P2Gen_tblSearchTable";
                newViewElement.CssClass = "Form";
                newViewElement.ParentElement = this._fdsSearchRegion1P2Gen;
                @this._fdsSearchRegion1P2GenTblSearchTable = newViewElement;
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegion1P2GenSearchTableRow1Element();
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1);
                // The middle row's initializer and field do not follow the naming used for the
                // first and third rows, so look for it under _trOtherNonComplianceRow.
                this.InitializeOtherNonComplianceRowElement();
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(this._trOtherNonComplianceRow);
                this.InitializeSearchRegion1P2GenSearchTableRow3Element();
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow3);
            }
        }
        
        /// <summary>
        /// Builds the first search row with three cells, added in the order Cell1, Cell2, Cell3.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Element() {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1 == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                newViewElement.Controller = this;
                newViewElement.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1";
                newViewElement.ParentElement = this._fdsSearchRegion1P2GenTblSearchTable;
                @this._fdsSearchRegion1P2GenTblSearchTableTrRow1 = newViewElement;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of the first row, styled "Label", which holds the non-compliance
        /// type label.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell1Element()  {
            
            #region Create Instance
            
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                newViewElement.Controller = this;
                newViewElement.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell1";
                newViewElement.CssClass = "Label";
                newViewElement.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1;
                @this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = newViewElement;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeNoncomplianceTypeGenElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblNoncomplianceTypeGen);
            }
            #endregion
        }
        
        /// <summary>
        /// Builds the "Non-compliance type" label. As on the fieldset, a single wrapper instance
        /// supplies HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeNoncomplianceTypeGenElement() {
            if ((this._lblNoncomplianceTypeGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Non-compliance type");
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                // These two locals are declared without a value and are used only inside the
                // branch below.
                System.Collections.Generic.List<object> sentenceParameters;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AddNonComplianceToEnvelope.lblNoncomplianceTypeGen");
                newViewElement.Controller = this;
                newViewElement.Id = "lblNoncomplianceTypeGen";
                newViewElement.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
                newViewElement.HelpText = commonStringValue;
                newViewElement.Title = commonStringValue;
                newViewElement.Text = commonStringValue;
                // Points the label at the id "selNonComplianceType". This matches the name of the
                // field, _selNonComplianceType, that the second cell adds.
                newViewElement.AssociatedElementId = "selNonComplianceType";
                @this._lblNoncomplianceTypeGen = newViewElement;
                // Sentence parameters are produced only when Text holds a
                // StringFormatValueWrapper. Here Text was just given a StringValueWrapper, so
                // whether this branch runs depends on that object's runtime type.
                if ((this._lblNoncomplianceTypeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    sentenceParameters = new System.Collections.Generic.List<object>();
                    stringFormat = (this._lblNoncomplianceTypeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an anonymous object with an empty Id and the
                    // wrapped value. A value whose HasValue is false gives an empty string. For
                    // example, values "A" and an unset one yield
                    // [{Id:"",Value:"A"},{Id:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatIterator in stringFormat.Values) {
                        sentenceParameters.Add(new {
                                Id = string.Empty,
                                Value = (stringFormatIterator.HasValue ? stringFormatIterator.Value : string.Empty)});
                    }
                    // The list is serialized with JsonHelper into the data-sentencevalues
                    // attribute. Its entries keep the order of stringFormat.Values.
                    this._lblNoncomplianceTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceParameters);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the first row, styled "Field", which holds the non-compliance
        /// type select element.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell2Element()  {
            
            #region Create Instance
            
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 == null)) {
                AddNonComplianceToEnvelopeSupportControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                newViewElement.Controller = this;
                newViewElement.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell2";
                newViewElement.CssClass = "Field";
                newViewElement.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1;
                @this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = newViewElement;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The select is built before it is added, following the same pattern as the label
                // cell.
                this.InitializeNonComplianceTypeElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._selNonComplianceType);
            }
            #endregion
        }
        
        #endregion // ENDOF: RenderElementMainTable
        
        #endregion // ENDOF: View Element Initialization Methods
    }
}

/*
 * Builds part of the controller's view element tree on demand: a table with CSS class "Content"
 * under _fdsRowCellFieldSet1P2Gen, whose first row pairs a bold "Signature Type:" label with a
 * span bound to Model.SignatureInformationType, and whose second row starts with a label cell
 * holding _spnSignatureDateUTCGen. Each Initialize method works the same way: it checks its
 * backing field for null, creates the element, sets Controller, Id and ParentElement, stores the
 * element in the field, and then creates its child collection and calls the child initializers. A
 * child is attached by reading the field its initializer just set, so each initializer must run
 * before its matching Add. A parent must also be stored before its children are built, because
 * each child reads the parent's field as its ParentElement. Once a field is set, later calls leave
 * that element and its children unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Routing;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;
    using AlneDex.BLTemplate.Mvc;
    using Fenlalio.CommonLibrary.Enumerations;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
    {
        
        /// <summary>
        /// Creates the table and its five rows in a fixed order, so the rows are added at indexes 0
        /// to 4 in their numbered order.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableElement()
        {
            // This null guard makes the method run only once per controller. On a second call,
            // nothing is rebuilt and no rows are added again, which prevents duplicate children.
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable == null))
            {
                // @this is the same reference as this. It is used only for the assignment that
                // stores the new element in its field.
                DigitalSignatureSupportControllerGenerated @this = this;
                // The table is constructed with a null argument, unlike the label span further
                // down, which gets a dotted string key.
                MVCViewTable rowCellFieldSet1P2GenRow3Cell1FieldSetTable = new MVCViewTable(null);
                rowCellFieldSet1P2GenRow3Cell1FieldSetTable.Controller = ((MVCControllerBase)(this));
                rowCellFieldSet1P2GenRow3Cell1FieldSetTable.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable";
                rowCellFieldSet1P2GenRow3Cell1FieldSetTable.CssClass = "Content";
                // The parent is read from _fdsRowCellFieldSet1P2Gen and not created here. If that
                // field has not been set before this call, the table's ParentElement is null.
                rowCellFieldSet1P2GenRow3Cell1FieldSetTable.ParentElement = this._fdsRowCellFieldSet1P2Gen;
                // The field is set here, before any row is built, because each row initializer
                // reads this field as its ParentElement.
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable = rowCellFieldSet1P2GenRow3Cell1FieldSetTable;
                // The child collection is created only inside the guard, so it holds exactly the
                // rows added below. Reassigning it elsewhere would drop those rows.
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer sets its own field, which the following Add then reads. If
                // the order of a pair were swapped, the field would still be null at the Add.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5);
            }
        }
        
        /// <summary>
        /// Builds table row 1. A row keeps its children in Cells, an MVCViewTableCellCollection,
        /// not in ChildElements, and holds two cells: the label first, then the value.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Element()
        {
            // This guard works like the table's. If the row already exists, its cells are not
            // added a second time.
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                MVCViewTableRow rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow = new MVCViewTableRow(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.Controller = ((MVCControllerBase)(this));
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1";
                // The parent comes from the table field. If this method is called directly before
                // the table has been initialized, the row's ParentElement is null.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow;
                // A new Cells collection is created before the cell initializers run, so the Adds
                // below have a collection to add to.
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is added before cell 2, which puts the label to the left of the value
                // when the cells are rendered in collection order.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 1 with the CSS classes "InfoLabel" and "Bold". Its only
        /// child is the "Signature Type:" span.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1Element()
        {
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                MVCViewTableCell rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell = new MVCViewTableCell(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.Controller = ((MVCControllerBase)(this));
                // The Id joins the ancestor Ids with underscores: the table Id, then
                // "_trRow3Cell1FieldSetTableRow1", then "_tdRow3Cell1FieldSetTableRow1Cell1". The
                // two literals are combined into a single string at compile time.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdR" +
                    "ow3Cell1FieldSetTableRow1Cell1";
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.CssClass = "InfoLabel Bold";
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell;
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span has to be initialized first, because the Add on the next line reads
                // _spnSignatureTypeGen.
                this.InitializeSignatureTypeGenElement();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1.ChildElements.Add(this._spnSignatureTypeGen);
            }
        }
        
        /// <summary>
        /// Builds the label span with the fixed text "Signature Type:". Unlike the other elements
        /// here, it uses a short Id, "spnSignatureTypeGen", without the parent path.
        /// </summary>
        public virtual void InitializeSignatureTypeGenElement()
        {
            if ((this._spnSignatureTypeGen == null))
            {
                // A single StringValueWrapper instance is assigned to HelpText, Title and Text
                // below. All three properties therefore refer to the same object.
                StringValueWrapper helpTextSpnSignatureTypeGen = new StringValueWrapper("Signature Type:");
                DigitalSignatureSupportControllerGenerated @this = this;
                // This is the only constructor in this code that gets a non-null argument, the
                // dotted key "BusinessLine.Tendering.DigitalSignature.spnSignatureTypeGen".
                MVCViewSpan spnSignatureTypeGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnSignatureTypeGen");
                spnSignatureTypeGen.Controller = ((MVCControllerBase)(this));
                spnSignatureTypeGen.Id = "spnSignatureTypeGen";
                // The parent is the row 1 label cell field. That field is set before this method
                // is called from the cell initializer.
                spnSignatureTypeGen.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1;
                spnSignatureTypeGen.HelpText = helpTextSpnSignatureTypeGen;
                spnSignatureTypeGen.Title = helpTextSpnSignatureTypeGen;
                spnSignatureTypeGen.Text = helpTextSpnSignatureTypeGen;
                // The field is stored before the type check, because the check below reads Text
                // through the field.
                @this._spnSignatureTypeGen = spnSignatureTypeGen;
                // This block runs only if Text's runtime type is StringFormatValueWrapper or a
                // type derived from it. Otherwise no data-sentencevalues attribute is written.
                if ((this._spnSignatureTypeGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesspnSignatureTypeGen = new List<object>();
                    StringFormatValueWrapper spnSignatureTypeGenStringFormat = (this._spnSignatureTypeGen.Text as StringFormatValueWrapper);
                    // Each entry in Values becomes an object with an empty value and that entry's
                    // text. An entry without a value gets an empty text. For example, Values
                    // holding "A" and an entry with no value produce
                    // [{value:"",text:"A"},{value:"",text:""}].
                    foreach (IValueWrapper<string> spnSignatureTypeGenSpan in spnSignatureTypeGenStringFormat.Values)
                    {
                        sentenceValuesspnSignatureTypeGen.Add(new
                        {
                            value = string.Empty,
                            text = (spnSignatureTypeGenSpan.HasValue ? spnSignatureTypeGenSpan.Value : string.Empty)
                        });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the "data-sentencevalues" key of the span's Attributes.
                    this._spnSignatureTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesspnSignatureTypeGen);
                }
            }
        }
        
        /// <summary>
        /// Builds the value cell of row 1 with CSS class "InfoField". Its only child is the span
        /// bound to the signature information type.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2Element()
        {
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                MVCViewTableCell rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell = new MVCViewTableCell(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.Controller = ((MVCControllerBase)(this));
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdR" +
                    "ow3Cell1FieldSetTableRow1Cell2";
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.CssClass = "InfoField";
                // The parent is the row 1 field, the same one used by the label cell. Both cells
                // therefore report the same row as their ParentElement.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell;
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer must run before the Add on the next line, which reads the
                // span field it sets.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2SignatureInformationTypeValueElement();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2.ChildElements.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue);
            }
        }
        
        /// <summary>
        /// Builds the value span. It binds the span to Model.SignatureInformationType in two ways:
        /// lazily through ValueNode, and immediately through Text. If the node is enabled, the
        /// method also gives the node an identifier that matches the span.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2SignatureInformationTypeValueElement()
        {
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                // The span is constructed with null, unlike the label span, which gets a dotted
                // key.
                MVCViewSpan rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = new MVCViewSpan(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Controller = ((MVCControllerBase)(this));
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdR" +
                    "ow3Cell1FieldSetTableRow1Cell2_spnSignatureInformationTypeValue";
                // ValueNode is a lambda, so it reads this.Model each time it is invoked. Text, set
                // a few lines below, takes the node as it is at the time of this call.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.ValueNode = () => this.Model.SignatureInformationType;
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue;
                // Text gets the node itself when HasValue is true and null otherwise. So when the
                // node has no value, the span ends up with no text, and the
                // StringFormatValueWrapper check below does not match.
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text = (this.Model.SignatureInformationType.HasValue ? this.Model.SignatureInformationType : null);
                // This check matches only when the node object assigned to Text is itself a
                // StringFormatValueWrapper. In that case its Values are turned into the same value
                // and text list as in the label span.
                if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesfdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = new List<object>();
                    StringFormatValueWrapper fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueStringFormat = (this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text as StringFormatValueWrapper);
                    // Each format value adds one entry with an empty value and the entry's text,
                    // or an empty string when the entry has no value. One input entry gives one
                    // output entry.
                    foreach (IValueWrapper<string> fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueTextValue in fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueStringFormat.Values)
                    {
                        sentenceValuesfdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Add(new
                        {
                            value = string.Empty,
                            text = (fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueTextValue.HasValue ? fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueTextValue.Value : string.Empty)
                        });
                    }
                    // The list is stored under the span's "data-sentencevalues" attribute, with
                    // the same shape as the label span uses.
                    this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesfdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue);
                }
                // An identifier is attached only when the node exists and IsEnabled is true. A
                // disabled or null node keeps whatever NodeId it already had.
                if (((this.Model.SignatureInformationType != null) 
                            && this.Model.SignatureInformationType.IsEnabled))
                {
                    // The identifier wraps the node, and its Name is the same string as the span's
                    // Id, which ties the node to this span. The node is then cast to
                    // NodeBase<INode> to set NodeId. If the node's runtime type is not compatible,
                    // the cast throws InvalidCastException.
                    MVCViewElementNodeIdentifier fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueIdentifier = new MVCViewElementNodeIdentifier(this.Model.SignatureInformationType);
                    fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueIdentifier.Name = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3" +
                        "Cell1FieldSetTableRow1Cell2_spnSignatureInformationTypeValue";
                    ((NodeBase<INode>)(this.Model.SignatureInformationType)).NodeId = fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValueIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds table row 2 in the same pattern as row 1: its parent is the table field, it gets
        /// a new Cells collection, and its cells are added in the order cell 1, then cell 2.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Element()
        {
            // If the row already exists, it is left unchanged and its cells are not added again.
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                MVCViewTableRow rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow = new MVCViewTableRow(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.Controller = ((MVCControllerBase)(this));
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2";
                // This row reads the same table field as row 1, so it also depends on the table
                // having been stored first.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow;
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets the field that the following Add reads, so each
                // initializer call must stay ahead of its Add.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1);
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2Element();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells.Add(this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 2 with CSS classes "InfoLabel" and "Bold". Its only child
        /// is _spnSignatureDateUTCGen.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1Element()
        {
            if ((this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 == null))
            {
                DigitalSignatureSupportControllerGenerated @this = this;
                MVCViewTableCell rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell = new MVCViewTableCell(null);
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell.Controller = ((MVCControllerBase)(this));
                // The Id follows the same path rule as the other cells: the table Id, then
                // "_trRow3Cell1FieldSetTableRow2", then "_tdRow3Cell1FieldSetTableRow2Cell1".
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell.Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdR" +
                    "ow3Cell1FieldSetTableRow2Cell1";
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell.CssClass = "InfoLabel Bold";
                // The parent is the row 2 field, which is stored before this method runs when it
                // is called from the row 2 initializer.
                rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell.ParentElement = this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2;
                @this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 = rowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell;
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeSignatureDateUTCGenElement is expected to set _spnSignatureDateUTCGen
                // before the Add on the next line reads it. If that field is still null, null is
                // what gets passed to Add.
                this.InitializeSignatureDateUTCGenElement();
                this._fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.ChildElements.Add(this._spnSignatureDateUTCGen);
            }
        }
    }
}

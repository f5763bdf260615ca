/*
 * Builds, on demand, the branch of the receipt display's view tree that holds the second and third
 * rows of the scope information table. Each method creates its element only while the backing
 * field is still null, then sets its controller, id and parent element, and builds any children
 * before adding them to its own collection. Control therefore flows from the top down: a row
 * builds its cells, and each cell builds the label or textbox it contains. A parent field must
 * already be set when a child copies it into ParentElement. Labels get fixed captions, while the
 * procedure reference textbox reads Model.FenlalioReceipt and can tag the model node with an
 * identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Generated class that represents the Controller for Modal ReceiptDisplayModel.
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of row 2 and its caption label; the null check makes repeated
        /// calls do nothing, so the cell is never rebuilt or given the same label twice.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1Element()
        {
            if ((_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1 == null))
            {
                // The cell is assigned to its field before any child is built, so the child
                // initializer called below can read this field as its parent.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1 = new MVCViewTableCell(null);
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.Controller = this;
                // Cell ids join the fieldset, table, row and cell names with underscores, so each
                // cell id in the page is distinct from its row id and from the other cells.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.Id = @"fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow2_tdTableLitScopeInformationRow2Cell1";
                // "Label" marks the left, caption column; the sibling cell built further down uses
                // "Field" for the value column.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.CssClass = @"Label";
                // Copies whatever row 2 field exists now, so the row must be created before this
                // method runs, or the cell records a null parent.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2;
                // A fresh collection is created here, before the call below, because Add on the
                // next lines needs a non-null collection.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child must be initialized before the Add below; called the other way round,
                // Add would receive the still-null label field.
                this.InitializeProcedureReferenceGenElement();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.ChildElements.Add(_lblProcedureReferenceGen);
            }
        }
        
        /// <summary>
        /// Creates the "Procedure Reference :" caption label once and records the row 2 label cell
        /// as its parent.
        /// </summary>
        public virtual void InitializeProcedureReferenceGenElement()
        {
            if ((_lblProcedureReferenceGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mVCViewStringWrapper;
                // One wrapper is built from the fixed caption and then handed to help text, title
                // and text alike, so all three start with the same caption.
                mVCViewStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Reference :");
                this._lblProcedureReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblProcedureReferenceGen");
                this._lblProcedureReferenceGen.Controller = this;
                this._lblProcedureReferenceGen.Id = @"lblProcedureReferenceGen";
                // The parent is read from the cell field at this moment, so this method gives a
                // correct parent only when the cell method above has already set that field.
                this._lblProcedureReferenceGen.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1;
                this._lblProcedureReferenceGen.HelpText = mVCViewStringWrapper;
                this._lblProcedureReferenceGen.Title = mVCViewStringWrapper;
                this._lblProcedureReferenceGen.Text = mVCViewStringWrapper;
                // The attribute below is written only when the label's Text is a format wrapper;
                // for any other wrapper type the label keeps no data-sentencevalues attribute.
                if ((_lblProcedureReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> mVCViewValueWrapperParameters;
                    mVCViewValueWrapperParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper mVCViewStringFormatValueWrapper;
                    mVCViewStringFormatValueWrapper = (_lblProcedureReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one list entry in the order Values yields them, so
                    // the position of an entry matches the position of its value.
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mVCViewStringFormatValue in mVCViewStringFormatValueWrapper.Values)
                    {
                        // A value without HasValue is stored as an empty string, not left out; for
                        // values "A" and one with no value, the list holds two entries whose Value
                        // fields are "A" and "", each with an empty Key.
                        mVCViewValueWrapperParameters.Add(new { Key=string.Empty, Value=((mVCViewStringFormatValue.HasValue) 
                                        ? (mVCViewStringFormatValue.Value) 
                                        : (string.Empty))});
                    }
                    // The entry list is serialized by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues attribute, replacing any earlier value
                    // under that key.
                    this._lblProcedureReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCViewValueWrapperParameters);
                }
            }
        }
        
        /// <summary>
        /// Builds the value cell of row 2 and puts the procedure reference textbox in it, on the
        /// same build-once pattern as the label cell.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell2Element()
        {
            if ((_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2 == null))
            {
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2 = new MVCViewTableCell(null);
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.Controller = this;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.Id = @"fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow2_tdTableLitScopeInformationRow2Cell2";
                // "Field" styles the value column, opposite the "Label" cell that holds the
                // caption.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.CssClass = @"Field";
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The textbox field is set inside this call, so it must come before the Add that
                // follows.
                this.InitializeProcedureReferenceTBGenElement();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2.ChildElements.Add(_txtProcedureReferenceTBGen);
            }
        }
        
        /// <summary>
        /// Creates the procedure reference textbox once, binds it to the receipt model and caps its
        /// input length.
        /// </summary>
        public virtual void InitializeProcedureReferenceTBGenElement()
        {
            if ((_txtProcedureReferenceTBGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mVCViewStringWrapper;
                mVCViewStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtProcedureReferenceTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtProcedureReferenceTBGen");
                this._txtProcedureReferenceTBGen.Controller = this;
                this._txtProcedureReferenceTBGen.Id = @"txtProcedureReferenceTBGen";
                // Name differs from Id: Id identifies the element in the page, while Name carries
                // the model property name "ProcedureReference".
                this._txtProcedureReferenceTBGen.Name = @"ProcedureReference";
                // The delegate reads ProcedureReference from the model each time it is called.
                // Replacing Model.FenlalioReceipt later is therefore seen here, unlike the
                // one-time assignment to Value below.
                this._txtProcedureReferenceTBGen.ValueNode = (delegate()
                {
                    return Model.FenlalioReceipt.Value.ProcedureReference;
                });
                this._txtProcedureReferenceTBGen.CssClass = @"MVCViewTextBox";
                this._txtProcedureReferenceTBGen.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2;
                this._txtProcedureReferenceTBGen.HelpText = mVCViewStringWrapper;
                this._txtProcedureReferenceTBGen.Title = mVCViewStringWrapper;
                // Reads Model.FenlalioReceipt.Value directly while this method runs, so the
                // model's receipt must be available before the element tree is built.
                this._txtProcedureReferenceTBGen.Value = Model.FenlalioReceipt.Value.ProcedureReference;
                // Caps the textbox at 100 characters.
                this._txtProcedureReferenceTBGen.MaxLength = 100;
                // The node is tagged only when a receipt is present and its ProcedureReference
                // node is not null; otherwise the textbox is still built but no NodeId is set.
                if ((this.Model.FenlalioReceipt.HasValue && (this.Model.FenlalioReceipt.Value.ProcedureReference != null)))
                {
                    // A disabled node gets no identifier, so only enabled nodes are linked back to
                    // this textbox.
                    if (this.Model.FenlalioReceipt.Value.ProcedureReference.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier nodeId;
                        // The identifier wraps the model node itself and is named after the
                        // textbox id, which ties the model value to this element.
                        nodeId = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceipt.Value.ProcedureReference);
                        nodeId.Name = "txtProcedureReferenceTBGen";
                        // Storing the identifier on the model node overwrites any NodeId that node
                        // held before.
                        this.Model.FenlalioReceipt.Value.ProcedureReference.NodeId = nodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds row 3 of the scope information table together with its two cells, on the same
        /// build-once pattern.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3Element()
        {
            if ((_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3 == null))
            {
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3 = new MVCViewTableRow(null);
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.Controller = this;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.Id = @"fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow3";
                // Copies the table field as parent, so the table must already exist when this row
                // is built.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation;
                // The cell collection is created before the cells are added, since the Add calls
                // below need it to be non-null.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.Cells = new MVCViewTableCellCollection();
                // Cell 1 is built and added before cell 2, so the caption cell comes first in the
                // row's cell collection, ahead of the value cell.
                this.InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3TableLitScopeInformationRow3Cell1Element();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1);
                this.InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3TableLitScopeInformationRow3Cell2Element();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3.Cells.Add(_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2);
            }
        }
        
        /// <summary>
        /// Builds the caption cell of row 3 holding the buyer entity label; repeated calls leave
        /// the existing cell and its children as they are.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3TableLitScopeInformationRow3Cell1Element()
        {
            if ((_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1 == null))
            {
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1 = new MVCViewTableCell(null);
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.Controller = this;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.Id = @"fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow3_tdTableLitScopeInformationRow3Cell1";
                // "Label" puts this cell in the caption column, matching the first cell of row 2.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.CssClass = @"Label";
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the label first is what makes _lblBuyerEntityGen non-null for the Add
                // on the next line.
                this.InitializeBuyerEntityGenElement();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1.ChildElements.Add(_lblBuyerEntityGen);
            }
        }
        
        /// <summary>
        /// Creates the "Buyer Entity :" caption label once, wired to this controller and to the row
        /// 3 caption cell.
        /// </summary>
        public virtual void InitializeBuyerEntityGenElement()
        {
            if ((_lblBuyerEntityGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mVCViewStringWrapper;
                mVCViewStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Entity :");
                this._lblBuyerEntityGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblBuyerEntityGen");
                this._lblBuyerEntityGen.Controller = this;
                this._lblBuyerEntityGen.Id = @"lblBuyerEntityGen";
                // Correct only when the row 3 caption cell already exists, which holds when this
                // method is reached through that cell's initializer.
                this._lblBuyerEntityGen.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1;
                this._lblBuyerEntityGen.HelpText = mVCViewStringWrapper;
                this._lblBuyerEntityGen.Title = mVCViewStringWrapper;
                // Help text, title and text receive the same wrapper object, so all three begin
                // with the same caption.
                this._lblBuyerEntityGen.Text = mVCViewStringWrapper;
                // As with the procedure reference label, data-sentencevalues is written only for a
                // format wrapper; each missing value becomes an empty string in the list.
                if ((_lblBuyerEntityGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> mVCViewValueWrapperParameters;
                    mVCViewValueWrapperParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper mVCViewStringFormatValueWrapper;
                    mVCViewStringFormatValueWrapper = (_lblBuyerEntityGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mVCViewStringFormatValue in mVCViewStringFormatValueWrapper.Values)
                    {
                        mVCViewValueWrapperParameters.Add(new { Key=string.Empty, Value=((mVCViewStringFormatValue.HasValue) 
                                        ? (mVCViewStringFormatValue.Value) 
                                        : (string.Empty))});
                    }
                    // The serialized list goes into the label's data-sentencevalues attribute,
                    // under the same key the procedure reference label uses.
                    this._lblBuyerEntityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCViewValueWrapperParameters);
                }
            }
        }
        
        /// <summary>
        /// Builds the value cell of row 3; unlike the other cells it receives two children, added
        /// one after the other.
        /// </summary>
        public virtual void InitializeFieldSetLitScopeInformationP2GenTableLitScopeInformationTableLitScopeInformationRow3TableLitScopeInformationRow3Cell2Element()
        {
            if ((_fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2 == null))
            {
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2 = new MVCViewTableCell(null);
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.Controller = this;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.Id = @"fdsFieldSetLitScopeInformationP2Gen_tblTableLitScopeInformation_trTableLitScopeInformationRow3_tdTableLitScopeInformationRow3Cell2";
                // "Field" marks the value column, opposite the row 3 caption cell.
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.CssClass = @"Field";
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.ParentElement = _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3;
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized just before it is added, so this cell's collection
                // holds the _lblBuyerEntityTBGen element first.
                this.InitializeBuyerEntityTBGenElement();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.ChildElements.Add(_lblBuyerEntityTBGen);
                // The _spnBuyerEntityEmptyTBGen element is built and added second, so it comes
                // after _lblBuyerEntityTBGen in the child collection.
                this.InitializeBuyerEntityEmptyTBGenElement();
                this._fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2.ChildElements.Add(_spnBuyerEntityEmptyTBGen);
            }
        }
    }
}

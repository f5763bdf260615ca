/*
 * Builds part of a receipt display screen as a tree of view elements: a span showing the receipt's
 * message type, and table rows 7 and 8, where row 7 pairs a "Document Reference :" label cell with
 * a cell holding a text box bound to the receipt's document reference. Each initializer creates
 * its element only while the backing protected field is still null, sets the controller, id and
 * parent, and then calls the initializers of its children before adding them. Fields are shared
 * between methods, so a child's parent link is read from a field at the moment the child is built.
 * Data comes from Model.FenlalioReceipt; the span and text box also write a node identifier back
 * onto the model node they display when that node is enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Dynamic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.GridControllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        
        #region Controls declaration
        
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: ActionAndDocumentInformation 1 empty row 2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: Message Type Message type
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMessageTypeTBGen;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: ActionAndDocumentInformation Row7
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: TableActionAndDocumentInformation Row7 Cell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: Document Reference Message reference
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDocumentReferenceGen;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: TableActionAndDocumentInformation Row7 Cell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: DocumentReference txtDocumentReference ! status=read-only
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentReferenceTBGen;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: ActionAndDocumentInformation Row8
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: TableActionAndDocumentInformation Row8 Cell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1;
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation :: TableActionAndDocumentInformation Row8 Cell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2;
        
        #endregion
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation Message Type ::  -  
        /// </summary>
        public virtual void InitializeMessageTypeTBGenElement()
        {
            // The null guard makes repeated calls harmless: once the span exists, later calls
            // leave it and its settings exactly as the first call built them.
            if ((this._spnMessageTypeTBGen == null))
            {
                // Registers the message-type screen code with the controller; AddIfNew keeps one
                // entry even when this or another element asks for the same code again.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageType");
                // The resource key is the fixed prefix joined with the message type's string form,
                // so the key depends on the model value at build time and is not rebuilt if the
                // value changes later.
                this._spnMessageTypeTBGen = new MVCViewSpan("CommonLibrary.Messages.MessageType." + this.Model.FenlalioReceipt.Value.MessageType);
                // Every element gets this controller so it can reach the model and screen state
                // during rendering.
                this._spnMessageTypeTBGen.Controller = this;
                this._spnMessageTypeTBGen.Id = "spnMessageTypeTBGen";
                // ValueNode is a lambda, so the model is read each time the element asks for its
                // value, not just once here.
                this._spnMessageTypeTBGen.ValueNode = () => this.Model.FenlalioReceipt.Value.MessageType;
                this._spnMessageTypeTBGen.CssClass = "MVCViewTextBox";
                // The parent is whatever the Row6M Cell2 field holds right now; if that cell has
                // not been built yet, the span keeps a null parent.
                this._spnMessageTypeTBGen.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2;
                // Text falls back to null when the receipt has no value or its message type has no
                // value; otherwise the message type itself is used as the string wrapper.
                this._spnMessageTypeTBGen.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((this.Model.FenlalioReceipt.HasValue && this.Model.FenlalioReceipt.Value.MessageType.HasValue) ? this.Model.FenlalioReceipt.Value.MessageType : null);
                // Only formatted wrappers carry several inner values; a plain wrapper or a null
                // Text skips this block and gets no data-sentencevalues attribute.
                if ((this._spnMessageTypeTBGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Holds the same Text object under its formatted type, so its Values can be
                    // listed.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._spnMessageTypeTBGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Collects one entry per inner value, in the order Values yields them.
                    List<object> wrapperValues = new List<object>();
                    // Each inner value becomes one entry, even if it has no value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values)
                    {
                        // Each entry has an empty SentenceName; a value without content becomes an
                        // empty string, so two values "A" and one unset give
                        // [{SentenceName:"",Value:"A"},{SentenceName:"",Value:""}].
                        wrapperValues.Add(new
                        {
                            SentenceName = string.Empty,
                            Value = ((val.HasValue ? val.Value : string.Empty))
                        });
                    }
                    // The list is serialized by JsonHelper into an HTML attribute, where the page
                    // can read the individual values of the formatted text.
                    this._spnMessageTypeTBGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapperValues);
                }
                // Links the model node to this span only when the receipt has a value and the
                // message type node exists, so a missing node is skipped instead of dereferenced.
                if ((this.Model.FenlalioReceipt.HasValue && (this.Model.FenlalioReceipt.Value.MessageType != null)))
                {
                    // Disabled nodes get no identifier, so only enabled message types can be
                    // traced back to the span.
                    if (this.Model.FenlalioReceipt.Value.MessageType.IsEnabled)
                    {
                        // The identifier wraps the model node itself.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceipt.Value.MessageType);
                        // The identifier name matches the span's Id, which ties the model node to
                        // this element.
                        nodeIdentifier.Name = "spnMessageTypeTBGen";
                        // Stores the identifier on the model node, so code working from the model
                        // can find the view element that shows it.
                        this.Model.FenlalioReceipt.Value.MessageType.NodeId = nodeIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation ::   -  
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7Element()
        {
            // Row 7 is built once; a second call keeps the existing row and its cells.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7 == null))
            {
                // Creates the row that holds the document reference label and text box.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Controller = this;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7";
                // Reads the table field declared in another part of this class; if that table is
                // still null at this point, the row's parent stays null.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
                // Starts an empty cell list; cells are appended below in display order.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, or the Add would insert the
                // still-null field.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1Element();
                // Cell 1, the label cell, goes first, so it comes before the value cell in the
                // row.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1);
                // Builds the value cell after the label cell; each cell's own guard keeps this
                // call from rebuilding a cell that already exists.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2Element();
                // Cell 2 is appended second, completing the label/value pair for row 7.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2);
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation ::   -  
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1Element()
        {
            // Creates the label cell only once.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1 == null))
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.Controller = this;
                // The Id chains the fieldset, table, row and cell names with underscores, so it
                // stays unique across the many generated cells.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell1";
                // The "Label" CSS class marks this as the caption column, unlike the "Field" class
                // on cell 2.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.CssClass = "Label";
                // The cell's parent is row 7, which already exists when this is called from the
                // row initializer; called on its own first, the parent would be null.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7;
                // Fresh child list, filled with the label only.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the label before it is added, so the Add gets a real element.
                this.InitializeDocumentReferenceGenElement();
                // The label becomes the only child of this cell.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ChildElements.Add(this._lblDocumentReferenceGen);
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation Document Reference ::  *OPTIONAL *ShowInRowDisplay  -  
        /// </summary>
        public virtual void InitializeDocumentReferenceGenElement()
        {
            // The label is built once; its texts are fixed at this first call.
            if ((this._lblDocumentReferenceGen == null))
            {
                // One wrapper around the literal caption serves as help text, title and visible
                // text below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Reference :");
                // The label is created with its screen resource key.
                this._lblDocumentReferenceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblDocumentReferenceGen");
                this._lblDocumentReferenceGen.Controller = this;
                this._lblDocumentReferenceGen.Id = "lblDocumentReferenceGen";
                // The parent is cell 1 of row 7, taken from its field at this moment.
                this._lblDocumentReferenceGen.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1;
                // HelpText, Title and Text share the same wrapper instance, so the caption is
                // shown three ways with one value.
                this._lblDocumentReferenceGen.HelpText = helpText;
                this._lblDocumentReferenceGen.Title = helpText;
                this._lblDocumentReferenceGen.Text = helpText;
                // The block runs only if the caption wrapper is a formatted wrapper; otherwise no
                // data-sentencevalues attribute is written.
                if ((this._lblDocumentReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Holds the caption under its formatted type so its inner values can be
                    // listed.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._lblDocumentReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // One entry per inner value, kept in order.
                    List<object> wrapperValues = new List<object>();
                    // Values without content still produce an entry.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values)
                    {
                        // SentenceName is always empty here; Value falls back to an empty string
                        // when the inner value is unset.
                        wrapperValues.Add(new
                        {
                            SentenceName = string.Empty,
                            Value = ((val.HasValue ? val.Value : string.Empty))
                        });
                    }
                    // Stores the values as serialized JSON in an HTML attribute on the label.
                    this._lblDocumentReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapperValues);
                }
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation ::   -  
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2Element()
        {
            // The value cell is created only once.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2 == null))
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.Controller = this;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2";
                // The "Field" CSS class styles this as the value column, next to the "Label" cell.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.CssClass = "Field";
                // The parent is row 7, read from its field now.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7;
                // Fresh child list, holding the text box only.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text box must be built before the Add below; otherwise a null field would be
                // added.
                this.InitializeDocumentReferenceTBGenElement();
                // The document reference text box becomes this cell's only child.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ChildElements.Add(this._txtDocumentReferenceTBGen);
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation DocumentReference txtDocumentReference ! status=read-only  *TextBoxCharacterCount* 
        /// </summary>
        public virtual void InitializeDocumentReferenceTBGenElement()
        {
            // The text box is built once; later calls keep the first value and settings.
            if ((this._txtDocumentReferenceTBGen == null))
            {
                // This wrapper is used as both help text and title below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The text box is created with its screen resource key.
                this._txtDocumentReferenceTBGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtDocumentReferenceTBGen");
                this._txtDocumentReferenceTBGen.Controller = this;
                this._txtDocumentReferenceTBGen.Id = "txtDocumentReferenceTBGen";
                // Name differs from Id: Id identifies the element, while Name carries the model
                // property name DocumentReference.
                this._txtDocumentReferenceTBGen.Name = "DocumentReference";
                // ValueNode reads the model lazily each time; Value below is a snapshot taken at
                // build time.
                this._txtDocumentReferenceTBGen.ValueNode = () => this.Model.FenlalioReceipt.Value.DocumentReference;
                this._txtDocumentReferenceTBGen.CssClass = "MVCViewTextBox";
                // The parent is cell 2 of row 7, read from its field at this moment.
                this._txtDocumentReferenceTBGen.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2;
                // HelpText and Title share one wrapper instance.
                this._txtDocumentReferenceTBGen.HelpText = helpText;
                this._txtDocumentReferenceTBGen.Title = helpText;
                // Copies the current document reference into the box; this reads
                // FenlalioReceipt.Value directly, before the HasValue check below.
                this._txtDocumentReferenceTBGen.Value = this.Model.FenlalioReceipt.Value.DocumentReference;
                // Input is limited to 300 characters.
                this._txtDocumentReferenceTBGen.MaxLength = 300;
                // The model node gets an identifier only when the receipt has a value and the
                // document reference node exists.
                if ((this.Model.FenlalioReceipt.HasValue && (this.Model.FenlalioReceipt.Value.DocumentReference != null)))
                {
                    // Disabled nodes are left without an identifier.
                    if (this.Model.FenlalioReceipt.Value.DocumentReference.IsEnabled)
                    {
                        // The identifier wraps the document reference node itself.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceipt.Value.DocumentReference);
                        // Its name equals the text box Id, linking the model node to this element.
                        nodeIdentifier.Name = "txtDocumentReferenceTBGen";
                        // Stored on the model node, so the document reference can be traced back
                        // to its text box.
                        this.Model.FenlalioReceipt.Value.DocumentReference.NodeId = nodeIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Auto generated ActionAndDocumentInformation ::   -  
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8Element()
        {
            // Row 8 is built once, in the same way as row 7.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8 == null))
            {
                // Creates row 8, which holds two cells.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Controller = this;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8";
                // Shares the same table parent as row 7, read from the table field at this moment.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
                // Empty cell list; the two cells are added in order below.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 must be built before it is added, or a null field would be inserted.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1Element();
                // Cell 1 becomes the first cell of row 8.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1);
                // Builds cell 2 after cell 1; each cell initializer creates its cell only once.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2Element();
                // Cell 2 is appended last, so row 8 holds two cells in initializer order.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2);
            }
        }
    }
}

/*
 * Builds, on demand, the view elements for two rows of a receipt display table: label cells, field
 * cells, the labels and the receipt reference text box. Each Initialize method creates its element
 * only while its backing field is still null, stores it in that field and links it to a parent
 * taken from another field. Row and cell initializers assign their own field before calling their
 * children's initializers, so each child reads an already stored parent and is then added to that
 * parent's Cells or ChildElements. Calling a child initializer before its parent exists leaves
 * ParentElement null, and a second call to any initializer changes nothing.
 */
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated: BusinessLineControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Creates the label that sits in the first cell of row 1 and gives it one shared text
        /// wrapper for help text, tooltip title and visible text.
        /// </summary>
        public virtual void InitializeReceiptRefGenElement()
        {
            // The null check makes this lazy and idempotent: once the label exists, later calls
            // keep the first instance even if the model has changed.
            if(_lblReceiptRefGen == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // read the same object.
                var helpTextValueWrapper = new StringValueWrapper("Receipt Ref :");
                var @this = this;
                
                
                var newElement = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblReceiptRefGen");
                newElement.Controller =  this;
                newElement.Id = @"lblReceiptRefGen";
                // The parent is read from its field at this moment, so the row 1 cell 1
                // initializer must already have stored that cell or this stays null.
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1;
              
                
                newElement.HelpText = helpTextValueWrapper;
                newElement.Title = helpTextValueWrapper;
                newElement.Text = helpTextValueWrapper;
                
                
                // Stored before the format check so that the check reads the element through the
                // field like any other caller would.
                this._lblReceiptRefGen = newElement;
                
                // Runs only when Text holds a StringFormatValueWrapper, which the plain
                // StringValueWrapper assigned above does not make it unless that type derives from
                // it.
                if(this._lblReceiptRefGen.Text is StringFormatValueWrapper)
                {
                    var extractedValueFormat = new List<object>();
                    var textSrtringFormat = (this._lblReceiptRefGen.Text as StringFormatValueWrapper);
                    
                    foreach(var value in textSrtringFormat.Values)
                    {
                        // Each format value becomes a pair with an empty key, and a value without
                        // HasValue becomes an empty string, so values "A" and an unset one give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        extractedValueFormat.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    // The pairs are serialized into the data-sentencevalues HTML attribute.
                    this._lblReceiptRefGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extractedValueFormat);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the second cell of row 1, styled as a field, and puts the receipt reference text
        /// box inside it as its only child.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell2Element()
        {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2 == null)
            {
                var @this = this;
                
                
                var newElement = new MVCViewTableCell(null);
                newElement.Controller =  this;
                newElement.Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1_tdTableActionAndDocumentInformationRow1Cell2";
                newElement.CssClass = @"Field";
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1;
              
                
                
                
                    // Stored before the child initializer runs, because the text box reads this
                    // field as its ParentElement.
                    this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2 = newElement;
                
                // A fresh collection replaces any existing one, so the cell holds exactly the
                // single child added below.
                newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReceiptRefTextBoxGenElement();
                
                // Adds whatever the text box initializer left in its field, which is the element
                // created there on the first call.
                newElement.ChildElements.Add( this._txtReceiptRefTextBoxGen);
            }
        }
        
        /// <summary>
        /// Creates the receipt reference text box, bound to the model's receipt unique identifier,
        /// and links that model node back to the box.
        /// </summary>
        public virtual void InitializeReceiptRefTextBoxGenElement()
        {
            if(_txtReceiptRefTextBoxGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper("");
                var @this = this;
                
                
                var newElement = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtReceiptRefTextBoxGen");
                newElement.Controller =  this;
                newElement.Id = @"txtReceiptRefTextBoxGen";
                // Name is ReceiptRef while Id is txtReceiptRefTextBoxGen; Name and Id are set
                // separately and differ.
                newElement.Name = @"ReceiptRef";
                // ValueNode is a lambda, so it reads the model each time it is invoked rather than
                // keeping the node present at this moment.
                newElement.ValueNode = () => Model.FenlalioReceipt.Value.UniqueIdentifier;
                newElement.CssClass = @"MVCViewTextBox";
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2;
              
                
                newElement.HelpText = helpTextValueWrapper;
                newElement.Title = helpTextValueWrapper;
                // This dereferences Model.FenlalioReceipt.Value before the HasValue check further
                // down, so the receipt must already be present when this method runs.
                newElement.Value = Model.FenlalioReceipt.Value.UniqueIdentifier;
                // Caps the box at 50 characters.
                newElement.MaxLength = 50;
                
                
                
                    // Stored before the node link step, so the element exists in its field even
                    // when that step is skipped.
                    this._txtReceiptRefTextBoxGen = newElement;
                // The link is made only when the receipt has a value, its unique identifier is
                // non-null and that identifier is enabled; otherwise the text box is still built
                // but the model node gets no NodeId.
                if(Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.UniqueIdentifier != null && Model.FenlalioReceipt.Value.UniqueIdentifier.IsEnabled)
                {
                    // The identifier wraps the model node and carries the text box id as its name,
                    // so the node points back to this element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.UniqueIdentifier);
                    nodeIdentifier.Name = "txtReceiptRefTextBoxGen";
                    Model.FenlalioReceipt.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates row 2 of the table and fills it with its two cells, label cell first and field
        /// cell second.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2Element()
        {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2 == null)
            {
                var @this = this;
                
                
                var newElement = new MVCViewTableRow(null);
                newElement.Controller =  this;
                newElement.Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow2";
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
              
                
                
                
                    // Stored before the cells are built, because each cell reads this field as its
                    // ParentElement.
                    this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2 = newElement;
                // Cells are added in the order Cell1 then Cell2, so that is the order they hold in
                // the collection.
                newElement.Cells = new MVCViewTableCellCollection();
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2TableActionAndDocumentInformationRow2Cell1Element();
                
                newElement.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1);
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2TableActionAndDocumentInformationRow2Cell2Element();
                
                newElement.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2);
            }
        }
        
        /// <summary>
        /// Creates the first cell of row 2, styled as a label, holding the creation date label as
        /// its only child.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2TableActionAndDocumentInformationRow2Cell1Element()
        {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1 == null)
            {
                var @this = this;
                
                
                var newElement = new MVCViewTableCell(null);
                newElement.Controller =  this;
                newElement.Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow2_tdTableActionAndDocumentInformationRow2Cell1";
                newElement.CssClass = @"Label";
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2;
              
                
                
                
                    // Stored first so the creation date label can pick up this cell as its parent.
                    this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1 = newElement;
                
                newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreationDateGenElement();
                
                newElement.ChildElements.Add( this._lblCreationDateGen);
            }
        }
        
        /// <summary>
        /// Creates the creation date label on the same pattern as the receipt reference label, with
        /// its own shared text wrapper.
        /// </summary>
        public virtual void InitializeCreationDateGenElement()
        {
            if(_lblCreationDateGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper("Creation Date :");
                var @this = this;
                
                
                var newElement = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblCreationDateGen");
                newElement.Controller =  this;
                newElement.Id = @"lblCreationDateGen";
                // Depends on the row 2 cell 1 initializer having stored its cell first, or the
                // parent stays null.
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1;
              
                
                newElement.HelpText = helpTextValueWrapper;
                newElement.Title = helpTextValueWrapper;
                newElement.Text = helpTextValueWrapper;
                
                
                this._lblCreationDateGen = newElement;
                
                // Same format handling as the receipt reference label: only a
                // StringFormatValueWrapper text produces the data-sentencevalues attribute.
                if(this._lblCreationDateGen.Text is StringFormatValueWrapper)
                {
                    var extractedValueFormat = new List<object>();
                    var textSrtringFormat = (this._lblCreationDateGen.Text as StringFormatValueWrapper);
                    
                    foreach(var value in textSrtringFormat.Values)
                    {
                        // An unset format value is written as an empty string under an empty key,
                        // matching the receipt reference label.
                        extractedValueFormat.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    this._lblCreationDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extractedValueFormat);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the second cell of row 2, styled as a field, holding the creation date input as
        /// its only child.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2TableActionAndDocumentInformationRow2Cell2Element()
        {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2 == null)
            {
                var @this = this;
                
                
                var newElement = new MVCViewTableCell(null);
                newElement.Controller =  this;
                newElement.Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow2_tdTableActionAndDocumentInformationRow2Cell2";
                newElement.CssClass = @"Field";
                newElement.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2;
              
                
                
                
                    // Stored before the child initializer is called, so the child can read this
                    // cell as its parent.
                    this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2 = newElement;
                
                newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreationDateTextBoxGenElement();
                
                // Adds the element that the call just above left in the creation date field, so
                // that call must fill it before this line runs.
                newElement.ChildElements.Add( this._dtmbCreationDateTextBoxGen);
            }
        }
    }
}

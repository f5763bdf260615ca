/*
 * Builds, on demand, the view elements for two rows of a table on the receipt display screen. Row
 * 6 has a "Label" cell holding a document type label and a "Field" cell holding a span bound to
 * the receipt's DocumentType. Row 6M has the same label and field cell layout for message type,
 * and it is shown only while the receipt's MessageType is not null. Each initializer creates its
 * element once, behind a null check on its backing field, and sets Controller, Id and
 * ParentElement. It then calls the initializer for each child and adds the finished child to its
 * own ChildElements or Cells collection. Children copy the parent's field into ParentElement when
 * they are created, so each cell assigns itself before calling its child's initializer.
 */
using System;
using System.Collections.Generic;


using System.Xml.Serialization;

using System.Web.Mvc;

using System.Runtime.CompilerServices;


using Fenlalio.CommonLibrary.Common.Configuration;










namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of row 6. The parent row field must already be assigned, because
        /// it is copied into ParentElement here.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1Element()
        {
            // The null check makes repeated calls no-ops, so the cell and its label are created
            // and linked at most once per controller instance.
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1 == null)
            {
                // The Id is the element path joined by underscores, from field set to table to row
                // to cell. The "Label" CSS class separates this cell from the "Field" cell beside
                // it.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                	Controller = this,
                	Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell1"
                	, CssClass = "Label"
                	, ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6
                	, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                //Generating child controls
                this.InitializeDocumentTypeGenElement();
                // The label field was just filled by the call above. Adding it here puts it in the
                // cell's ChildElements, alongside the ParentElement link the label set to this
                // cell.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1.ChildElements.Add(this._lblDocumentTypeGen);
            }
        }

        /// <summary>
        /// Creates the static "Document Type :" label. It is called from the row 6 label cell after
        /// that cell's field is assigned, so that ParentElement points at the cell.
        /// </summary>
        public virtual void InitializeDocumentTypeGenElement()
        {
            if (this._lblDocumentTypeGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same fixed string.
                var titleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Type :");
                // The constructor argument is the label's key under the
                // BusinessLine.Tendering.ReceiptDisplay prefix, and it is separate from the short
                // Id used for the element.
                this._lblDocumentTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblDocumentTypeGen")
                {
                     Controller = this,
                     Id = "lblDocumentTypeGen"
                    , ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1
                    , HelpText = titleWrapper
                    , Title = titleWrapper
                    , Text = titleWrapper
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It passes that
                // wrapper's placeholder values to the page.
                if (this._lblDocumentTypeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var wrapper = this._lblDocumentTypeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value becomes an object with an empty ScreenCode. Its Value is the
                    // wrapped value when HasValue is true and an empty string otherwise. For
                    // example, two values, one set to "A" and one unset, yield
                    // [{ScreenCode:"",Value:"A"},{ScreenCode:"",Value:""}].
                    foreach (var val in wrapper.Values)
                    {
                        textValues.Add(new
                        {
                            ScreenCode = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON for an HTML attribute and stored as
                    // data-sentencevalues on the label's Attributes.
                    this._lblDocumentTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 6 and fills it with the document type span. It has the
        /// same run-once and parent-first order as the label cell.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2Element()
        {
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2 == null)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                	Controller = this,
                	Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell2"
                	, CssClass = "Field"
                	, ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6
                	, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                //Generating child controls
                this.InitializeDocumentTypeTBGenElement();
                // Adds the span created by the call above, so the cell's ChildElements holds the
                // span that links back to this cell through ParentElement.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2.ChildElements.Add(this._spnDocumentTypeTBGen);
            }
        }

        /// <summary>
        /// Creates the span that shows the receipt's document type and links it to the model node.
        /// </summary>
        public virtual void InitializeDocumentTypeTBGenElement()
        {
            if (this._spnDocumentTypeTBGen == null)
            {
                // Registers the screen code that forms the prefix of the span's key on the
                // controller's IncludedScreenCodes.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.DocumentType");
                // The key is the screen code, a dot and the current DocumentType value. For
                // example, a value of X gives "CommonLibrary.Vortalreceiver.DocumentType.X". This
                // reads FenlalioReceipt.Value directly, before the HasValue test used on the next
                // statements.
                this._spnDocumentTypeTBGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Vortalreceiver.DocumentType." + this.Model.FenlalioReceipt.Value.DocumentType)
                {
                     Controller = this,
                     Id = "spnDocumentTypeTBGen"
                     ,ValueNode = ()=> this.Model.FenlalioReceipt.Value.DocumentType
                    , CssClass = "MVCViewTextBox"
                    , ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2
                    
                };
                
                // The text is the DocumentType node only when the receipt is present and the node
                // has a value. Otherwise Text is null.
                this._spnDocumentTypeTBGen.Text =this.Model.FenlalioReceipt.HasValue && this.Model.FenlalioReceipt.Value.DocumentType.HasValue? this.Model.FenlalioReceipt.Value.DocumentType:null;
                // The sentence-values attribute is written only when the value assigned to Text is
                // a StringFormatValueWrapper. It uses the same value-or-empty-string rule as the
                // labels.
                if (this._spnDocumentTypeTBGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var wrapper = this._spnDocumentTypeTBGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each wrapped value becomes a ScreenCode/Value pair, with an empty string for
                    // any value that has none.
                    foreach (var val in wrapper.Values)
                    {
                        textValues.Add(new
                        {
                            ScreenCode = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // Stores the serialized pairs as the data-sentencevalues attribute on the
                    // span.
                    this._spnDocumentTypeTBGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
                //Registration of the node persistence
                if (this.Model.FenlalioReceipt.HasValue
                  && this.Model.FenlalioReceipt.Value.DocumentType != null
                  && this.Model.FenlalioReceipt.Value.DocumentType.IsEnabled)
                {
                	// Runs only when the receipt is present and its DocumentType node is not null
                	// and is enabled. The node gets an identifier named with the span's Id and
                	// stored as the node's NodeId, which ties the model node to this span.
                	var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FenlalioReceipt.Value.DocumentType);
                	nodeIdentifier.Name = "spnDocumentTypeTBGen";
                	this.Model.FenlalioReceipt.Value.DocumentType.NodeId = nodeIdentifier;
                }

            }
        }

        /// <summary>
        /// Builds row 6M of the table. Its visibility depends on the receipt's MessageType, and it
        /// gets a label cell and a field cell, added in that order.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MElement()
        {
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M == null)
            {
                // IsVisible wraps a delegate, so the row's visibility is computed from MessageType
                // when it is read, not when the row is built. The row is visible while MessageType
                // is not null.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                	Controller = this,
                	Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6M"
                	, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> !(this.Model.FenlalioReceipt.Value.MessageType == null))
                	, ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
                };
                
                // Cells is assigned after the object initializer and before the cell initializers
                // run, because each cell is added to this collection right after it is built.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                //Generating child controls
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MTableActionAndDocumentInformationRow6MCell1Element();
                // Cell 1 is added before cell 2, which keeps the label cell first in the row's
                // Cells collection.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1);
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MTableActionAndDocumentInformationRow6MCell2Element();
                // The field cell is added second. Its ParentElement was set from the row field,
                // which was already assigned above.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2);
            }
        }

        /// <summary>
        /// Builds the "Label" cell of row 6M. It has the same run-once and parent-first pattern as
        /// the row 6 label cell, with the row 6M field as parent.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MTableActionAndDocumentInformationRow6MCell1Element()
        {
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1 == null)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                	Controller = this,
                	Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6M_tdTableActionAndDocumentInformationRow6MCell1"
                	, CssClass = "Label"
                	, ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M
                	, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                //Generating child controls
                this.InitializeMessageTypeGenElement();
                // Adds the message type label built just above to this cell's ChildElements.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1.ChildElements.Add(this._lblMessageTypeGen);
            }
        }

        /// <summary>
        /// Creates the fixed "Message Type :" label for the row 6M label cell. It has the same
        /// shared-wrapper and sentence-values handling as the document type label.
        /// </summary>
        public virtual void InitializeMessageTypeGenElement()
        {
            if (this._lblMessageTypeGen == null)
            {
                // A single StringValueWrapper supplies HelpText, Title and Text.
                var titleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Message Type :");
                this._lblMessageTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblMessageTypeGen")
                {
                     Controller = this,
                     Id = "lblMessageTypeGen"
                    , ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1
                    , HelpText = titleWrapper
                    , Title = titleWrapper
                    , Text = titleWrapper
                };
                // The placeholder values are serialized only when Text is a
                // StringFormatValueWrapper.
                if (this._lblMessageTypeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var wrapper = this._lblMessageTypeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Unset values become empty strings, and ScreenCode is always empty for these
                    // label entries.
                    foreach (var val in wrapper.Values)
                    {
                        textValues.Add(new
                        {
                            ScreenCode = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The JSON goes on the label as the data-sentencevalues attribute.
                    this._lblMessageTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 6M. The cell is created and assigned before its child
        /// initializer runs, so the child can take this cell as its ParentElement.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MTableActionAndDocumentInformationRow6MCell2Element()
        {
            if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2 == null)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                	Controller = this,
                	Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6M_tdTableActionAndDocumentInformationRow6MCell2"
                	, CssClass = "Field"
                	, ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M
                	, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                //Generating child controls
                this.InitializeMessageTypeTBGenElement();
                // Adds the message type span created by the preceding call to this cell's
                // ChildElements.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2.ChildElements.Add(this._spnMessageTypeTBGen);
            }
        }
    }
}

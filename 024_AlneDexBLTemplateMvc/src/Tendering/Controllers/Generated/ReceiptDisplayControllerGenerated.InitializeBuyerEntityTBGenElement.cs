/*
 * Lazily builds part of the receipt display's view element tree: a buyer name and VAT label with a
 * fallback span, and a row shown for signed documents that holds the digital signature fieldset,
 * its table and that table's first row. Each method creates its element only while the backing
 * field is null. It sets Controller, Id and ParentElement, then calls each child's initializer and
 * adds the now-filled child field to its own collection. A parent field is assigned before its
 * children are built, so each child reads the parent as its ParentElement. Visibility rules are
 * delegates that read the Model whenever they are evaluated, but the data-sentencevalues
 * attributes are serialized once, from the Model as it is at that moment.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>A class representing a base logic for 'ReceiptDisplay' controller.</summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<Models.ReceiptDisplayModel>
    {
        /// <summary>Initializes a 'lblBuyerEntityTBGen' element.</summary>
        public virtual void InitializeBuyerEntityTBGenElement()
        {
         // The null check makes repeated calls harmless: once the label exists, its text and
         // attributes are never rebuilt, so later Model changes do not reach the serialized
         // attribute.
         if(_lblBuyerEntityTBGen == null)
         { 
            // ParentElement takes whatever the cell field holds right now; if that field is still
            // null, the label has no parent.
            _lblBuyerEntityTBGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
            {
                Controller = this,
                Id = "lblBuyerEntityTBGen",
                CssClass = "MVCViewTextBox",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.BuyerVAT.HasValue && Model.DisplayVAT.Value.Value),
                ParentElement =  _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2,
            }
            ;
                                    // The format takes BuyerName as {0} and BuyerVAT as {1}. For
                                    // example, name "Buyer A" and VAT "123" give "Buyer A | 123 ",
                                    // including the trailing space.
                                    _lblBuyerEntityTBGen.Text = 
                    new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0} | {1} "),
                        Values = new CustomList<IValueWrapper<string>>(
                            Model.BuyerName,
                            Model.BuyerVAT)
                    };

                // Text was assigned a StringFormatValueWrapper just above, so this branch runs
                // whenever the label is first created.
                if (((MVCViewSpan)_lblBuyerEntityTBGen).Text is StringFormatValueWrapper)
                {
                    // There is one entry per placeholder, in format order: {0} name, then {1} VAT.
                    // A missing value becomes an empty string, so the list always has exactly two
                    // entries.
                    List<object> sentenceValues = new List<object>
                    {
                        new
                        {
                            // Both entries carry an empty code, so only their values identify them
                            // in the JSON.
                            code = string.Empty,
                            value = (Model.BuyerName.HasValue ? Model.BuyerName.Value.ToString() : string.Empty),
                        },
                        new
                        {
                            code = string.Empty,
                            value = (Model.BuyerVAT.HasValue ? Model.BuyerVAT.Value.ToString() : string.Empty),
                        }
                    };
                    // The JSON is encoded for an HTML attribute and reflects the Model only at
                    // initialization time.
                    _lblBuyerEntityTBGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
         }
        }

        /// <summary>Initializes a 'spnBuyerEntityEmptyTBGen' element.</summary>
        public virtual void InitializeBuyerEntityEmptyTBGenElement()
        {
         // The span is created once, on the same lazy pattern as the label.
         if(_spnBuyerEntityEmptyTBGen == null)
         { 
            // Its visibility condition is the logical negation of the label's, so against the same
            // Model exactly one of the two is visible. When the VAT is missing or hidden, the span
            // shows the name alone.
            _spnBuyerEntityEmptyTBGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = "spnBuyerEntityEmptyTBGen",
                ValueNode = () => Model.BuyerName,
                CssClass = "MVCViewTextBox",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.BuyerVAT.HasValue == false || Model.DisplayVAT.Value.Value == false),
                ParentElement =  _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2,
            }
            ;
                // Text becomes the BuyerName node itself when it has a value, otherwise null,
                // which leaves the span without text.
                _spnBuyerEntityEmptyTBGen.Text = Model.BuyerName.HasValue ? Model.BuyerName : null;
                // This branch runs only if the BuyerName node's runtime type is a
                // StringFormatValueWrapper. A null Text fails the is test, so no attribute is
                // written.
                if (((MVCViewSpan)_spnBuyerEntityEmptyTBGen).Text is StringFormatValueWrapper)
                {
                    // The entries are built from the wrapper's own values rather than fixed
                    // fields, so their count and order follow its Values list.
                    List<object> sentenceValues = new List<object>();
                    var wrapper = ((MVCViewSpan)_spnBuyerEntityEmptyTBGen).Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Each value maps to an entry with an empty code. A value without HasValue
                        // becomes an empty string, so no entry is skipped.
                        sentenceValues.Add(new
                        {
                            code = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty),
                        });
                    }
                    // The attribute is stored only for the formatted case. A plain text node
                    // leaves the span without data-sentencevalues.
                    _spnBuyerEntityEmptyTBGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                    // This reference check guards the IsEnabled and NodeId accesses that follow.
                    if (!object.ReferenceEquals(Model.BuyerName, null))
                    {
                        // Only an enabled node is rebound; a disabled node keeps whatever NodeId
                        // it already had.
                        if (Model.BuyerName.IsEnabled)
                        {
                            // The identifier is built from the node and then renamed to this
                            // span's Id, tying the BuyerName model node to this element.
                            var nodeId = new MVCViewElementNodeIdentifier(Model.BuyerName);
                            nodeId.Name = "spnBuyerEntityEmptyTBGen";
                            Model.BuyerName.NodeId = nodeId;
                        }
                    }
            }
        }

        /// <summary>Initializes a 'frmAttachmentsInformationForm_tblMainTable_trMainTableRow31' element.</summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow31Element()
        {
         // The row is created once and attached under the main table field.
         if(_frmAttachmentsInformationFormTblMainTableTrMainTableRow31 == null)
         { 
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow31",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.DocumentSigned.Value.Value),
                ParentElement =  _frmAttachmentsInformationFormTblMainTable,
            }
            ;

                    // Each row gets a fresh cell collection at creation. The cell initializer must
                    // run before Add, because Add reads the field that the initializer fills.
                    _frmAttachmentsInformationFormTblMainTableTrMainTableRow31.Cells = new MVCViewTableCellCollection();
                    InitializeAttachmentsInformationFormMainTableMainTableRow31MainTableRow31Cell1Element();
                    _frmAttachmentsInformationFormTblMainTableTrMainTableRow31.Cells.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1);
            }
        }

        /// <summary>Initializes a 'frmAttachmentsInformationForm_tblMainTable_trMainTableRow31_tdMainTableRow31Cell1' element.</summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow31MainTableRow31Cell1Element()
        {
         // The cell is created once; its parent is the row field assigned just before this method
         // is called.
         if(_frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1 == null)
         { 
            // The "Field" class marks this cell as the value cell hosting the signature fieldset.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow31_tdMainTableRow31Cell1",
                CssClass = "Field",
                ParentElement =  _frmAttachmentsInformationFormTblMainTableTrMainTableRow31,
            }
            ;

                    // The fieldset initializer must run first so that the field passed to Add is
                    // populated.
                    _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFieldSetLitDSInformationP2GenElement();
                    _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1.ChildElements.Add(_fdsFieldSetLitDSInformationP2Gen);
                }
        }

        /// <summary>Initializes a 'fdsFieldSetLitDSInformationP2Gen' element.</summary>
        public virtual void InitializeFieldSetLitDSInformationP2GenElement()
        {
         if(_fdsFieldSetLitDSInformationP2Gen == null)
         { 
                // One StringValueWrapper instance is shared by HelpText, Title and Legend, so all
                // three show the same text. The constructor string equals the SentenceCode prefix,
                // and SentenceCode appends ".ScreenElementHelpText".
                var resourceValue=new StringValueWrapper("Document Digital Signature Information");
            _fdsFieldSetLitDSInformationP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetLitDSInformationP2Gen")
            {
                Controller = this,
                Id = "fdsFieldSetLitDSInformationP2Gen",
                ParentElement =  _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1,
                HelpText = resourceValue,
                Title = resourceValue,
                Legend = resourceValue,
                SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetLitDSInformationP2Gen.ScreenElementHelpText",
            }
            ;

                    // The fieldset has a single child, the table built by the next initializer.
                    _fdsFieldSetLitDSInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationElement();
                    _fdsFieldSetLitDSInformationP2Gen.ChildElements.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation);
                }
        }

        /// <summary>Initializes a 'fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation' element.</summary>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationElement()
        {
         if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation == null)
         { 
            // The table is created once, with the "Form" class, under the fieldset.
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this,
                Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation",
                CssClass = "Form",
                ParentElement =  _fdsFieldSetLitDSInformationP2Gen,
            }
            ;

                    // Four rows are added in order 1 to 4, so the collection order matches row
                    // numbering. Each initializer runs immediately before its own Add.
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation.ChildElements.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1);
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation.ChildElements.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2);
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation.ChildElements.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3);
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation.ChildElements.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4);
                }
        }

        /// <summary>Initializes a 'fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow1' element.</summary>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1Element()
        {
         // The row is created once; its parent is the table field assigned by the table's
         // initializer before this call.
         if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1 == null)
         { 
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow1",
                ParentElement =  _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation,
            }
            ;

                    // Two cells are added, Cell1 then Cell2, each built just before it is added.
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1.Cells = new MVCViewTableCellCollection();
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1TableLitDSInformationRow1Cell1Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1);
                    InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1TableLitDSInformationRow1Cell2Element();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2);
                }
        }

        /// <summary>Initializes a 'fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow1_tdTableLitDSInformationRow1Cell1' element.</summary>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1TableLitDSInformationRow1Cell1Element()
        {
         if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1 == null)
         { 
            // The "Label" class marks this as the caption cell of the row.
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow1_tdTableLitDSInformationRow1Cell1",
                CssClass = "Label",
                ParentElement =  _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1,
            }
            ;

                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // This call fills _lblSignedByGen, which is then added as the cell's only
                    // child.
                    InitializeSignedByGenElement();
                    _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1.ChildElements.Add(_lblSignedByGen);
                }
        }
    }
}

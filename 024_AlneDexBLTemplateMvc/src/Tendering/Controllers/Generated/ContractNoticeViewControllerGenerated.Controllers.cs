/*
 * Lazily builds part of the view-element tree for a contract notice screen. One part is a
 * bidding-rules table row whose value cell shows a Yes or No span for online negotiation. The
 * other is a fieldset for special procedural instruments, placed in a form row that is shown only
 * when the current notice has a procedural instrument type. Each Initialize method creates its
 * element at most once, stores it in a protected field, and then calls its children's initializers
 * and appends their fields, so calling a parent's initializer builds the whole subtree beneath it.
 * Visibility rules are delegates that read Model.CurrentNotice each time they are evaluated, not
 * when the element is built.
 */
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Interfaces;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Tabs;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Archive.Client;
    using Fenlalio.BI.MvcLib;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Controllers
        #region NegotiationWillOccurOnlineGen
        /// <summary>
        /// Span holding the "Yes" answer; it is created by InitializeYes10GenElement and added to
        /// the second cell of bidding-rules row 11.
        /// </summary>
        protected MVCViewSpan _spnYes10Gen;
        /// <summary>
        /// Span holding the "No" answer; it lives in the same cell as the "Yes" span, and at most
        /// one of the two is visible for a given notice.
        /// </summary>
        protected MVCViewSpan _spnNo10Gen;
        // elements initializations
        public virtual void InitializeNegotiationWillOccurOnlineGenElement()
        {
            // The null check makes the initializer idempotent: a second call leaves the existing
            // label and its settings untouched.
            if(this._lblNegotiationWillOccurOnlineGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal sentence.
                var _text = new StringValueWrapper("Negotiation will occur online?");
                MVCViewLabel lblNegotiationWillOccurOnlineGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblNegotiationWillOccurOnlineGen") { 
                    Controller = this,
                    Id = "lblNegotiationWillOccurOnlineGen",
                    ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell1,
                    HelpText = _text,
                    Title = _text
                };
                lblNegotiationWillOccurOnlineGen.Text = _text;
                this._lblNegotiationWillOccurOnlineGen = lblNegotiationWillOccurOnlineGen;
                  
                // Only a format wrapper carries placeholder values. When the text is one, each
                // value is packed into a data-sentencevalues attribute so the rendered markup
                // carries the pieces of the sentence.
                if(this._lblNegotiationWillOccurOnlineGen.Text is StringFormatValueWrapper)
                {
                      
                            var serializedValues = new List<object>();
                      
                            var formatWrapper = this._lblNegotiationWillOccurOnlineGen.Text as StringFormatValueWrapper;
                            foreach(var value in formatWrapper.Values)
                            {
                                // A value without content becomes an empty string rather than
                                // being skipped, so the serialized list has one entry per format
                                // value in the same order; for example, three values with the
                                // middle one empty give ["a", "", "c"] as html.
                                serializedValues.Add(new { StringValue = String.Empty, html = value.HasValue ? value.Value : string.Empty });
                            }
                      
                            // JsonHelper.SerializeToHtmlAttribute turns the list into a string
                            // that can sit inside an HTML attribute; any value already in
                            // data-sentencevalues is overwritten.
                            this._lblNegotiationWillOccurOnlineGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }
        /// <summary>
        /// Builds the value cell (CSS class Field) of bidding-rules row 11 and fills it with the
        /// Yes span followed by the No span.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow11Cell2Element()
        {
              
            if(this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2 == null)
            {
                var fdsBiddingRulesP2GenTblDetailTrRow11TdCell2 = new MVCViewTableCell() { 
                    Controller = this,
                    Id = "fdsBiddingRulesP2Gen_tblDetail_trRow11_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow11
                };
                
                // The cell is stored in its field before the child initializers run, because each
                // span reads this field for its ParentElement; reversing the order would leave the
                // spans with a null parent.
                this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2 = fdsBiddingRulesP2GenTblDetailTrRow11TdCell2;
                // The collection must exist before the Add calls below, which would otherwise
                // throw on a null collection.
                this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeYes10GenElement();
                
                // The field is appended rather than a local, so if the Yes span was built earlier
                // by another call, that same instance is placed in the cell.
                this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2.ChildElements.Add(this._spnYes10Gen);
                
                this.InitializeNo10GenElement();
                
                // Appending after the Yes span keeps Yes first in the child order; because
                // visibility is exclusive, only one of them is rendered for a notice with a set
                // value.
                this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2.ChildElements.Add(this._spnNo10Gen);
            }
        }
        public virtual void InitializeYes10GenElement()
        {
            if(this._spnYes10Gen == null)
            {
                  
                var _text = new StringValueWrapper("Yes");
                // Visible only when OnlineNegotiation has a value and that value is true. The &&
                // short-circuits, so the inner Value is not read when HasValue is false. The cast
                // throws if CurrentNotice.Value is not a ContractNoticeModelGenerated.
                MVCViewSpan spnYes10Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes10Gen") { 
                    Controller = this,
                    Id = "spnYes10Gen",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).OnlineNegotiation.HasValue && ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).OnlineNegotiation.Value.Value),
                    ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2,
                    HelpText = _text,
                    Title = _text
                };
                
                spnYes10Gen.Text = _text;
                this._spnYes10Gen = spnYes10Gen;
                  
                // Same placeholder serialization as for the label; it runs only when the span's
                // text is a format wrapper.
                if(this._spnYes10Gen.Text is StringFormatValueWrapper)
                {
                      
                            var serializedValues = new List<object>();
                      
                            var formatWrapper = this._spnYes10Gen.Text as StringFormatValueWrapper;
                            foreach(var value in formatWrapper.Values)
                            {
                                // Missing values keep their slot as empty strings so positions
                                // match the format values.
                                serializedValues.Add(new { StringValue = String.Empty, html = value.HasValue ? value.Value : string.Empty });
                            }
                      
                            this._spnYes10Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }
        public virtual void InitializeNo10GenElement()
        {
            if(this._spnNo10Gen == null)
            {
                  
                var _text = new StringValueWrapper("No");
                // Mirror of the Yes span with the value negated. Tracing the cases: unset shows
                // neither span, true shows Yes, false shows No, so an unset answer leaves the cell
                // visually empty.
                MVCViewSpan spnNo10Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo10Gen") { 
                    Controller = this,
                    Id = "spnNo10Gen",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).OnlineNegotiation.HasValue && !((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).OnlineNegotiation.Value.Value),
                    ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell2,
                    HelpText = _text,
                    Title = _text
                };
                
                spnNo10Gen.Text = _text;
                this._spnNo10Gen = spnNo10Gen;
                  
                // Adds data-sentencevalues only for format-wrapper text, as in the other span and
                // label initializers.
                if(this._spnNo10Gen.Text is StringFormatValueWrapper)
                {
                      
                            var serializedValues = new List<object>();
                      
                            var formatWrapper = this._spnNo10Gen.Text as StringFormatValueWrapper;
                            foreach(var value in formatWrapper.Values)
                            {
                                serializedValues.Add(new { StringValue = String.Empty, html = value.HasValue ? value.Value : string.Empty });
                            }
                      
                            this._spnNo10Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }
        /// <summary>
        /// Builds the third cell of row 11 with CSS class Validation. No ChildElements collection
        /// is created here, so anything that adds children to this cell must create the collection
        /// first.
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailRow11Cell3Element()
        {
              
            if(this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell3 == null)
            {
                var fdsBiddingRulesP2GenTblDetailTrRow11TdCell3 = new MVCViewTableCell() { 
                    Controller = this,
                    Id = "fdsBiddingRulesP2Gen_tblDetail_trRow11_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsBiddingRulesP2GenTblDetailTrRow11
                };
                
                // Stored so that later calls return early and whatever places this cell in the row
                // uses this same instance.
                this._fdsBiddingRulesP2GenTblDetailTrRow11TdCell3 = fdsBiddingRulesP2GenTblDetailTrRow11TdCell3;
            }
        }

        #endregion NegotiationWillOccurOnlineGen
        #region ProceduralInstrumentType
        /// <summary>
        /// Form row that wraps the whole special procedural instruments fieldset; hiding it hides
        /// everything beneath it.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1;
        protected MVCViewFieldSet _fdsProceduralInstrumentType;
        protected MVCViewTable _fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable;
        // elements initializations
        public virtual void InitializeContainerRow2Cell1FormRowProceduralInstrumentTypeElement()
        {
              
            // The row's visibility depends only on SpecialProceduralInstrumentType.HasValue,
            // evaluated when the delegate is called, so the same tree can show or hide the
            // fieldset as the current notice changes.
            if(this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType == null)
            {
                var tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType = new MVCViewTableRow() { 
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowProceduralInstrumentType",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((ContractNoticeModelGenerated)this.Model.CurrentNotice.Value).SpecialProceduralInstrumentType.HasValue),
                    ParentElement = this._tblContainerTrRow2TdCell1TblForm
                };
                
                // Stored before its cell is built because the cell takes this row as its
                // ParentElement.
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType = tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType;
                // Rows hold their children in Cells, not ChildElements, so the cell is added
                // through this collection.
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType.Cells = new MVCViewTableCellCollection();
                
                this.InitializeContainerRow2Cell1FormRowProceduralInstrumentTypeCell1Element();
                
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1);
            }
        }
        public virtual void InitializeContainerRow2Cell1FormRowProceduralInstrumentTypeCell1Element()
        {
            // Builds the single cell of the row; it has no CSS class and holds only the fieldset.
            if(this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1 == null)
            {
                var tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1 = new MVCViewTableCell() { 
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowProceduralInstrumentType_tdCell1",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentType
                };
                
                // Stored before InitializeProceduralInstrumentTypeElement runs, since the fieldset
                // reads this field as its parent.
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1 = tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1;
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeProceduralInstrumentTypeElement();
                
                this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1.ChildElements.Add(this._fdsProceduralInstrumentType);
            }
        }
        public virtual void InitializeProceduralInstrumentTypeElement()
        {
            if(this._fdsProceduralInstrumentType == null)
            {
                  
                // The fieldset uses the literal text for HelpText, Title and Legend. SentenceCode
                // is a separate key ending in ScreenElementHelpText, distinct from the element
                // code passed to the constructor.
                var _text = new StringValueWrapper("Special Procedural Instruments");
                MVCViewFieldSet fdsProceduralInstrumentType = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsProceduralInstrumentType") { 
                    Controller = this,
                    Id = "fdsProceduralInstrumentType",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowProceduralInstrumentTypeTdCell1,
                    HelpText = _text,
                    Title = _text,
                    Legend = _text,
                    SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsProceduralInstrumentType.ScreenElementHelpText"
                };
                
                // Stored before the inner table is created, because the table takes the fieldset
                // as its ParentElement.
                this._fdsProceduralInstrumentType = fdsProceduralInstrumentType;
                this._fdsProceduralInstrumentType.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeProceduralInstrumentTypeProceduralInstrumentTypeTableElement();
                
                // The table is the fieldset's only child.
                this._fdsProceduralInstrumentType.ChildElements.Add(this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable);
            }
        }
        public virtual void InitializeProceduralInstrumentTypeProceduralInstrumentTypeTableElement()
        {
            if(this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable == null)
            {
                // Inner table with CSS class Form that holds the procedural instrument type row.
                var fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable = new MVCViewTable() { 
                    Controller = this,
                    Id = "fdsProceduralInstrumentType_tblProceduralInstrumentTypeTable",
                    CssClass = "Form",
                    ParentElement = this._fdsProceduralInstrumentType
                };
                
                // Stored first so the row built next gets this table as its parent.
                this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable = fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable;
                this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeProceduralInstrumentTypeRowElement();
                
                this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable.ChildElements.Add(this._trProceduralInstrumentTypeRow);
            }
        }
		/// <summary>
		/// Builds the procedural instrument type row with three cells, the label cell, the label
		/// element cell and a third cell, and adds them in that order.
		/// </summary>
		public virtual void InitializeProceduralInstrumentTypeRowElement()
        {
            if(this._trProceduralInstrumentTypeRow == null)
            {
                var trProceduralInstrumentTypeRow = new MVCViewTableRow() { 
                    Controller = this,
                    Id = "trProceduralInstrumentTypeRow",
                    ParentElement = this._fdsProceduralInstrumentTypeTblProceduralInstrumentTypeTable
                };
                
                // Stored before the cell initializers run so each cell can use this row as its
                // ParentElement.
                this._trProceduralInstrumentTypeRow = trProceduralInstrumentTypeRow;
                this._trProceduralInstrumentTypeRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeProceduralInstrumentTypeLabelCellElement();
                
                // The order of these Add calls fixes the column order in the rendered row; moving
                // one reorders the cells on screen.
                this._trProceduralInstrumentTypeRow.Cells.Add(this._tdProceduralInstrumentTypeLabelCell);
                
                this.InitializeProceduralInstrumentTypeLabelCellElemElement();
                
                this._trProceduralInstrumentTypeRow.Cells.Add(this._tdProceduralInstrumentTypeLabelCellElem);
                
                this.InitializeProceduralInstrumentTypeRowCell3Element();
                
                // The third cell is added last, after both label cells, making it the final column
                // of the row.
                this._trProceduralInstrumentTypeRow.Cells.Add(this._trProceduralInstrumentTypeRowTdCell3);
            }
        }
        #endregion ProceduralInstrumentType
        #endregion Controllers
    }
}
#pragma warning restore

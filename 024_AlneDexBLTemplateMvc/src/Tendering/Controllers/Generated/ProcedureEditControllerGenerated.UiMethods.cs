/*
 * Lazily builds part of the view-element tree for the bidder grid options on the procedure edit
 * page. It covers a caption span and a validation cell in the first show-rank row, a second
 * show-rank row with a final-ranking checkbox and its caption, and the start of a
 * no-show-value-rank table. Each Initialize method builds its element only while its backing field
 * is null, sets the controller, Id, CSS class and parent, runs its children's initializers and
 * adds them in order, then registers itself with AddViewElementInstance under a fixed key. Because
 * ParentElement copies whatever the parent field holds at that moment, a child built before its
 * parent keeps a null parent.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region UI Methods
        /// <summary>
        /// Builds the caption span that sits in cell 2 of the first show-rank row; repeat calls
        /// return without change once the field is set.
        /// </summary>
        public virtual void InitializeRankBiddingLineSpanElement()
        {
            // The null check makes the method idempotent, so a parent initializer and any other
            // caller can both invoke it without creating or registering the span twice.
            if (_spnRankBiddingLineSpan == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper objRankBiddingLineSpanText = new StringValueWrapper("Top 5 Per Bidding Line");
                
                this._spnRankBiddingLineSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnRankBiddingLineSpan");
                this._spnRankBiddingLineSpan.Controller = this;
                
                this._spnRankBiddingLineSpan.Id = "spnRankBiddingLineSpan";
                // The parent is read from the cell 2 field as it is now; if that cell's
                // initializer has not run yet, this span's ParentElement stays null even after the
                // cell is created later.
                this._spnRankBiddingLineSpan.ParentElement = this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2;
                this._spnRankBiddingLineSpan.HelpText = objRankBiddingLineSpanText;
                this._spnRankBiddingLineSpan.Title = objRankBiddingLineSpanText;
                this._spnRankBiddingLineSpan.Text = objRankBiddingLineSpanText;
                // This branch runs only when Text is a StringFormatValueWrapper; with the plain
                // wrapper assigned above it applies only if that runtime type matches.
                if (this._spnRankBiddingLineSpan.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper objSentence = this._spnRankBiddingLineSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> objSentenceValue in objSentence.Values)
                    {
                        // Each placeholder value becomes an object with an empty replacedBy, and a
                        // missing value becomes an empty string. For example, values "A" and an
                        // unset value serialize as
                        // [{replacedBy:"",value:"A"},{replacedBy:"",value:""}].
                        lstSentenceValue.Add(new { replacedBy = "", value = (objSentenceValue.HasValue ? objSentenceValue.Value : String.Empty) });
                    }
                    this._spnRankBiddingLineSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);                    
                }
                // Registration happens last, so the instance is only added once all its properties
                // and attributes are in place.
                base.AddViewElementInstance("RankBiddingLineSpan", this._spnRankBiddingLineSpan);
            }
        }

        /// <summary>
        /// Builds the third cell of the first show-rank row, styled for validation output and
        /// holding no child elements here.
        /// </summary>
        public virtual void InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell3Element()
        {
            if (_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3 == null)
            {
                
                // A table cell takes no identifier argument, unlike the span and checkbox
                // constructors, so only its Id distinguishes it.
                this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3 = new MVCViewTableCell();
                this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3.Controller = this;
                
                this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3.Id = "fdsBidersGridOptions_tblShowRankToBidders_Container_trShowRankToBiddersRow1_tdCell3";
                this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3.CssClass = "Validation";
                this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3.ParentElement = this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1;
                base.AddViewElementInstance("BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell3", this._fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds the second show-rank row, whose two cells hold the final-ranking checkbox with
        /// its caption and a validation cell.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Element()
        {
            if (_trShowRankToBiddersRow2 == null)
            {
                
                this._trShowRankToBiddersRow2 = new MVCViewTableRow();
                this._trShowRankToBiddersRow2.Controller = this;
                
                this._trShowRankToBiddersRow2.Id = "trShowRankToBiddersRow2";
                // The lambda defers reading ShowFinalRanking.IsVisible until visibility is
                // evaluated, so the row follows the model's current state rather than the state
                // when it was built. It dereferences CurrentEAuctionRequest.Value without a
                // HasValue check, unlike the checkbox initializer.
                this._trShowRankToBiddersRow2.IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsVisible);
                this._trShowRankToBiddersRow2.ParentElement = this._fdsBidersGridOptionsTblShowRankToBidders_Container;
                // A fresh collection is created before the cells are added, so each cell must be
                // initialized before its Add call or a null would be stored.
                this._trShowRankToBiddersRow2.Cells = new MVCViewTableCellCollection();
                // Cell 2 is added before cell 3, and that order is the order the cells hold in the
                // row's collection.
                InitializeShowRankToBiddersRow2Cell2Element();
                this._trShowRankToBiddersRow2.Cells.Add(this._trShowRankToBiddersRow2TdCell2);
                InitializeShowRankToBiddersRow2Cell3Element();
                this._trShowRankToBiddersRow2.Cells.Add(this._trShowRankToBiddersRow2TdCell3);                
                base.AddViewElementInstance("ShowRankToBiddersRow2", this._trShowRankToBiddersRow2);
            }
        }

        /// <summary>
        /// Builds the field cell of the second row, holding the checkbox first and then its caption
        /// span.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Cell2Element()
        {
            if (_trShowRankToBiddersRow2TdCell2 == null)
            {
                
                this._trShowRankToBiddersRow2TdCell2 = new MVCViewTableCell();
                this._trShowRankToBiddersRow2TdCell2.Controller = this;
                
                this._trShowRankToBiddersRow2TdCell2.Id = "trShowRankToBiddersRow2_tdCell2";
                this._trShowRankToBiddersRow2TdCell2.CssClass = "Field";
                // The row field is already set here when this runs from the row initializer,
                // because the row assigns itself before building its cells.
                this._trShowRankToBiddersRow2TdCell2.ParentElement = this._trShowRankToBiddersRow2;
                this._trShowRankToBiddersRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is created before the span and added first, which fixes their order
                // inside the cell.
                InitializeShowFinalRankingElement();
                this._trShowRankToBiddersRow2TdCell2.ChildElements.Add(this._chkShowFinalRanking);
                InitializeShowFinalRankingSpanElement();
                this._trShowRankToBiddersRow2TdCell2.ChildElements.Add(this._spnShowFinalRankingSpan);                
                base.AddViewElementInstance("ShowRankToBiddersRow2Cell2", this._trShowRankToBiddersRow2TdCell2);
            }
        }

        /// <summary>
        /// Builds the final-ranking checkbox bound to the model's ShowFinalRanking node.
        /// </summary>
        public virtual void InitializeShowFinalRankingElement()
        {
            if (_chkShowFinalRanking == null)
            {
                // The checkbox gets an empty help text and title; its visible caption comes from
                // the separate span added beside it in the same cell.
                StringValueWrapper objShowFinalRankingText = new StringValueWrapper("");
                
                this._chkShowFinalRanking = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkShowFinalRanking");
                this._chkShowFinalRanking.Controller = this;
                
                this._chkShowFinalRanking.Id = "chkShowFinalRanking";
                // Id and Name are both "chkShowFinalRanking", and the same Name is stored on the
                // model node below so the posted field can be matched to that node.
                this._chkShowFinalRanking.Name = "chkShowFinalRanking";
                // ValueNode is a delegate, so the bound node is looked up whenever it is used, not
                // captured when the checkbox is built.
                this._chkShowFinalRanking.ValueNode = () => Model.CurrentEAuctionRequest.Value.ShowFinalRanking;
                this._chkShowFinalRanking.ParentElement = this._trShowRankToBiddersRow2TdCell2;
                this._chkShowFinalRanking.HelpText = objShowFinalRankingText;
                this._chkShowFinalRanking.Title = objShowFinalRankingText;                
                // The node identifier is attached only when a request exists, its ShowFinalRanking
                // node is non-null and that node is enabled. A missing or disabled node keeps
                // whatever NodeId it already had.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ShowFinalRanking != null && Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsEnabled)
                {
                    // The identifier wraps the node itself and is given the checkbox name, tying
                    // the model node to the form field that edits it.
                    MVCViewElementNodeIdentifier objShowFinalRankingInfo = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ShowFinalRanking);
                    objShowFinalRankingInfo.Name = "chkShowFinalRanking";
                    
                    Model.CurrentEAuctionRequest.Value.ShowFinalRanking.NodeId = objShowFinalRankingInfo;
                }                
                base.AddViewElementInstance("ShowFinalRanking", this._chkShowFinalRanking);
            }
        }

        /// <summary>
        /// Builds the "Final Ranking" caption span next to the checkbox, following the same text
        /// and sentence-value steps as the rank caption span.
        /// </summary>
        public virtual void InitializeShowFinalRankingSpanElement()
        {
            if (_spnShowFinalRankingSpan == null)
            {
                StringValueWrapper objShowFinalRankingSpanText = new StringValueWrapper("Final Ranking");
                
                this._spnShowFinalRankingSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnShowFinalRankingSpan");
                this._spnShowFinalRankingSpan.Controller = this;
                
                this._spnShowFinalRankingSpan.Id = "spnShowFinalRankingSpan";
                this._spnShowFinalRankingSpan.ParentElement = this._trShowRankToBiddersRow2TdCell2;
                this._spnShowFinalRankingSpan.HelpText = objShowFinalRankingSpanText;
                this._spnShowFinalRankingSpan.Title = objShowFinalRankingSpanText;
                this._spnShowFinalRankingSpan.Text = objShowFinalRankingSpanText;
                // As with the other span, the attribute is only written when Text is a
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
                if (this._spnShowFinalRankingSpan.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper objSentence = this._spnShowFinalRankingSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> objSentenceValue in objSentence.Values)
                    {
                        // Missing values are written as empty strings, so the serialized list
                        // always has one entry per placeholder value.
                        lstSentenceValue.Add(new { replacedBy = "", value = (objSentenceValue.HasValue ? objSentenceValue.Value : String.Empty) });
                    }
                    this._spnShowFinalRankingSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);                    
                }
                base.AddViewElementInstance("ShowFinalRankingSpan", this._spnShowFinalRankingSpan);
            }
        }

        /// <summary>
        /// Builds the validation cell of the second row; it has no children here, so nothing is
        /// initialized before registration.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Cell3Element()
        {
            if (_trShowRankToBiddersRow2TdCell3 == null)
            {
                
                this._trShowRankToBiddersRow2TdCell3 = new MVCViewTableCell();
                this._trShowRankToBiddersRow2TdCell3.Controller = this;
                
                this._trShowRankToBiddersRow2TdCell3.Id = "trShowRankToBiddersRow2_tdCell3";
                this._trShowRankToBiddersRow2TdCell3.CssClass = "Validation";
                // The parent is the second row, which is already assigned when this is called from
                // the row initializer.
                this._trShowRankToBiddersRow2TdCell3.ParentElement = this._trShowRankToBiddersRow2;
                base.AddViewElementInstance("ShowRankToBiddersRow2Cell3", this._trShowRankToBiddersRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds the form table for the no-show-value-rank option under the bidder grid options
        /// element, with a single row as its child.
        /// </summary>
        public virtual void InitializeBidersGridOptionsNoShowValueRank_ContainerElement()
        {
            if (_fdsBidersGridOptionsTblNoShowValueRank_Container == null)
            {
                
                this._fdsBidersGridOptionsTblNoShowValueRank_Container = new MVCViewTable();
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.Controller = this;
                
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.Id = "fdsBidersGridOptions_tblNoShowValueRank_Container";
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.CssClass = "Form";
                // The parent is read from the grid options field now, so if that element is not
                // built yet this table's ParentElement is null.
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.ParentElement = this._fdsBidersGridOptions;
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row is built and added before the table registers itself, so the table is
                // registered with its child in place.
                InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Element();
                this._fdsBidersGridOptionsTblNoShowValueRank_Container.ChildElements.Add(this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1);                
                base.AddViewElementInstance("BidersGridOptionsNoShowValueRank_Container", this._fdsBidersGridOptionsTblNoShowValueRank_Container);
            }
        }

        /// <summary>
        /// Builds the table's only row with three cells for label, field and validation, and hides
        /// or shows it by the NoShowValueRank node.
        /// </summary>
        public virtual void InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Element()
        {
            if (_fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1 == null)
            {
                
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1 = new MVCViewTableRow();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Controller = this;
                
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Id = "fdsBidersGridOptions_tblNoShowValueRank_Container_trRow1";
                // As with the second show-rank row, visibility is read through a delegate from
                // CurrentEAuctionRequest.Value each time it is evaluated.
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentEAuctionRequest.Value.NoShowValueRank.IsVisible);
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.ParentElement = this._fdsBidersGridOptionsTblNoShowValueRank_Container;
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and added in the order 1, 2, 3, which is the order they
                // hold in the row.
                InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell1Element();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Cells.Add(this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1);
                InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell2Element();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Cells.Add(this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2);
                InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell3Element();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1.Cells.Add(this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell3);
                base.AddViewElementInstance("BidersGridOptionsNoShowValueRank_ContainerRow1", this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1);
            }
        }

        /// <summary>
        /// Builds the label cell of the no-show-value-rank row and places the option's label
        /// element inside it.
        /// </summary>
        public virtual void InitializeBidersGridOptionsNoShowValueRank_ContainerRow1Cell1Element()
        {
            if (_fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1 == null)
            {
                
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1 = new MVCViewTableCell();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.Controller = this;
                
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.Id = "fdsBidersGridOptions_tblNoShowValueRank_Container_trRow1_tdCell1";
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.CssClass = "Label";
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.ParentElement = this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1;
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created before it is added, so the collection receives the built
                // instance and not a null field.
                InitializeNoShowValueRank_LabelElement();
                this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1.ChildElements.Add(this._lblNoShowValueRank_Label);                
                base.AddViewElementInstance("BidersGridOptionsNoShowValueRank_ContainerRow1Cell1", this._fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1);
            }
        }
        #endregion
    }
} 

/*
 * Lazily builds part of an e-auction request edit form: the RankBiddingLine checkbox and its
 * label, a second show-rank row holding the ShowFinalRanking checkbox and label, the validation
 * cells beside them, and the NoShowValueRank container row. Each initializer does its work only
 * while its backing field is null. When it runs, it stores the new element in that field, links it
 * to a parent element field and registers it through AddViewElementInstance. Initializers that
 * have children store themselves before calling the child initializers, so each child reads a
 * non-null parent. Checkbox values, row visibility and node identifiers all come from
 * Model.CurrentEAuctionRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        
        /// <summary>
        /// Creates the checkbox bound to RankBiddingLine. A later call finds _chkRankBiddingLine
        /// set and does nothing, so the element is never registered twice.
        /// </summary>
        public virtual void InitializeRankBiddingLineElement()
        {
            if ((this._chkRankBiddingLine == null))
            {
                // One empty wrapper instance is used for both HelpText and Title below, so both
                // properties refer to the same object.
                StringValueWrapper @__generated__stringValueWrapper0 = new StringValueWrapper("");
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewCheckBox @__generated_ChkRankBiddingLine = new MVCViewCheckBox("BusinessLine.Eauctions.EAuctionRequestEdit.chkRankBiddingLine");
                @__generated_ChkRankBiddingLine.Controller = this;
                @__generated_ChkRankBiddingLine.Id = "chkRankBiddingLine";
                @__generated_ChkRankBiddingLine.Name = "chkRankBiddingLine";
                // The lambda is stored, not run, so the checkbox reads whatever RankBiddingLine
                // node the model holds when the value is requested, not the one present now.
                @__generated_ChkRankBiddingLine.ValueNode = () => this.Model.CurrentEAuctionRequest.Value.RankBiddingLine;
                // The parent is read from the field at this moment; if the container cell has not
                // been initialized yet, the checkbox gets a null parent.
                @__generated_ChkRankBiddingLine.ParentElement = this._trShowRankToBidders_ContainerTdCell2;
                @__generated_ChkRankBiddingLine.HelpText = @__generated__stringValueWrapper0;
                @__generated_ChkRankBiddingLine.Title = @__generated__stringValueWrapper0;
                @__GeneratedController._chkRankBiddingLine = @__generated_ChkRankBiddingLine;
                // The node gets an identifier only when a current request exists and its
                // RankBiddingLine node is non-null and enabled. For example, with IsEnabled false
                // the node keeps its previous NodeId, but the checkbox is still created and
                // registered.
                if (((this.Model.CurrentEAuctionRequest.HasValue && (this.Model.CurrentEAuctionRequest.Value.RankBiddingLine != null)) 
                            && this.Model.CurrentEAuctionRequest.Value.RankBiddingLine.IsEnabled))
                {
                    MVCViewElementNodeIdentifier @__generated__newNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.RankBiddingLine);
                    // Using the same Name as the checkbox's Id and Name ties the model node to
                    // this element.
                    @__generated__newNodeId.Name = "chkRankBiddingLine";
                    this.Model.CurrentEAuctionRequest.Value.RankBiddingLine.NodeId = @__generated__newNodeId;
                }
                // The registration key "RankBiddingLine" differs from the element Id
                // "chkRankBiddingLine".
                this.AddViewElementInstance("RankBiddingLine", _chkRankBiddingLine);
            }
        }
        
        /// <summary>
        /// Creates the label span in the same container cell as the RankBiddingLine checkbox; it
        /// runs its body only once.
        /// </summary>
        public virtual void InitializeRankBiddingLineSpanElement()
        {
            if ((this._spnRankBiddingLineSpan == null))
            {
                // This single wrapper becomes HelpText, Title and Text, so all three show the same
                // fixed caption.
                StringValueWrapper @__generated__stringValueWrapper3 = new StringValueWrapper("Top 5 Per Bidding Line");
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewSpan @__generated_SpnRankBiddingLineSpan = new MVCViewSpan("BusinessLine.Eauctions.EAuctionRequestEdit.spnRankBiddingLineSpan");
                @__generated_SpnRankBiddingLineSpan.Controller = this;
                @__generated_SpnRankBiddingLineSpan.Id = "spnRankBiddingLineSpan";
                @__generated_SpnRankBiddingLineSpan.ParentElement = this._trShowRankToBidders_ContainerTdCell2;
                @__generated_SpnRankBiddingLineSpan.HelpText = @__generated__stringValueWrapper3;
                @__generated_SpnRankBiddingLineSpan.Title = @__generated__stringValueWrapper3;
                @__generated_SpnRankBiddingLineSpan.Text = @__generated__stringValueWrapper3;
                @__GeneratedController._spnRankBiddingLineSpan = @__generated_SpnRankBiddingLineSpan;
                // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute;
                // with any other wrapper type the span carries no such attribute.
                if ((this._spnRankBiddingLineSpan.Text is StringFormatValueWrapper))
                {
                    List<object> @__generated_fullSentenceValues = new List<object>();
                    StringFormatValueWrapper @__generated_sentence = (this._spnRankBiddingLineSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> @__generated_sentenceField in @__generated_sentence.Values)
                    {
                        // Each format value becomes an object with an empty FullText and its own
                        // text, or an empty string when it has none. For example, values "5" and
                        // an unset one give PartialText "5" and "".
                        @__generated_fullSentenceValues.Add(new { FullText = string.Empty, PartialText = (@__generated_sentenceField.HasValue ? @__generated_sentenceField.Value : string.Empty)});
                    }
                    // The list is serialized into an HTML attribute, in the order the format
                    // values were enumerated.
                    this._spnRankBiddingLineSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__generated_fullSentenceValues);
                }
                this.AddViewElementInstance("RankBiddingLineSpan", _spnRankBiddingLineSpan);
            }
        }
        
        /// <summary>
        /// Builds the validation cell of the show-rank container row; it gets no child elements,
        /// only the Validation CSS class.
        /// </summary>
        public virtual void InitializeShowRankToBidders_ContainerCell3Element()
        {
            if ((this._trShowRankToBidders_ContainerTdCell3 == null))
            {
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewTableCell @__generated_TrShowRankToBidders_ContainerTdCell3 = new MVCViewTableCell(null);
                @__generated_TrShowRankToBidders_ContainerTdCell3.Controller = this;
                @__generated_TrShowRankToBidders_ContainerTdCell3.Id = "trShowRankToBidders_Container_tdCell3";
                @__generated_TrShowRankToBidders_ContainerTdCell3.CssClass = "Validation";
                @__generated_TrShowRankToBidders_ContainerTdCell3.ParentElement = this._trShowRankToBidders_Container;
                @__GeneratedController._trShowRankToBidders_ContainerTdCell3 = @__generated_TrShowRankToBidders_ContainerTdCell3;
                this.AddViewElementInstance("ShowRankToBidders_ContainerCell3", _trShowRankToBidders_ContainerTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the second show-rank row, which holds the final-ranking controls.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Element()
        {
            if ((this._trShowRankToBiddersRow2 == null))
            {
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewTableRow @__generated_TrShowRankToBiddersRow2 = new MVCViewTableRow(null);
                @__generated_TrShowRankToBiddersRow2.Controller = this;
                @__generated_TrShowRankToBiddersRow2.Id = "trShowRankToBiddersRow2";
                // Visibility follows the ShowFinalRanking node's IsVisible and is evaluated each
                // time the wrapper is read, not fixed here.
                @__generated_TrShowRankToBiddersRow2.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsVisible);
                @__generated_TrShowRankToBiddersRow2.ParentElement = this._tblBiddersGridTable;
                // The row is stored before its cells are built because both cell initializers use
                // this field as their ParentElement; reversing the order would give them a null
                // parent.
                @__GeneratedController._trShowRankToBiddersRow2 = @__generated_TrShowRankToBiddersRow2;
                // Cells are added in call order, so the field cell comes before the validation
                // cell; this row has no cell numbered 1.
                this._trShowRankToBiddersRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeShowRankToBiddersRow2Cell2Element();
                // Even if Cell2's initializer returned early because the cell already existed, the
                // current field value is still added here.
                this._trShowRankToBiddersRow2.Cells.Add(_trShowRankToBiddersRow2TdCell2);
                this.InitializeShowRankToBiddersRow2Cell3Element();
                this._trShowRankToBiddersRow2.Cells.Add(_trShowRankToBiddersRow2TdCell3);
                this.AddViewElementInstance("ShowRankToBiddersRow2", _trShowRankToBiddersRow2);
            }
        }
        
        /// <summary>
        /// Builds the field cell containing the final-ranking checkbox followed by its label, in
        /// that display order.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Cell2Element()
        {
            if ((this._trShowRankToBiddersRow2TdCell2 == null))
            {
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewTableCell @__generated_TrShowRankToBiddersRow2TdCell2 = new MVCViewTableCell(null);
                @__generated_TrShowRankToBiddersRow2TdCell2.Controller = this;
                @__generated_TrShowRankToBiddersRow2TdCell2.Id = "trShowRankToBiddersRow2_tdCell2";
                @__generated_TrShowRankToBiddersRow2TdCell2.CssClass = "Field";
                @__generated_TrShowRankToBiddersRow2TdCell2.ParentElement = this._trShowRankToBiddersRow2;
                @__GeneratedController._trShowRankToBiddersRow2TdCell2 = @__generated_TrShowRankToBiddersRow2TdCell2;
                // The child collection must exist before the two Adds below. Both child
                // initializers take this cell as parent from the field stored just above.
                this._trShowRankToBiddersRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeShowFinalRankingElement();
                this._trShowRankToBiddersRow2TdCell2.ChildElements.Add(_chkShowFinalRanking);
                this.InitializeShowFinalRankingSpanElement();
                this._trShowRankToBiddersRow2TdCell2.ChildElements.Add(_spnShowFinalRankingSpan);
                this.AddViewElementInstance("ShowRankToBiddersRow2Cell2", _trShowRankToBiddersRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the RankBiddingLine checkbox, but binds to the
        /// ShowFinalRanking node and uses Row2's field cell as parent.
        /// </summary>
        public virtual void InitializeShowFinalRankingElement()
        {
            if ((this._chkShowFinalRanking == null))
            {
                StringValueWrapper @__generated__stringValueWrapper8 = new StringValueWrapper("");
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewCheckBox @__generated_ChkShowFinalRanking = new MVCViewCheckBox("BusinessLine.Eauctions.EAuctionRequestEdit.chkShowFinalRanking");
                @__generated_ChkShowFinalRanking.Controller = this;
                @__generated_ChkShowFinalRanking.Id = "chkShowFinalRanking";
                @__generated_ChkShowFinalRanking.Name = "chkShowFinalRanking";
                @__generated_ChkShowFinalRanking.ValueNode = () => this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking;
                @__generated_ChkShowFinalRanking.ParentElement = this._trShowRankToBiddersRow2TdCell2;
                @__generated_ChkShowFinalRanking.HelpText = @__generated__stringValueWrapper8;
                @__generated_ChkShowFinalRanking.Title = @__generated__stringValueWrapper8;
                @__GeneratedController._chkShowFinalRanking = @__generated_ChkShowFinalRanking;
                // An identifier is assigned only for an existing, non-null, enabled
                // ShowFinalRanking node; a disabled node leaves NodeId untouched.
                if (((this.Model.CurrentEAuctionRequest.HasValue && (this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking != null)) 
                            && this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsEnabled))
                {
                    MVCViewElementNodeIdentifier @__generated__newNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking);
                    @__generated__newNodeId.Name = "chkShowFinalRanking";
                    this.Model.CurrentEAuctionRequest.Value.ShowFinalRanking.NodeId = @__generated__newNodeId;
                }
                this.AddViewElementInstance("ShowFinalRanking", _chkShowFinalRanking);
            }
        }
        
        /// <summary>
        /// Label span for the final-ranking checkbox; it shares the checkbox's parent cell.
        /// </summary>
        public virtual void InitializeShowFinalRankingSpanElement()
        {
            if ((this._spnShowFinalRankingSpan == null))
            {
                StringValueWrapper @__generated__stringValueWrapper11 = new StringValueWrapper("Final Ranking");
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewSpan @__generated_SpnShowFinalRankingSpan = new MVCViewSpan("BusinessLine.Eauctions.EAuctionRequestEdit.spnShowFinalRankingSpan");
                @__generated_SpnShowFinalRankingSpan.Controller = this;
                @__generated_SpnShowFinalRankingSpan.Id = "spnShowFinalRankingSpan";
                @__generated_SpnShowFinalRankingSpan.ParentElement = this._trShowRankToBiddersRow2TdCell2;
                @__generated_SpnShowFinalRankingSpan.HelpText = @__generated__stringValueWrapper11;
                @__generated_SpnShowFinalRankingSpan.Title = @__generated__stringValueWrapper11;
                @__generated_SpnShowFinalRankingSpan.Text = @__generated__stringValueWrapper11;
                @__GeneratedController._spnShowFinalRankingSpan = @__generated_SpnShowFinalRankingSpan;
                // Handles sentence values the same way as the bidding-line label, and only when
                // Text is a format wrapper.
                if ((this._spnShowFinalRankingSpan.Text is StringFormatValueWrapper))
                {
                    List<object> @__generated_fullSentenceValues = new List<object>();
                    StringFormatValueWrapper @__generated_sentence = (this._spnShowFinalRankingSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> @__generated_sentenceField in @__generated_sentence.Values)
                    {
                        @__generated_fullSentenceValues.Add(new { FullText = string.Empty, PartialText = (@__generated_sentenceField.HasValue ? @__generated_sentenceField.Value : string.Empty)});
                    }
                    this._spnShowFinalRankingSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__generated_fullSentenceValues);
                }
                this.AddViewElementInstance("ShowFinalRankingSpan", _spnShowFinalRankingSpan);
            }
        }
        
        /// <summary>
        /// Validation cell for Row2, with no children; Row2 adds it after the field cell.
        /// </summary>
        public virtual void InitializeShowRankToBiddersRow2Cell3Element()
        {
            if ((this._trShowRankToBiddersRow2TdCell3 == null))
            {
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewTableCell @__generated_TrShowRankToBiddersRow2TdCell3 = new MVCViewTableCell(null);
                @__generated_TrShowRankToBiddersRow2TdCell3.Controller = this;
                @__generated_TrShowRankToBiddersRow2TdCell3.Id = "trShowRankToBiddersRow2_tdCell3";
                @__generated_TrShowRankToBiddersRow2TdCell3.CssClass = "Validation";
                @__generated_TrShowRankToBiddersRow2TdCell3.ParentElement = this._trShowRankToBiddersRow2;
                @__GeneratedController._trShowRankToBiddersRow2TdCell3 = @__generated_TrShowRankToBiddersRow2TdCell3;
                this.AddViewElementInstance("ShowRankToBiddersRow2Cell3", _trShowRankToBiddersRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the NoShowValueRank container row with three cells, initializing and adding each
        /// one in the order 1, 2, 3.
        /// </summary>
        public virtual void InitializeNoShowValueRank_ContainerElement()
        {
            if ((this._trNoShowValueRank_Container == null))
            {
                EAuctionRequestEditControllerGenerated @__GeneratedController = this;
                MVCViewTableRow @__generated_TrNoShowValueRank_Container = new MVCViewTableRow(null);
                @__generated_TrNoShowValueRank_Container.Controller = this;
                @__generated_TrNoShowValueRank_Container.Id = "trNoShowValueRank_Container";
                // Visibility is read lazily from the NoShowValueRank node, so the row follows that
                // node's state when it is checked.
                @__generated_TrNoShowValueRank_Container.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentEAuctionRequest.Value.NoShowValueRank.IsVisible);
                @__generated_TrNoShowValueRank_Container.ParentElement = this._tblBiddersGridTable;
                // Stored before the cell initializers run, so any of them that reads this field
                // sees the row.
                @__GeneratedController._trNoShowValueRank_Container = @__generated_TrNoShowValueRank_Container;
                this._trNoShowValueRank_Container.Cells = new MVCViewTableCellCollection();
                this.InitializeNoShowValueRank_ContainerCell1Element();
                this._trNoShowValueRank_Container.Cells.Add(_trNoShowValueRank_ContainerTdCell1);
                this.InitializeNoShowValueRank_ContainerCell2Element();
                this._trNoShowValueRank_Container.Cells.Add(_trNoShowValueRank_ContainerTdCell2);
                this.InitializeNoShowValueRank_ContainerCell3Element();
                this._trNoShowValueRank_Container.Cells.Add(_trNoShowValueRank_ContainerTdCell3);
                // Registered only after all three cells are attached, so the registered row
                // already holds its full cell collection.
                this.AddViewElementInstance("NoShowValueRank_Container", _trNoShowValueRank_Container);
            }
        }
    }
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.Contracts;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        
        
        protected MVCViewTableRow _trAllowEachBidderToViewTheirRankingPositionRow;
        
        protected MVCViewLabel _lblAllowEachBidderToViewTheirRankingPositionLabel;
        
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell;
        
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirRankingPositionField;
        
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell;
        
        protected MVCViewTableRow _trAllowEachBidderToViewBestAuctionValueRow;
        
        protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell;
        
        protected MVCViewLabel _lblAllowEachBidderToViewBestAuctionValueLabel;
        
        protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell;
        
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewBestAuctionValueField;
        
        protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell;
        
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement()
        {
            if ((this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell == null))
            {
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell(null);
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.Controller = this;
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRanki" +
                    "ngPositionCell";
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.CssClass = "Field";
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow;
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToViewTheirRankingPositionFieldElement();
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements.Add(this._rdbgAllowEachBidderToViewTheirRankingPositionField);
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionFieldElement()
        {
            if ((this._rdbgAllowEachBidderToViewTheirRankingPositionField == null))
            {
                StringValueWrapper tempAllowEachBidderToViewTheirRankingPositionField = new StringValueWrapper("");
                this._rdbgAllowEachBidderToViewTheirRankingPositionField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewThe" +
                        "irRankingPositionFieldFalseText");
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.Controller = this;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.Id = "rdbgAllowEachBidderToViewTheirRankingPositionField";
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.Name = "rdbgAllowEachBidderToViewTheirRankingPositionField";
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.ValueNode = () =>
                {
                    return ((global::AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionDescriptionModelGenerated)this.Model.Auction.Value).AllowEachBidderToViewTheirRankingPosition;
                };
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.IsEnabled = false;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.HelpText = tempAllowEachBidderToViewTheirRankingPositionField;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.Title = tempAllowEachBidderToViewTheirRankingPositionField;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = this._lblAllowEachBidderToViewTheirRankingPositionLabel;
                this._rdbgAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewTheirRankingPositionField, this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewThe" +
                        "irRankingPositionFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewThe" +
                        "irRankingPositionFieldFalseText");
                if ((this.Model.Auction.HasValue && (this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition != null)))
                {
                    if (this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(((INode)(this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition)));
                        tempNodeId.Name = "rdbgAllowEachBidderToViewTheirRankingPositionField";
                        tempNodeId.Label = new StringValueWrapper("Their current ranking position in the auction round?");
                        tempNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewThe" +
                                "irRankingPositionLabel");
                        this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = tempNodeId;
                    }
                }
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement()
        {
            if ((this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell == null))
            {
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell = new MVCViewTableCell(null);
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell.Controller = this;
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell.Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRanki" +
                    "ngPositionValidationCell";
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell.CssClass = "Validation";
                this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell.ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow;
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowElement()
        {
            if ((this._trAllowEachBidderToViewBestAuctionValueRow == null))
            {
                this._trAllowEachBidderToViewBestAuctionValueRow = new MVCViewTableRow(null);
                this._trAllowEachBidderToViewBestAuctionValueRow.Controller = this;
                this._trAllowEachBidderToViewBestAuctionValueRow.Id = "trAllowEachBidderToViewBestAuctionValueRow";
                this._trAllowEachBidderToViewBestAuctionValueRow.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return this.Model.ProcessWillAllowAuction.Value == true;
                });
                this._trAllowEachBidderToViewBestAuctionValueRow.ParentElement = this._tblAuctionSettingsTable;
                this._trAllowEachBidderToViewBestAuctionValueRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement();
                this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell);
                this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement();
                this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell);
                this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement();
                this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell);
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement()
        {
            if ((this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell == null))
            {
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell = new MVCViewTableCell(null);
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.Controller = this;
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionVal" +
                    "ueLabelCell";
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.CssClass = "Label";
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow;
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToViewBestAuctionValueLabelElement();
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewBestAuctionValueLabel);
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueLabelElement()
        {
            if ((this._lblAllowEachBidderToViewBestAuctionValueLabel == null))
            {
                StringValueWrapper tempAllowEachBidderToViewBestAuctionValueLabel = new StringValueWrapper("Current best auction values?");
                this._lblAllowEachBidderToViewBestAuctionValueLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewBestAu" +
                        "ctionValueLabel");
                this._lblAllowEachBidderToViewBestAuctionValueLabel.Controller = this;
                this._lblAllowEachBidderToViewBestAuctionValueLabel.Id = "lblAllowEachBidderToViewBestAuctionValueLabel";
                this._lblAllowEachBidderToViewBestAuctionValueLabel.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell;
                this._lblAllowEachBidderToViewBestAuctionValueLabel.HelpText = tempAllowEachBidderToViewBestAuctionValueLabel;
                this._lblAllowEachBidderToViewBestAuctionValueLabel.Title = tempAllowEachBidderToViewBestAuctionValueLabel;
                this._lblAllowEachBidderToViewBestAuctionValueLabel.Text = tempAllowEachBidderToViewBestAuctionValueLabel;
                this._lblAllowEachBidderToViewBestAuctionValueLabel.AssociatedElementId = "rdbgAllowEachBidderToViewBestAuctionValueField";
                if ((this._lblAllowEachBidderToViewBestAuctionValueLabel.Text is StringFormatValueWrapper))
                {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempStringFormatValueWrapper = (this._lblAllowEachBidderToViewBestAuctionValueLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(
                                    new
                                    {
                                        scope = string.Empty,
                                        value = (item.HasValue ? item.Value : string.Empty),
                                    });
                    }
                    this._lblAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }
        
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement()
        {
            if ((this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell == null))
            {
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell = new MVCViewTableCell(null);
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.Controller = this;
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionVal" +
                    "ueCell";
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.CssClass = "Field";
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow;
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToViewBestAuctionValueFieldElement();
                this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(this._rdbgAllowEachBidderToViewBestAuctionValueField);
            }
        }
    }
}

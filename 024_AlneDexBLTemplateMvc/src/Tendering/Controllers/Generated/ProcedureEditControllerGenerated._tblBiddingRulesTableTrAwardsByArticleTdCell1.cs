/*
 * Builds, on demand, the view elements for two rows of the bidding rules table: the volume
 * discount radio group and its validation cell, and the "awards by article" row with a label cell
 * and a Yes/No radio-group cell. Each Initialize method creates its element only while the backing
 * field is null, links it to a parent through ParentElement and registers it with
 * AddViewElementInstance under a fixed key. The row initializer calls the cell initializers, and
 * each cell initializer calls its child's initializer, so one call to the row method builds the
 * whole subtree. Every parent field is assigned before its child's initializer runs, because each
 * child copies the parent reference when it is constructed.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
        

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
                    /// <summary>
                    /// Label cell of the awards-by-article row; it holds the question label below.
                    /// </summary>
                    protected MVCViewTableCell _tblBiddingRulesTableTrAwardsByArticleTdCell1;
                        protected MVCViewLabel _lblAwardsCanBeMadeByArticleGen;
                    /// <summary>
                    /// Field cell of the awards-by-article row; it holds the radio group bound to
                    /// AwardsByArticle.
                    /// </summary>
                    protected MVCViewTableCell _tblBiddingRulesTableTrAwardsByArticleTdCell2;
                        protected MVCViewRadioButtonGroup _rdbgAwardsByArticleRadioButtonGroup;

        #region Initialize elements

        public virtual void InitializeVolumeDiscountElement()
        {
            if (this._rdbgVolumeDiscount == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the group shows neither.
                var emptyTextWrapper = new StringValueWrapper("");

                this._rdbgVolumeDiscount = new MVCViewRadioButtonGroup(sentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgVolumeDiscountFalseText")
                {
                 Controller = this,
                 Id = "rdbgVolumeDiscount",
                 Name = "rdbgVolumeDiscount",
                 ValueNode = () => Model.CurrentRequest.Value.AcceptVolumeDiscount,
                 ParentElement = this._tblBiddingRulesTableTrVolumeDiscountRowTdCell2,
                 HelpText = emptyTextWrapper,
                 Title = emptyTextWrapper
                };
                // Unlike ValueNode, the node handed to the item creator is evaluated now, so
                // CurrentRequest must already hold a request when this method runs.
                this._rdbgVolumeDiscount.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgVolumeDiscount,
                    Model.CurrentRequest.Value.AcceptVolumeDiscount,
                    trueText: new StringValueWrapper("Yes"),
                    falseText: new StringValueWrapper("No"),
                    trueSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgVolumeDiscountTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgVolumeDiscountFalseText");
                // The node is stamped with an identifier named like the control only when a
                // request exists and the node is present and enabled; a disabled node keeps
                // whatever NodeId it already had.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.AcceptVolumeDiscount != null && Model.CurrentRequest.Value.AcceptVolumeDiscount.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AcceptVolumeDiscount);
                    nodeIdentifier.Name = "rdbgVolumeDiscount";
                    Model.CurrentRequest.Value.AcceptVolumeDiscount.NodeId = nodeIdentifier;
                }
                this.AddViewElementInstance("VolumeDiscount", this._rdbgVolumeDiscount);
            }
        }

        public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell3Element()
        {
            // The cell has no children and only carries the "Validation" CSS class; ParentElement
            // is read from the row field now, so the row must be built first.
            if (this._tblBiddingRulesTableTrVolumeDiscountRowTdCell3 == null)
            {
                this._tblBiddingRulesTableTrVolumeDiscountRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblBiddingRulesTableTrVolumeDiscountRow
                };
                this.AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell3", this._tblBiddingRulesTableTrVolumeDiscountRowTdCell3);
            }
        }

        public virtual void InitializeBiddingRulesTableAwardsByArticleElement()
        {
            if (this._tblBiddingRulesTableTrAwardsByArticle == null)
            {
                this._tblBiddingRulesTableTrAwardsByArticle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trAwardsByArticle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.AwardsByArticle.IsVisible && Model.CurrentRequest.Value.AcceptVariantBids.HasValue),
                    ParentElement = this._tblBiddingRulesTable
                };
                // The row field is already assigned here, so both cells built below get it as
                // their ParentElement.
                this._tblBiddingRulesTableTrAwardsByArticle.Cells = new MVCViewTableCellCollection();
                this.InitializeBiddingRulesTableAwardsByArticleCell1Element();
                // Add runs after the initializer because the initializer is what fills the cell
                // field; swapping the two lines would add the old value of the field.
                _tblBiddingRulesTableTrAwardsByArticle.Cells.Add(this._tblBiddingRulesTableTrAwardsByArticleTdCell1);
                this.InitializeBiddingRulesTableAwardsByArticleCell2Element();
                _tblBiddingRulesTableTrAwardsByArticle.Cells.Add(this._tblBiddingRulesTableTrAwardsByArticleTdCell2);
                this.AddViewElementInstance("BiddingRulesTableAwardsByArticle", this._tblBiddingRulesTableTrAwardsByArticle);
            }
        }

        public virtual void InitializeBiddingRulesTableAwardsByArticleCell1Element()
        {
            if (this._tblBiddingRulesTableTrAwardsByArticleTdCell1 == null)
            {
                this._tblBiddingRulesTableTrAwardsByArticleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trAwardsByArticle_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblBiddingRulesTableTrAwardsByArticle
                };
                // The child collection must exist before the label is added to it.
                this._tblBiddingRulesTableTrAwardsByArticleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAwardsCanBeMadeByArticleGenElement();
                _tblBiddingRulesTableTrAwardsByArticleTdCell1.ChildElements.Add(this._lblAwardsCanBeMadeByArticleGen);
                this.AddViewElementInstance("BiddingRulesTableAwardsByArticleCell1", this._tblBiddingRulesTableTrAwardsByArticleTdCell1);
            }
        }

        public virtual void InitializeAwardsCanBeMadeByArticleGenElement()
        {
            if (this._lblAwardsCanBeMadeByArticleGen == null)
            {
                // Despite its name, this wrapper holds the question text and is used for HelpText,
                // Title and Text alike.
                var emptyTextWrapper = new StringValueWrapper("Awards can be made by article?");
                this._lblAwardsCanBeMadeByArticleGen = new MVCViewLabel(sentenceCode: "BusinessLine.Tendering.ProcedureEdit.lblAwardsCanBeMadeByArticleGen")
                {
                 Controller = this,
                 Id = "lblAwardsCanBeMadeByArticleGen",
                 ParentElement = this._tblBiddingRulesTableTrAwardsByArticleTdCell1,
                 HelpText = emptyTextWrapper,
                 Title = emptyTextWrapper,
                 Text = emptyTextWrapper
                };

                // Only a format-style Text wrapper has substitution values to pass to the page;
                // any other wrapper skips this block.
                if (this._lblAwardsCanBeMadeByArticleGen.Text is StringFormatValueWrapper)
                {
                    List<object> textSentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lblAwardsCanBeMadeByArticleGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key; a wrapper without a
                    // value contributes an empty string, so values "3" and (none) produce entries
                    // with Values "3" and "".
                    foreach (IValueWrapper<string> wrapper in valueWrapper.Values)
                    {
                        textSentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, where
                    // the rendered label carries its substitution values.
                    this._lblAwardsCanBeMadeByArticleGen.Attributes["data-sentencevalues"] = textSentenceValues.SerializeToHtmlAttribute();
                }
                this.AddViewElementInstance("AwardsCanBeMadeByArticleGen", this._lblAwardsCanBeMadeByArticleGen);
            }
        }

        public virtual void InitializeBiddingRulesTableAwardsByArticleCell2Element()
        {
            if (this._tblBiddingRulesTableTrAwardsByArticleTdCell2 == null)
            {
                this._tblBiddingRulesTableTrAwardsByArticleTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trAwardsByArticle_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblBiddingRulesTableTrAwardsByArticle
                };
                // The collection is created before the radio group is initialized and added, as
                // for the label cell.
                this._tblBiddingRulesTableTrAwardsByArticleTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAwardsByArticleRadioButtonGroupElement();
                // The group built by the call above is added here, so it ends up under this cell
                // both in the collection and through its ParentElement.
                _tblBiddingRulesTableTrAwardsByArticleTdCell2.ChildElements.Add(this._rdbgAwardsByArticleRadioButtonGroup);
                this.AddViewElementInstance("BiddingRulesTableAwardsByArticleCell2", this._tblBiddingRulesTableTrAwardsByArticleTdCell2);
            }
        }

        public virtual void InitializeAwardsByArticleRadioButtonGroupElement()
        {
            if (this._rdbgAwardsByArticleRadioButtonGroup == null)
            {
                // HelpText and Title share this empty wrapper, so the radio group shows neither.
                var emptyTextWrapper = new StringValueWrapper("");

                this._rdbgAwardsByArticleRadioButtonGroup = new MVCViewRadioButtonGroup(sentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgAwardsByArticleRadioButtonGroupFalseText")
                {
                 Controller = this,
                 Id = "rdbgAwardsByArticleRadioButtonGroup",
                 Name = "rdbgAwardsByArticleRadioButtonGroup",
                 ValueNode = () => Model.CurrentRequest.Value.AwardsByArticle,
                 ParentElement = this._tblBiddingRulesTableTrAwardsByArticleTdCell2,
                 HelpText = emptyTextWrapper,
                 Title = emptyTextWrapper
                };
                // The Yes and No texts are defaults; the true and false sentence codes identify
                // the entries used to look up their wording.
                this._rdbgAwardsByArticleRadioButtonGroup.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAwardsByArticleRadioButtonGroup,
                    Model.CurrentRequest.Value.AwardsByArticle,
                    trueText: new StringValueWrapper("Yes"),
                    falseText: new StringValueWrapper("No"),
                    trueSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgAwardsByArticleRadioButtonGroupTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgAwardsByArticleRadioButtonGroupFalseText");
                // Only an enabled AwardsByArticle node gets an identifier naming it after this
                // radio group; otherwise the node is left unchanged.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.AwardsByArticle != null && Model.CurrentRequest.Value.AwardsByArticle.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AwardsByArticle);
                    nodeIdentifier.Name = "rdbgAwardsByArticleRadioButtonGroup";
                    Model.CurrentRequest.Value.AwardsByArticle.NodeId = nodeIdentifier;
                }
                // Registered under "AwardsByArticleRadioButtonGroup"; a later call finds the field
                // set and returns without rebuilding or registering it again.
                this.AddViewElementInstance("AwardsByArticleRadioButtonGroup", this._rdbgAwardsByArticleRadioButtonGroup);
            }
        }
        #endregion

    }
}

/*
 * Builds three parts of an auction settings table in a negotiation request edit form, each built
 * once and only when needed: a numeric box in its cell, bound to the auction's maximum percentage;
 * a label cell that shows the model's maximum procedure value as text; and an info row whose cell
 * holds a descriptive label. Each method returns at once if its element already exists. Otherwise
 * it creates the element, links it to its parent field and builds its child. It then adds the
 * child to its collection and registers the element with AddViewElementInstance under an
 * Id-derived key. Parents hand themselves to children because the cell field is assigned before
 * the child initializer runs. Parent fields such as the row and the table must already be built by
 * their own methods, or ParentElement stays null.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is a generated controller that may be replaced at any time
    /// Please define your own controller
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
	//$Templated:BusinessTemplate.Mvc.Controllers.EditControllerGenerated::Class$


	//$NotTemplated$


	//$Templated$
        /// <summary>
        ///Initializes viewElement tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldCellElement()
        {
            // The cast to object forces a reference comparison, bypassing any overloaded ==. A
            // non-null field makes the whole method a no-op, so repeated calls reuse one instance
            // and register it only once.
            if ((object)this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell == null)
            {
                // ParentElement captures the row field as it is at this moment. If the row has not
                // been initialized yet, this cell keeps a null parent.
                this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell",
                    ParentElement = this._trMoreAuctionSettingsValuesChangeLimitsMaxRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Runs after the cell field is assigned, so the numeric box created inside picks
                // up this cell as its ParentElement instead of null.
                this.InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldElement();
                
                // Added only after the initializer call, which is what sets the box field.
                this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell.ChildElements.Add(this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField);
                // The registration key is the element Id without its "td" prefix, the same scheme
                // used for every element registered here.
                this.AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxFieldCell", this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell);
            }
        }
        /// <summary>
        ///Initializes viewElement nbxMoreAuctionSettingsValuesChangeLimitsMaxField
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldElement()
        {
            if ((object)this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField == null)
            {
                // A single wrapper holding an empty string is shared by HelpText and Title, so
                // both show the same empty text.
                StringValueWrapper helpTextAndTitleExpression = new StringValueWrapper(@"");
                // ValueNode is a lambda, so the bound node is looked up from Model each time it is
                // evaluated. Value, set below, holds the node fetched at initialization.
                this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField = new MvcViewNumericBox(@"BusinessLine.Tendering.NegotiationRequestEdit.nbxMoreAuctionSettingsValuesChangeLimitsMaxField")
                {
                    Controller = this,
                    Id = "nbxMoreAuctionSettingsValuesChangeLimitsMaxField",
                    Name = "nbxMoreAuctionSettingsValuesChangeLimitsMaxField",
                    ValueNode = () => (this.Model as NegotiationRequestEditModel).Auction.Value.MaximumPercentage,
                    ParentElement = this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell,
                    HelpText =  helpTextAndTitleExpression,
                    Title =  helpTextAndTitleExpression
                };
                // The associated label is not created here; it must already have been initialized
                // for this link to be non-null.
                this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.AssociatedLabel = this._lblMaximumDifferencesForEachSubmiGen;
                // The integer mask limits the box to whole numbers.
                this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.MaskType = NumberDataMask.Int;
                // Seeds the box with the current maximum percentage node from the model.
                this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.Value = (this.Model as NegotiationRequestEditModel).Auction.Value.MaximumPercentage;
                
                // validation for higher than
                if (Model.Auction.Value.MaximumPercentage != null && Model.Auction.Value.MaximumPercentage.MinValue != null && Model.Auction.Value.MaximumPercentage.MinValue.HasValue) 
                {
                    // The lower bound is copied only when the node exists and its MinValue carries
                    // a value; otherwise the box keeps its own default lower bound.
                    this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.MinValue = Model.Auction.Value.MaximumPercentage.MinValue;
                }

                // validation for less than
                if (Model.Auction.Value.MaximumPercentage != null && Model.Auction.Value.MaximumPercentage.MaxValue != null && Model.Auction.Value.MaximumPercentage.MaxValue.HasValue) 
                {
                    // The upper bound follows the same rule. For example, MinValue 0 with MaxValue
                    // 100 limits entry to 0 through 100, while an empty MaxValue sets only the
                    // lower bound.
                    this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.MaxValue = Model.Auction.Value.MaximumPercentage.MaxValue;
                }                
                // Negative input is refused by this flag separately from any MinValue copied
                // above.
                this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField.AllowNegativeValues = new BooleanValueWrapper(false);
                
                // The node identifier is attached only when the auction is set, the node exists
                // and the node is enabled. A disabled node keeps whatever NodeId it already had.
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.MaximumPercentage !=null && this.Model.Auction.Value.MaximumPercentage.IsEnabled)
                {
                    // The identifier ties the model node back to this box: its Name equals the box
                    // Name, and its label and sentence code are those of the associated label.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.MaximumPercentage);
                    nodeIdentifier.Name = "nbxMoreAuctionSettingsValuesChangeLimitsMaxField";
                    nodeIdentifier.Label = new StringValueWrapper(@"Maximum differences for each submisson of auction during each one auction round");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.NegotiationRequestEdit.lblMaximumDifferencesForEachSubmiGen");
                    this.Model.Auction.Value.MaximumPercentage.NodeId = nodeIdentifier;
                }
                // Registered last, after value, bounds and node identifier are in place.
                this.AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxField", this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField);
            }
        }
        /// <summary>
        ///Initializes viewElement tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellElement()
        {
            if ((object)this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell == null)
            {
                // This label cell shares the same row parent as the numeric box cell, so the two
                // sit side by side.
                this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell",
                    ParentElement = this._trMoreAuctionSettingsValuesChangeLimitsMaxRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Builds the label first so that its ParentElement captures this cell.
                this.InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelElement();
                this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell.ChildElements.Add(this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel);
                this.AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell", this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell);
            }
        }
        /// <summary>
        ///Initializes viewElement tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelElement()
        {
            if ((object)this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel == null)
            {
                // Unlike the info label further down, this label is constructed with null instead
                // of a sentence code string.
                this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell_lblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel",
                    CssClass = "Label",
                    ParentElement = this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell
                };
                // The format string has one placeholder filled from MaxProcedureValue. For
                // example, a value of 20 renders as "<= (20 %)".
                this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("<= ({0} %)"), Values = new CustomList<IValueWrapper<string>>(new []{this.Model.MaxProcedureValue})};
                // When the text is a format wrapper, its parameter values are also published as a
                // data attribute for client-side use.
                if (this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>
                    {
                        new
                        {
                            // There is one entry for the single placeholder, with an empty name.
                            // The value is the string form of MaxProcedureValue, such as "20", or
                            // an empty string when it has no value.
                            ParameterName = string.Empty,
                            ParameterValue =  this.Model.MaxProcedureValue.HasValue ?  this.Model.MaxProcedureValue.Value.ToString() : string.Empty
                        }
                    };

                    // The list is serialized with the HTML-attribute helper into
                    // data-sentencevalues.
                    this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                this.AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel", this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel);
            }
        }
        /// <summary>
        ///Initializes viewElement trMoreAuctionSettingsAllowInfoRow
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowInfoRowElement()
        {
            if ((object)this._trMoreAuctionSettingsAllowInfoRow == null)
            {
                // The row's parent is the auction settings table field, so the table must be built
                // first for the link to be set.
                this._trMoreAuctionSettingsAllowInfoRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowInfoRow",
                    ParentElement = this._tblAuctionSettingsTable
                };
                // The cells collection is created before the cell initializer runs, so the Add
                // below has a target.
                this._trMoreAuctionSettingsAllowInfoRow.Cells = new MVCViewTableCellCollection();
                // Builds the label cell, which in turn builds the label inside it.
                this.InitializeMoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCellElement();
                this._trMoreAuctionSettingsAllowInfoRow.Cells.Add(this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell);
                this.AddViewElementInstance("MoreAuctionSettingsAllowInfoRow", this._trMoreAuctionSettingsAllowInfoRow);
            }
        }
        /// <summary>
        /// Initializes viewElement trMoreAuctionSettingsAllowInfoRow_tdMoreAuctionSettingsAllowInfoLabelCell
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCellElement()
        {
            if ((object)this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell == null)
            {
                // Besides the Label CSS class, this cell owns a child collection that receives the
                // info label.
                this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowInfoRow_tdMoreAuctionSettingsAllowInfoLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trMoreAuctionSettingsAllowInfoRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeMoreAuctionSettingsAllowInfoLabelElement();
                // The label field was set by the call just above, so the cell receives a built
                // label.
                this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowInfoLabel);
                this.AddViewElementInstance("MoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCell", this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell);
            }
        }
        /// <summary>
        ///Initializes viewElement lblMoreAuctionSettingsAllowInfoLabel
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowInfoLabelElement()
        {
            if ((object)this._lblMoreAuctionSettingsAllowInfoLabel == null)
            {
                // One wrapper carrying the descriptive text serves as help text, title and visible
                // text.
                StringValueWrapper helpTextAndTitleExpression = new StringValueWrapper(@"Allow each bidder to know...");
                this._lblMoreAuctionSettingsAllowInfoLabel = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowInfoLabel")
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowInfoLabel",
                    ParentElement = this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell,
                    HelpText =  helpTextAndTitleExpression,
                    Title =  helpTextAndTitleExpression
                };
                // The label's text is the same shared wrapper assigned to HelpText and Title.
                this._lblMoreAuctionSettingsAllowInfoLabel.Text =  helpTextAndTitleExpression;
                if (this._lblMoreAuctionSettingsAllowInfoLabel.Text is StringFormatValueWrapper)
                {
                    // Starts an empty list that the loop fills with one entry per format
                    // parameter.
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lblMoreAuctionSettingsAllowInfoLabel.Text as StringFormatValueWrapper;
                    // Each parameter yields an entry with an empty name and its value, or an empty
                    // string if it has none. For example, parameters "a" and a valueless one give
                    // values "a" and "".
                    foreach (IValueWrapper<string> sentenceParam in valueWrapper.Values)
                    {
                        sentencevalues.Add(
                        new
                        {
                            ParameterName = string.Empty,
                            ParameterValue = sentenceParam.HasValue ? sentenceParam.Value : string.Empty
                        });
                    }
                    // Same attribute name and serialization as the maximum-value label, so client
                    // code reads both alike.
                    this._lblMoreAuctionSettingsAllowInfoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                // Registered under the Id minus its "lbl" prefix.
                this.AddViewElementInstance("MoreAuctionSettingsAllowInfoLabel", this._lblMoreAuctionSettingsAllowInfoLabel);
            }
        }

	//$EndTemplated$
    }
}

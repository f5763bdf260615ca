/*
 * Builds, on first request, the view elements for one auction setting (a yes/no radio group, its
 * label, the cell holding the field and a validation cell) and the "Lots" fieldset of this
 * negotiation request edit controller. Each Initialize method checks its backing field for null,
 * creates and configures the element, links it to a parent, and registers it with
 * AddViewElementInstance under a key, so a second call does nothing. Container methods call their
 * child's Initialize method before adding the child. Parent and label links copy whatever the
 * referenced field holds at that moment, so those elements must already exist for the links to be
 * set.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        
        
        
        
        /// <summary>
        /// Backing field for the yes/no radio group; it stays null until its Initialize method
        /// runs, and the cell method reads it right after calling that method.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField;
        
        
        /// <summary>
        /// Backing field for the "Lots" fieldset; its only child is the reply lots grid.
        /// </summary>
        protected MVCViewFieldSet _fdsLotsGridP2Gen;
        
        /// <summary>
        /// Grid added to the lots fieldset; it is read right after InitializeReplyLotsGridElement
        /// is called.
        /// </summary>
        protected MVCViewGrid _grdReplyLotsGrid;
        
        /// <summary>
        /// Step used as the lots fieldset's parent; it is read when the fieldset is built, so it is
        /// null there if the step has not been built yet.
        /// </summary>
        protected MVCViewStep _stpParticipants;
        
        /// <summary>
        /// Initializes the single view element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
        {
            // The null check makes the method idempotent: the label is built and registered only
            // once per controller instance.
            if (this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper helpAndTitleStringWrapper = new StringValueWrapper("Other participants submitted values during auction round?");
                MVCViewLabel mvcViewResult = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
                mvcViewResult.Controller = this;
                mvcViewResult.Id = "lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel";
                // The parent is the label cell as it stands now; if that cell has not been built
                // yet, the label gets a null parent.
                mvcViewResult.ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
                mvcViewResult.HelpText = helpAndTitleStringWrapper;
                mvcViewResult.Title = helpAndTitleStringWrapper;
                mvcViewResult.Text = helpAndTitleStringWrapper;
                // This must equal the radio group's Id, which is set to the same string in its
                // Initialize method.
                mvcViewResult.AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = mvcViewResult;
                // The branch runs only when Text is a StringFormatValueWrapper; each format
                // argument becomes an object with an empty FieldName and its value, or an empty
                // string when it has none. Example: arguments "5" and one with no value give
                // [{FieldName:"",FieldValue:"5"},{FieldName:"",FieldValue:""}].
                if (this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is StringFormatValueWrapper sentenceLabelReplacement)
                {
                    List<object> sentenceArgsPlaceHolder = new List<object>();
                    foreach (IValueWrapper<string> arg in sentenceLabelReplacement.Values)
                    {
                        sentenceArgsPlaceHolder.Add(new
                        {
                            FieldName = String.Empty, FieldValue = ((IValueWrapper)arg).HasValue ? arg.Value : String.Empty
                        });
                    }

                    // The list is serialized into the data-sentencevalues attribute so the
                    // rendered label carries its sentence arguments.
                    this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArgsPlaceHolder);
                }

                // The registration key is the element name without its "lbl" prefix.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
            }
        }
        
        /// <summary>
        /// Initializes the single view element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
        {
            if (this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell == null)
            {
                // The cell is created with a null constructor argument, unlike the label and radio
                // group, which receive a sentence code.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = new MVCViewTableCell(null);
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.Controller = this;
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell";
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.CssClass = "Field";
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
                // The child collection must exist before the Add call below, or that call would
                // fail on null.
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the radio group if needed; when it already exists, the existing instance
                // is the one added as this cell's child.
                this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
            }
        }
        
        /// <summary>
        /// Initializes the single view element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
        {
            if (this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null)
            {
                StringValueWrapper helpAndTitleStringWrapper = new StringValueWrapper(String.Empty);
                MVCViewRadioButtonGroup mvcViewResult = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText");
                mvcViewResult.Controller = this;
                mvcViewResult.Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                mvcViewResult.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                // The delegate reads the model each time it is invoked, so the bound value follows
                // later changes to Model.Auction; it reads Auction.Value without checking
                // HasValue.
                mvcViewResult.ValueNode = delegate()
                {
                    return this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues;
                }
                ;
                // The parent is the field cell; when this method is called from the cell's
                // Initialize method, that cell has already been assigned.
                mvcViewResult.ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
                mvcViewResult.HelpText = helpAndTitleStringWrapper;
                mvcViewResult.Title = helpAndTitleStringWrapper;
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField = mvcViewResult;
                // The label link is taken from the label field as it is now; it is null if the
                // label has not been built.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel = this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
                // Unlike ValueNode, the creator receives the node read once, here, together with
                // "Yes" and "No" captions and the sentence codes for the true and false texts.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField, this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText");
                // A NodeId is attached only when Auction has a value, the node is not null and it
                // is enabled; otherwise the node keeps whatever NodeId it already had.
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIndentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);
                    // The identifier's Name equals the radio group's Name, and its label and
                    // sentence code repeat those of the label.
                    nodeIndentifier.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                    nodeIndentifier.Label = new StringValueWrapper("Other participants submitted values during auction round?");
                    nodeIndentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
                    this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = nodeIndentifier;
                }

                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField", this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
            }
        }
        
        /// <summary>
        /// Initializes the single view element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
        {
            // The validation cell gets no child collection and no children here.
            if (this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = new MVCViewTableCell(null);
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.Controller = this;
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell";
                // The CSS class "Validation" marks this cell, while the field cell uses "Field".
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.CssClass = "Validation";
                this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
            }
        }
        
        /// <summary>
        /// Initializes the single view element
        /// </summary>
        public virtual void InitializeLotsGridP2GenElement()
        {
            if (this._fdsLotsGridP2Gen == null)
            {
                StringValueWrapper helpAndTitleStringWrapper = new StringValueWrapper("Lots");
                MVCViewFieldSet mvcViewResult = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsLotsGridP2Gen");
                mvcViewResult.Controller = this;
                mvcViewResult.Id = "fdsLotsGridP2Gen";
                // Visibility is computed when read: the fieldset shows only while
                // CurrentNegotiationRequest.Value.Lots has a value.
                mvcViewResult.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(
                    delegate()
                    {
                        return this.Model.CurrentNegotiationRequest.Value.Lots.HasValue;
                    }
                );
                mvcViewResult.ParentElement = this._stpParticipants;
                mvcViewResult.HelpText = helpAndTitleStringWrapper;
                mvcViewResult.Title = helpAndTitleStringWrapper;
                mvcViewResult.Legend = helpAndTitleStringWrapper;
                // This sentence code is the constructor's code followed by
                // ".ScreenElementHelpText".
                mvcViewResult.SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsLotsGridP2Gen.ScreenElementHelpText";
                this._fdsLotsGridP2Gen = mvcViewResult;
                this._fdsLotsGridP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid must be built before it is added as a child, or a null would be added.
                this.InitializeReplyLotsGridElement();
                this._fdsLotsGridP2Gen.ChildElements.Add(this._grdReplyLotsGrid);
                this.AddViewElementInstance("LotsGridP2Gen", this._fdsLotsGridP2Gen);
            }
        }
    }
}

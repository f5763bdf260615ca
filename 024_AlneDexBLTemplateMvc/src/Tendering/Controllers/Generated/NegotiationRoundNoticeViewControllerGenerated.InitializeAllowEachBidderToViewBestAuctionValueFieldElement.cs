/*
 * Builds, on first request, part of a read-only view tree for a negotiation round notice. It
 * creates a disabled yes/no radio group bound to the auction's best-value visibility setting, a
 * validation cell for that setting's row, and a full three-cell table row for the
 * participant-count setting. Each initializer returns at once if its backing field is already set;
 * otherwise it creates the element, sets Controller, Id and ParentElement, and stores it in that
 * field. Row and cell initializers call their child initializers and add whatever field each child
 * set, so children read an already-stored parent. Parent fields that have not been initialized yet
 * are read as null, which makes call order matter.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using CommonLibrarySpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel> {
        
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueFieldElement() {
            // The null check makes the method idempotent: a second call leaves the stored radio
            // group untouched, so anything that reuses it gets the same instance.
            if ((this._rdbgAllowEachBidderToViewBestAuctionValueField == null)) {
                // One wrapper instance is shared by HelpText and Title below, so both properties
                // refer to the same object.
                StringValueWrapper falseText76C = new StringValueWrapper("");
                NegotiationRoundNoticeViewControllerGenerated _rdbgAllowEachBidderToViewBestAuctionValueFieldElement = this;
                MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.Controller = this;
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.Id = "rdbgAllowEachBidderToViewBestAuctionValueField";
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
                // The delegate is not run here; it reads Model.Auction.Value each time the element
                // asks for its value, so it reflects the model as it is when it is called, not
                // when it is built.
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.ValueNode = delegate () {
                                                                                          return this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue;
                                                                                      };
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.IsEnabled = false;
                // Reads the value cell field as it is now; if that cell has not been initialized
                // yet, ParentElement ends up null, so the cell should be built before this method
                // runs.
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell;
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.HelpText = falseText76C;
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C.Title = falseText76C;
                _rdbgAllowEachBidderToViewBestAuctionValueFieldElement._rdbgAllowEachBidderToViewBestAuctionValueField = _rdbgAllowEachBidderToViewBestAuctionValueFieldElement76C;
                // Links the group to its label object; if the label initializer has not run, this
                // assigns null.
                this._rdbgAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = this._lblAllowEachBidderToViewBestAuctionValueLabel;
                // Unlike ValueNode, the model node is read once here and passed as it stands at
                // this moment, together with the "Yes"/"No" display texts and the true and false
                // sentence codes.
                this._rdbgAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewBestAuctionValueField, this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
                // The identifier is attached only when an auction is present and its setting node
                // exists; otherwise the node keeps whatever NodeId it already had.
                if ((this.Model.Auction.HasValue && (this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null))) {
                    // Tests the model node's own enabled state; a disabled node gets no
                    // identifier, even though the view element is built either way.
                    if (this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled) {
                        MVCViewElementNodeIdentifier tempNodeId76C;
                        // The identifier wraps the model node and records the element Name, the
                        // visible label text and the label's sentence code, so the node can be
                        // traced back to this field and its caption.
                        tempNodeId76C = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);
                        tempNodeId76C.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
                        tempNodeId76C.Label = new StringValueWrapper("Current best auction values?");
                        tempNodeId76C.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewBestAuctionValueLabel");
                        // Assigning NodeId on each fresh build replaces any identifier set earlier
                        // on the same node.
                        this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = tempNodeId76C;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the empty third cell of the best-value row; it has no child elements, and its
        /// CssClass "Validation" marks it apart from the "Label" and "Field" cells.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement() {
            if ((this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell == null)) {
                NegotiationRoundNoticeViewControllerGenerated _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCellElement = this;
                MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C = new MVCViewTableCell(null);
                _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C.Controller = this;
                // The Id joins the row id and the cell name with an underscore, the same scheme
                // used for the other cell ids in this view.
                _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C.Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueValidationCell";
                _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C.CssClass = "Validation";
                // The parent is read from the row field, so the row must already be stored or this
                // cell's parent is null.
                _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow;
                _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCellElement._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell = _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell76C;
            }
        }
        
        /// <summary>
        /// Builds the participant-count row and its three cells in order: label, field, validation.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement() {
            if ((this._trAllowEachBidderToKnowTheNumberOfParticipantsRow == null)) {
                NegotiationRoundNoticeViewControllerGenerated _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement = this;
                MVCViewTableRow _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C = new MVCViewTableRow(null);
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C.Controller = this;
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow";
                // Visibility is computed lazily on each read of IsVisible. For example,
                // ProcessWillAllowAuction.Value of null gives false, false gives false, and true
                // gives true.
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C.IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                                                                                                                             bool? tempVal76C = this.Model.ProcessWillAllowAuction.Value;
                                                                                                                             // The null test comes first so that the &&
                                                                                                                             // short-circuits and .Value.Value is never read on a
                                                                                                                             // null nullable.
                                                                                                                             return (bool)((tempVal76C != null) 
                                                                                                                                         && this.Model.ProcessWillAllowAuction.Value.Value);
                                                                                                                         });
                // The row hangs under the auction settings table field; if the table has not been
                // built yet, the parent is null.
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C.ParentElement = this._tblAuctionSettingsTable;
                // The row is stored before the cells are built, because each cell initializer
                // reads this field for its ParentElement.
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement._trAllowEachBidderToKnowTheNumberOfParticipantsRow = _trAllowEachBidderToKnowTheNumberOfParticipantsRowElement76C;
                // The collection is created fresh, and the order of the Add calls below sets the
                // cell order. If a cell was already built earlier, its initializer does nothing
                // and the existing cell is added again here.
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement();
                this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
            }
        }
        
        /// <summary>
        /// Builds the label cell and puts the label element in it as its only child.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement() {
            if ((this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell == null)) {
                NegotiationRoundNoticeViewControllerGenerated _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement = this;
                MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C = new MVCViewTableCell(null);
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C.Controller = this;
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell";
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C.CssClass = "Label";
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRow;
                // The cell is stored before the child collection is created and the label is
                // built, because the label reads this field for its parent.
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell76C;
                ((MVCViewCompositeElement<MVCViewElement>)(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label already exists, this call does nothing and the existing label is
                // added to the new collection.
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>)(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell)).ChildElements.Add(this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the participant-count setting.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement() {
            if ((this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel == null)) {
                // The same caption wrapper is used for HelpText, Title and Text, so all three show
                // the same text.
                StringValueWrapper falseText76C = new StringValueWrapper("Total number of participants in the auction round?");
                NegotiationRoundNoticeViewControllerGenerated _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement = this;
                MVCViewLabel _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel");
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.Controller = this;
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.Id = "lblAllowEachBidderToKnowTheNumberOfParticipantsLabel";
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.HelpText = falseText76C;
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.Title = falseText76C;
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.Text = falseText76C;
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C.AssociatedElementId = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField";
                _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel = _lblAllowEachBidderToKnowTheNumberOfParticipantsLabelElement76C;
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for other wrapper types, no attribute is added.
                if ((this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues76C = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper76C = (this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes one anonymous object in the same order as Values.
                    // Its HasValue property is always an empty string, and its Value property
                    // holds the wrapper's value when HasValue is true, or an empty string
                    // otherwise. For example, values "3" and one with no value give two objects
                    // whose Value properties are "3" and an empty string.
                    foreach (IValueWrapper<string> valueWrapper76C in stringFormatValueWrapper76C.Values) {
                        sentenceValues76C.Add(new {
                                    NegotiationRoundNoticeViewControllerGeneratedfalseTextHasValue = string.Empty,
                                    NegotiationRoundNoticeViewControllerGeneratedfalseTextValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(valueWrapper76C)).HasValue ? valueWrapper76C.Value : string.Empty
                                });
                    }
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored under the data-sentencevalues key.
                    this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues76C);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell ("Field" CSS class) that holds the participant-count radio group
        /// as its only child.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement() {
            if ((this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell == null)) {
                NegotiationRoundNoticeViewControllerGenerated _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement = this;
                MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C = new MVCViewTableCell(null);
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C.Controller = this;
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell";
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C.CssClass = "Field";
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRow;
                _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell76C;
                ((MVCViewCompositeElement<MVCViewElement>)(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsFieldElement();
                ((MVCViewCompositeElement<MVCViewElement>)(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell)).ChildElements.Add(this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField);
            }
        }
        
        /// <summary>
        /// Builds the participant-count radio group the same way as the best-value group, bound to
        /// AllowEachBidderToKnowTheNumberOfParticipants.
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsFieldElement() {
            if ((this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField == null)) {
                StringValueWrapper falseText76C = new StringValueWrapper("");
                NegotiationRoundNoticeViewControllerGenerated _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement = this;
                MVCViewRadioButtonGroup _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText");
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.Controller = this;
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.Id = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField";
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.Name = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField";
                // Read lazily on each call, so the group shows the model's current
                // participant-count node rather than the one present at build time.
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.ValueNode = delegate () {
                                                                                                return this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants;
                                                                                            };
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.IsEnabled = false;
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.HelpText = falseText76C;
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C.Title = falseText76C;
                _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField = _rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldElement76C;
                this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField.AssociatedLabel = this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel;
                // The model node is read once here, not deferred, and passed together with the
                // "Yes"/"No" texts and the true and false sentence codes for this field.
                this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField, this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText");
                // The identifier is set only when an auction is present, its participant-count
                // node is non-null, and that node is enabled.
                if ((this.Model.Auction.HasValue && (this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants != null))) {
                    if (this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsEnabled) {
                        MVCViewElementNodeIdentifier tempNodeId76C;
                        tempNodeId76C = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants);
                        tempNodeId76C.Name = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField";
                        tempNodeId76C.Label = new StringValueWrapper("Total number of participants in the auction round?");
                        tempNodeId76C.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel");
                        this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.NodeId = tempNodeId76C;
                    }
                }
            }
        }
    }
}

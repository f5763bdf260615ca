/*
 * Builds, on first request, the view elements for the auction-settings row that asks whether each
 * bidder may know the number of participants, plus the radio-button group and validation cell of
 * the row about the best auction value. Each Initialize method does nothing once its field is set;
 * otherwise it creates the element, sets its controller, id and parent, stores it in the field and
 * registers it through AddViewElementInstance under a string key. The row method calls the label,
 * field and validation cell methods in that order and adds each result to its Cells, and the label
 * and field cell methods in turn build their child. Parents are read from fields when the child is
 * created, so a parent has to be built and stored first or the child's ParentElement stays null.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    /// <summary>
    /// Controller ProcedureEditController Generated
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Row element for the participant-count setting; null until its initializer runs, and a
        /// non-null value makes that initializer skip all work.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow;

        /// <summary>
        /// Label cell of the participant-count row; it holds the label element as its only child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
        
        /// <summary>
        /// Label for the participant-count question; its AssociatedElementId points at the
        /// radio-button group's id.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel;

        /// <summary>
        /// Field cell of the participant-count row; it holds the radio-button group as its only
        /// child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;

        /// <summary>
        /// Radio-button group for the participant-count setting; it is placed inside the field
        /// cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField;
        
        /// <summary>
        /// Validation cell of the participant-count row; the row adds it to Cells last.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell;
        
        /// <summary>
        /// Creates the yes/no radio-button group for the best-auction-value setting once, binds it
        /// to Model.Auction.Value.AllowEachBidderToViewBestAuctionValue and registers it under a
        /// key without the "rdbg" prefix.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldElement() {
            if ((this._rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField == null)) {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                StringValueWrapper _MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldTitleValue = new StringValueWrapper("");
                ProcedureEditControllerGenerated current = this;
                // The sentence code given to the constructor is the same string later passed as
                // the false-text code to the item creator.
                MVCViewRadioButtonGroup view = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldFalseText");
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                view.Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField";
                view.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField";
                // This local is the same object as view; the later steps use this name.
                MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField = view;
                // The delegate reads the model each time the group asks for its value, so it sees
                // the model as it is at that moment and not as it was when the group was built.
                view.ValueNode = delegate {
                    return this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue;
                };
                // The parent cell is read from its field now; if that cell has not been built yet,
                // the group gets a null parent.
                view.ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell;
                view.HelpText = _MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldTitleValue;
                view.Title = _MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldTitleValue;
                // Storing the group in the field before the remaining setup marks it as built, so
                // a second call skips it even if a later step throws.
                current._rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField = view;
                // The label is read from its field now, so it must be initialized before this
                // method for the link to be set.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel;
                // The Boolean creator gets the model node at this moment, not through a delegate,
                // together with the "Yes" and "No" display texts and the true and false sentence
                // codes.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField, this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldFalseText");
                // A node identifier is attached only when Auction has a value, the setting node is
                // not null and the node is enabled. For example, with Auction present but
                // IsEnabled false, no NodeId is set, yet the group is still registered below.
                if (((this.Model.Auction.HasValue && (this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null)) 
                            && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled)) {
                    // The identifier wraps the model node; its Name equals the group's Id, and its
                    // label text and sentence code come from the matching label.
                    MVCViewElementNodeIdentifier nodeIdrdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldId = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);
                    nodeIdrdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldId.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField";
                    nodeIdrdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldId.Label = new StringValueWrapper("Current best auction values?");
                    nodeIdrdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel");
                    // The identifier is stored on the model node itself, which links the node back
                    // to this element.
                    this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = nodeIdrdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldId;
                }
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField", _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField);
            }
        }
        
        /// <summary>
        /// Creates the empty validation cell of the best-auction-value row once; it gets the CSS
        /// class "Validation" and the row as its parent.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCellElement() {
            if ((this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell == null)) {
                ProcedureEditControllerGenerated current = this;
                // The cell is constructed with null and gets no child elements here.
                MVCViewTableCell view = new MVCViewTableCell(null);
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                // The id joins the row id and the cell name with an underscore, the same pattern
                // the other cells use.
                view.Id = "trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell";
                view.CssClass = "Validation";
                view.ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow;
                current._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell = view;
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell);
            }
        }
        
        /// <summary>
        /// Builds the participant-count row once and then fills its Cells collection with three
        /// cells: label, field and validation.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowElement() {
            if ((this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow == null)) {
                ProcedureEditControllerGenerated current = this;
                MVCViewTableRow view = new MVCViewTableRow(null);
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                view.Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow";
                MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow = view;
                // Visibility is resolved through a delegate each time it is read, so it follows
                // the current IsVisible of the model's participant-count node.
                view.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    return (bool?)(this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsVisible);
                });
                // The table is read from its field at this moment; it has to exist already for the
                // row to get a parent.
                view.ParentElement = _tblMoreAuctionSettingsTable;
                // The row is stored before the cell initializers run because each cell reads this
                // field for its ParentElement; doing these steps the other way round would leave
                // every cell's parent null.
                current._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow = view;
                // A new collection is created only in this branch, so it is never replaced once
                // the row exists.
                _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells = new MVCViewTableCellCollection();
                // If the label cell was already built, its initializer does nothing and the
                // existing instance is added; the order of these Add calls sets the order of the
                // cells.
                this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
                this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
                this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement();
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the participant-count row once, gives it the CSS class
        /// "Label", and builds and adds the label as its child.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement() {
            if ((this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell == null)) {
                ProcedureEditControllerGenerated current = this;
                MVCViewTableCell view = new MVCViewTableCell(null);
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                view.Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell";
                view.CssClass = "Label";
                // The row field must already be set, which the row initializer ensures by storing
                // itself before it calls this method.
                view.ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow;
                current._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = view;
                // The child collection is created before the label is initialized so that the
                // label can be added to it right away.
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelElement();
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel);
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
            }
        }
        
        /// <summary>
        /// Creates the participant-count label once, with one literal question text used for Text,
        /// Title and HelpText, and connects it to the radio-button group by id.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelElement() {
            if ((this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel == null)) {
                StringValueWrapper _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelTitleValue = new StringValueWrapper("Total number of participants in the auction round?");
                ProcedureEditControllerGenerated current = this;
                MVCViewLabel view = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel");
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                view.Id = "lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel";
                view.ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
                view.HelpText = _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelTitleValue;
                view.Title = _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelTitleValue;
                view.Text = _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelTitleValue;
                // This string must match the radio-button group's Id for the label to refer to
                // that field.
                view.AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField";
                current._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel = view;
                // Runs only when the label text is a format wrapper; in that case the format
                // values are collected and written to the label as a JSON data attribute.
                if ((this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text is StringFormatValueWrapper)) {
                    // List of anonymous Key/Value entries, one per format value, in the same order
                    // as Values.
                    System.Collections.Generic.List<object> _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelsentenceData = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelLabelTextStringFormat = ((StringFormatValueWrapper)(this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text));
                    foreach (IValueWrapper<string> _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelLabelTextStringFormatValues in _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelLabelTextStringFormat.Values) {
                        // Key is always empty, and a value without HasValue becomes an empty
                        // string. For example, two format values with the second one unset give
                        // two entries, the second with an empty Value.
                        _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelsentenceData.Add(new { Key = string.Empty, Value = _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelLabelTextStringFormatValues.HasValue ? _MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelLabelTextStringFormatValues.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the value of the
                    // data-sentencevalues attribute.
                    this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelsentenceData);
                }
                // The label is registered under its name without the "lbl" prefix, after the
                // attribute step, so the registered element already carries any sentence values.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel", _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel);
            }
        }
        
        /// <summary>
        /// Creates the field cell of the participant-count row once, gives it the CSS class
        /// "Field", and builds and adds the radio-button group as its child.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement() {
            if ((this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell == null)) {
                ProcedureEditControllerGenerated current = this;
                MVCViewTableCell view = new MVCViewTableCell(null);
                view.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                view.Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell";
                view.CssClass = "Field";
                // The row is taken as the parent from its field, so this cell relies on the row
                // having been stored first.
                view.ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow;
                current._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = view;
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The group is initialized after the cell is stored and before it is added, so it
                // can read this cell as its parent.
                this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldElement();
                this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField);
                // The cell is registered only after its child has been added, so the registered
                // cell already contains the radio-button group.
                this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
            }
        }
    }
}
#pragma warning restore 1591

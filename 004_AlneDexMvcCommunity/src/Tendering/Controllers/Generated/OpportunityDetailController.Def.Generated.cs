/*
 * Builds the read-only view elements for the auction publishing date row, the auction settings row
 * and the rounds row of the opportunity detail screen, and binds them to the model's auction data.
 * Each initializer creates its element only while the backing field is null, so repeated calls
 * return without rebuilding. Row initializers create the row first and then call their cell
 * initializers, and cell initializers call the initializer of the element they hold before adding
 * it. That order matters because every child reads its parent's field for ParentElement when it is
 * created, so calling a child initializer on its own before its parent leaves ParentElement null.
 * Enabled model nodes are also given a node identifier naming the element that shows them.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Filters;
    using Fenlalio.CommonLibrary.Services.Security;
    using Fenlalio.Translator.Mvc;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {













        /// <summary>
        /// Creates the "Field" cell of the publishing date row, reading _trAuctionPublishingDateRow
        /// as its parent, and fills it with the date box.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateRowCell2Element()
        {
            if (this._trAuctionPublishingDateRowTdCell2 == null)
            {
                this._trAuctionPublishingDateRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trAuctionPublishingDateRow_tdCell2", CssClass = "Field", ParentElement = this._trAuctionPublishingDateRow };
                this._trAuctionPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer runs before Add so the date box field is non-null when added; if
                // the box already exists, the existing instance is added.
                this.InitializeAuctionPublishingDateValueElement();
                this._trAuctionPublishingDateRowTdCell2.ChildElements.Add(this._dtmbAuctionPublishingDateValue);
            }
        }

        /// <summary>
        /// Creates a disabled date box whose ValueNode and Value both read AuctionPublishingDate,
        /// shown in the time zone of the current notice. Model.Auction.Value and
        /// Model.CurrentNotice.Value are read here before the HasValue test further down.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateValueElement()
        {
            if (this._dtmbAuctionPublishingDateValue == null)
            {
                // A single empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper(string.Empty);
                _dtmbAuctionPublishingDateValue = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbAuctionPublishingDateValue") { Controller = this, Id = "dtmbAuctionPublishingDateValue", Name = "dtmbAuctionPublishingDateValue", ValueNode = () => this.Model.Auction.Value.AuctionPublishingDate, IsEnabled = false, ParentElement = this._trAuctionPublishingDateRowTdCell2, HelpText = emptyValueWrapper, Title = emptyValueWrapper, Value = this.Model.Auction.Value.AuctionPublishingDate, TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone };
                // ValidateWorkingHours is evaluated once, at creation, with the model path key,
                // and its result is stored as a fixed boolean wrapper rather than re-evaluated
                // later.
                this._dtmbAuctionPublishingDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbAuctionPublishingDateValue, "Model_Auction_AuctionPublishingDate"));
                // The node identifier is attached only when the auction is present, the date node
                // exists and it is enabled; its name is the element Id plus "_txt".
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.AuctionPublishingDate != null && this.Model.Auction.Value.AuctionPublishingDate.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.AuctionPublishingDate);
                    nodeIdentifier.Name = "dtmbAuctionPublishingDateValue_txt";
                    this.Model.Auction.Value.AuctionPublishingDate.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation column of the publishing date row; it gets no child elements.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateRowCell3Element()
        {
            if (this._trAuctionPublishingDateRowTdCell3 == null)
            {
                this._trAuctionPublishingDateRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trAuctionPublishingDateRow_tdCell3", CssClass = "Validation", ParentElement = this._trAuctionPublishingDateRow };
            }
        }

        /// <summary>
        /// Creates the settings row with label, field and validation cells added in that order,
        /// which is also the column order. The label cell is built before the field cell because
        /// the radio group reads the label field as its AssociatedLabel.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowElement()
        {
            if (this._trAuctionSettingsRow == null)
            {
                // IsVisible is a delegate, so the round count is checked whenever visibility is
                // read, not at construction: 0 rounds hides the row, 3 rounds shows it.
                this._trAuctionSettingsRow = new MVCViewTableRow(null) { Controller = this, Id = "trAuctionSettingsRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Auction.Value.NumberOfRounds.Value > 0), ParentElement = this._tblAuctionSettingsTable };
                this._trAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAuctionSettingsRowExtensionMethodLabelCellElement();
                this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodLabelCell);
                this.InitializeAuctionSettingsRowExtensionMethodFieldCellElement();
                this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodFieldCell);
                this.InitializeAuctionSettingsRowExtensionMethodValidationCellElement();
                this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodValidationCell);
            }
        }

        /// <summary>
        /// Label column of the settings row, holding the extension method label.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodLabelCellElement()
        {
            if (this._trAuctionSettingsRowTdExtensionMethodLabelCell == null)
            {
                this._trAuctionSettingsRowTdExtensionMethodLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodLabelCell", CssClass = "Label", ParentElement = this._trAuctionSettingsRow };
                this._trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtensionMethodLabelElement();
                this._trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements.Add(this._lblExtensionMethodLabel);
            }
        }

        /// <summary>
        /// Creates the label, using one wrapper for HelpText, Title and Text; AssociatedElementId
        /// matches the Id given to the radio group.
        /// </summary>
        public virtual void InitializeExtensionMethodLabelElement()
        {
            if (this._lblExtensionMethodLabel == null)
            {
                StringValueWrapper lblExtensionMethodLabelText = new StringValueWrapper("Extension method:");
                this._lblExtensionMethodLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblExtensionMethodLabel") { Controller = this, Id = "lblExtensionMethodLabel", ParentElement = this._trAuctionSettingsRowTdExtensionMethodLabelCell, HelpText = lblExtensionMethodLabelText, Title = lblExtensionMethodLabelText, Text = lblExtensionMethodLabelText, AssociatedElementId = "rdbgExtensionMethodField" };
                // Only when Text is a format wrapper are its arguments written to the
                // data-sentencevalues attribute as JSON for the page.
                if (this._lblExtensionMethodLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _values = new List<object>();
                    StringFormatValueWrapper _wrp = this._lblExtensionMethodLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _val in _wrp.Values)
                    {
                        // Each argument becomes an entry with an empty sentence code, and an
                        // argument without a value becomes an empty string, e.g. values "A" and
                        // unset give [{sentenceCode:"", value:"A"}, {sentenceCode:"", value:""}].
                        _values.Add(new { sentenceCode = string.Empty, value = _val.HasValue ? _val.Value : string.Empty });
                    }
                    this._lblExtensionMethodLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values);
                }
            }
        }

        /// <summary>
        /// Field column of the settings row, holding the extension method radio group.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodFieldCellElement()
        {
            if (this._trAuctionSettingsRowTdExtensionMethodFieldCell == null)
            {
                this._trAuctionSettingsRowTdExtensionMethodFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodFieldCell", CssClass = "Field", ParentElement = this._trAuctionSettingsRow };
                this._trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtensionMethodFieldElement();
                this._trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements.Add(this._rdbgExtensionMethodField);
            }
        }

        /// <summary>
        /// Creates a disabled radio group bound to the auction's ExtensionMethod node and linked to
        /// the label field, which must already be built to be linked.
        /// </summary>
        public virtual void InitializeExtensionMethodFieldElement()
        {
            if (this._rdbgExtensionMethodField == null)
            {
                this._rdbgExtensionMethodField = new MVCViewRadioButtonGroup(null) { Controller = this, Id = "rdbgExtensionMethodField", Name = "rdbgExtensionMethodField", ValueNode = () => this.Model.Auction.Value.ExtensionMethod, IsEnabled = false, ParentElement = this._trAuctionSettingsRowTdExtensionMethodFieldCell, AssociatedLabel = this._lblExtensionMethodLabel };
                // One radio button is made per entry of Model.AuctionExtensionMethod: its sentence
                // code is the enum prefix plus the item's name, its text is the name, its value is
                // the enum's integer as a string (an item whose integer is 2 gets value "2"), and
                // it is checked only when the auction's ExtensionMethod has a value equal to the
                // item.
                _rdbgExtensionMethodField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.ExtensionMethodEnumValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ExtensionMethodEnumDataContract>>(this.Model.AuctionExtensionMethod, (itemExtensionMethodField) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ExtensionMethodEnum." + itemExtensionMethodField.Value.ToString()) { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemExtensionMethodField.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemExtensionMethodField.Value.Value).ToString()), Checked = this.Model.Auction.Value.ExtensionMethod.HasValue && this.Model.Auction.Value.ExtensionMethod.Value.Equals(itemExtensionMethodField.Value) });
                // Registers the screen code prefix used by the item sentence codes; AddIfNew keeps
                // it from being listed twice.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.ExtensionMethodEnum");
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.ExtensionMethod != null && this.Model.Auction.Value.ExtensionMethod.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.ExtensionMethod);
                    nodeIdentifier.Name = "rdbgExtensionMethodField";
                    // The identifier carries the same text and sentence code as the label, so
                    // references to this node use the label's wording.
                    nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extension method:");
                    nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.OpportunityDetail.lblExtensionMethodLabel");
                    this.Model.Auction.Value.ExtensionMethod.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation column of the settings row; it gets no child elements.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodValidationCellElement()
        {
            if (this._trAuctionSettingsRowTdExtensionMethodValidationCell == null)
            {
                this._trAuctionSettingsRowTdExtensionMethodValidationCell = new MVCViewTableCell(null) { Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodValidationCell", CssClass = "Validation", ParentElement = this._trAuctionSettingsRow };
            }
        }

        /// <summary>
        /// Creates the rounds row with the same round-count visibility test as the settings row, so
        /// both rows show or hide together; it holds a single cell.
        /// </summary>
        public virtual void InitializeRoundsRowElement()
        {
            if (this._trRoundsRow == null)
            {
                this._trRoundsRow = new MVCViewTableRow(null) { Controller = this, Id = "trRoundsRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Auction.Value.NumberOfRounds.Value > 0), ParentElement = this._tblAuctionSettingsTable };
                this._trRoundsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRoundsRowRoundsRowCellElement();
                this._trRoundsRow.Cells.Add(this._trRoundsRowTdRoundsRowCell);
            }
        }
    }
}

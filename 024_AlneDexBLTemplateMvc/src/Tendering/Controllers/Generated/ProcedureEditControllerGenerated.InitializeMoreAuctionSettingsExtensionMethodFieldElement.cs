/*
 * Builds, on demand, part of the procedure-edit screen's view-element tree for auction settings.
 * One part is a radio-button group bound to the auction's extension method, plus its validation
 * cell. The other is a rounds row that nests, in turn, a cell, a fieldset, a form table, a grid
 * row, and a cell holding the rounds grid and an add-round div. Each initializer creates its
 * element only while the backing field is null, so a repeat call does nothing, and then registers
 * the element with AddViewElementInstance under a fixed key. A parent is stored in its field
 * before its child initializer runs, so the child's ParentElement points at the built parent. The
 * child field is then added to the parent's Cells or ChildElements.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region [ Using directives ]


    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Lib;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewData;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Evaluation.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.CommonBusiness.Enums;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    #endregion

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {


        #region Elements

        /// <summary>
        /// Builds the extension-method radio-button group once, gives it one radio button per entry
        /// in Model.AuctionExtensionMethod, and, when the model node is enabled, tags that node
        /// with identifying metadata.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsExtensionMethodFieldElement()
        {
            // The null check makes the method idempotent, so any later call leaves the existing
            // group, its items and its registration untouched.
            if ((this._rdbgMoreAuctionSettingsExtensionMethodField == null))
            {
                // ValueNode is a lambda, so the auction's extension method is read when the group
                // uses it rather than copied now. ParentElement takes whatever the field-cell
                // field holds at this moment.
                this._rdbgMoreAuctionSettingsExtensionMethodField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup() { Controller = this, Id = "rdbgMoreAuctionSettingsExtensionMethodField", ValueNode = () => this.Model.Auction.Value.ExtensionMethod, ParentElement = this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell, Name = "rdbgMoreAuctionSettingsExtensionMethodField" };
                this._rdbgMoreAuctionSettingsExtensionMethodField.AssociatedLabel = this._lblMoreAuctionSettingsExtensionMethodLabel;
                // Each enum node becomes one radio button. Its screen code is the enum prefix plus
                // the value's name, its text is that name, and its submitted value is the
                // underlying integer. For example, a member with integer 2 posts "2". A button is
                // checked only when the model's extension method has a value equal to that item's
                // value, so an empty model value leaves every button unchecked.
                this._rdbgMoreAuctionSettingsExtensionMethodField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract>>(this.Model.AuctionExtensionMethod, itemMoreAuctionSettingsExtensionMethodField => new MVCViewRadioButton("Marketplace.Eauctions.ExtensionMethodEnum." + itemMoreAuctionSettingsExtensionMethodField.Value.ToString()) { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemMoreAuctionSettingsExtensionMethodField.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemMoreAuctionSettingsExtensionMethodField.Value.Value).ToString()), Checked = (this.Model.Auction.Value.ExtensionMethod.HasValue && this.Model.Auction.Value.ExtensionMethod.Value.Equals(itemMoreAuctionSettingsExtensionMethodField.Value)) });
                // Registers the same screen-code prefix that each radio button's code starts with.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.ExtensionMethodEnum");
                // Metadata is attached only when the auction exists, its extension-method node is
                // not null and that node is enabled. In every other case the node's NodeId is left
                // as it was.
                if ((this.Model.Auction.HasValue && (!object.ReferenceEquals(this.Model.Auction.Value.ExtensionMethod, null) && this.Model.Auction.Value.ExtensionMethod.IsEnabled)))
                {
                    // The identifier wraps the model node itself, then receives the group's name,
                    // a display label and the label's sentence code, tying the node to this screen
                    // element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.ExtensionMethod);
                    nodeIdentifier.Name = "rdbgMoreAuctionSettingsExtensionMethodField";
                    nodeIdentifier.Label = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extension method:");
                    nodeIdentifier.SentenceCode = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsExtensionMethodLabel");
                    this.Model.Auction.Value.ExtensionMethod.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeIdentifier;
                }
                // Registration happens whether or not the node metadata was set.
                this.AddViewElementInstance("MoreAuctionSettingsExtensionMethodField", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._rdbgMoreAuctionSettingsExtensionMethodField);
            }
        }
        /// <summary>
        /// Creates the validation cell of the extension-method row once, with the "Validation" CSS
        /// class, under the row field as parent.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodValidationCellElement()
        {
            if ((this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodValidationCell == null))
            {
                // The row field is read at this point, so the cell's ParentElement is whatever the
                // row field holds when this runs.
                this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trMoreAuctionSettingsExtensionMethodRow_tdMoreAuctionSettingsExtensionMethodValidationCell", ParentElement = this._trMoreAuctionSettingsExtensionMethodRow, CssClass = "Validation" };
                this.AddViewElementInstance("MoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodValidationCell", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodValidationCell);
            }
        }
        /// <summary>
        /// Creates the rounds row, builds its single cell and registers the row.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsRowElement()
        {
            if ((this._trMoreAuctionSettingsRoundsRow == null))
            {
                // Visibility is wrapped in a delegate, so the row's shown state follows the
                // model's Round.IsVisible each time it is read rather than a value fixed at build
                // time.
                this._trMoreAuctionSettingsRoundsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "trMoreAuctionSettingsRoundsRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.Auction.Value.Round.IsVisible), ParentElement = this._tblMoreAuctionSettingsTable };
                this._trMoreAuctionSettingsRoundsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Must run after the row field is assigned at the line above, because the cell
                // takes the row as its ParentElement. Otherwise it would get null.
                this.InitializeMoreAuctionSettingsRoundsRowMoreAuctionSettingsRoundsRowCellElement();
                // Adds the cell field that the call above just filled. Swapping these two lines
                // would add null.
                this._trMoreAuctionSettingsRoundsRow.Cells.Add(this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell);
                this.AddViewElementInstance("MoreAuctionSettingsRoundsRow", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trMoreAuctionSettingsRoundsRow);
            }
        }
        /// <summary>
        /// Creates the rounds row's only cell, spanning three columns, and nests the rounds
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsRowMoreAuctionSettingsRoundsRowCellElement()
        {
            if ((this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell == null))
            {
                this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trMoreAuctionSettingsRoundsRow_tdMoreAuctionSettingsRoundsRowCell", ParentElement = this._trMoreAuctionSettingsRoundsRow, ColumnSpan = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Int32>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
                this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset is built only after this cell is in its field, so the fieldset's
                // ParentElement refers to this cell.
                this.InitializeMoreAuctionSettingsRoundsRowFiP2GenElement();
                this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell.ChildElements.Add(this._fdsMoreAuctionSettingsRoundsRowFiP2Gen);
                // Assigns the same span of 3 already set in the initializer, so the cell spans
                // three columns either way.
                this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell.ColumnSpan = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Int32>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this.AddViewElementInstance("MoreAuctionSettingsRoundsRowMoreAuctionSettingsRoundsRowCell", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell);
            }
        }
        /// <summary>
        /// Creates the "Rounds" fieldset and places the rounds form table inside it.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsRowFiP2GenElement()
        {
            if ((this._fdsMoreAuctionSettingsRoundsRowFiP2Gen == null))
            {
                // A single wrapper instance is shared as legend, help text and title, so all three
                // show the same "Rounds" text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Rounds");
                // The constructor receives the fieldset's sentence code. SentenceCode is that code
                // with ".ScreenElementHelpText" appended, keeping the element key and its
                // help-text key distinct.
                this._fdsMoreAuctionSettingsRoundsRowFiP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsMoreAuctionSettingsRoundsRowFiP2Gen") { Controller = this, Id = "fdsMoreAuctionSettingsRoundsRowFiP2Gen", Legend = title, ParentElement = this._trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell, HelpText = title, Title = title, SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsMoreAuctionSettingsRoundsRowFiP2Gen.ScreenElementHelpText" };
                this._fdsMoreAuctionSettingsRoundsRowFiP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs after the fieldset field is set, so the table's ParentElement points at
                // this fieldset.
                this.InitializeMoreAuctionSettingsRoundsRowFieldsetTableElement();
                this._fdsMoreAuctionSettingsRoundsRowFiP2Gen.ChildElements.Add(this._tblMoreAuctionSettingsRoundsRowFieldsetTable);
                this.AddViewElementInstance("MoreAuctionSettingsRoundsRowFiP2Gen", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._fdsMoreAuctionSettingsRoundsRowFiP2Gen);
            }
        }
        /// <summary>
        /// Creates the rounds form table with the "Form" CSS class and gives it one child, the grid
        /// row.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsRowFieldsetTableElement()
        {
            if ((this._tblMoreAuctionSettingsRoundsRowFieldsetTable == null))
            {
                this._tblMoreAuctionSettingsRoundsRowFieldsetTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "tblMoreAuctionSettingsRoundsRowFieldsetTable", ParentElement = this._fdsMoreAuctionSettingsRoundsRowFiP2Gen, CssClass = "Form" };
                this._tblMoreAuctionSettingsRoundsRowFieldsetTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid row is built after this table is stored, so the row's ParentElement
                // refers to the table.
                this.InitializeMoreAuctionSettingsRoundsGridRowElement();
                this._tblMoreAuctionSettingsRoundsRowFieldsetTable.ChildElements.Add(this._trMoreAuctionSettingsRoundsGridRow);
                this.AddViewElementInstance("MoreAuctionSettingsRoundsRowFieldsetTable", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tblMoreAuctionSettingsRoundsRowFieldsetTable);
            }
        }
        /// <summary>
        /// Creates the row that carries the rounds grid. It has no visibility wrapper of its own.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsGridRowElement()
        {
            if ((this._trMoreAuctionSettingsRoundsGridRow == null))
            {
                this._trMoreAuctionSettingsRoundsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "trMoreAuctionSettingsRoundsGridRow", ParentElement = this._tblMoreAuctionSettingsRoundsRowFieldsetTable };
                this._trMoreAuctionSettingsRoundsGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Builds the row's single cell before adding it, so Cells receives the constructed
                // cell rather than null.
                this.InitializeMoreAuctionSettingsRoundsGridRowMoreAuctionSettingsRoundsFieldCellElement();
                this._trMoreAuctionSettingsRoundsGridRow.Cells.Add(this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell);
                this.AddViewElementInstance("MoreAuctionSettingsRoundsGridRow", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trMoreAuctionSettingsRoundsGridRow);
            }
        }
        /// <summary>
        /// Creates the three-column cell that holds the rounds grid followed by the add-round div.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRoundsGridRowMoreAuctionSettingsRoundsFieldCellElement()
        {
            if ((this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell == null))
            {
                this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trMoreAuctionSettingsRoundsGridRow_tdMoreAuctionSettingsRoundsFieldCell", ParentElement = this._trMoreAuctionSettingsRoundsGridRow, ColumnSpan = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Int32>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
                this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid is initialized and added first, so it precedes the add-round div in
                // ChildElements.
                this.InitializeMoreAuctionSettingsRoundsGridElement();
                this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell.ChildElements.Add(this._grdMoreAuctionSettingsRoundsGrid);
                // The add-round div is built and appended second, placing it after the grid in
                // this cell's child order.
                this.InitializeMoreAuctionSettingsAuctionAddRoundDivElement();
                this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell.ChildElements.Add(this._divMoreAuctionSettingsAuctionAddRoundDiv);
                // Repeats the span of 3 set in the initializer, leaving the cell at three columns.
                this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell.ColumnSpan = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Int32>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // Registered under a key made from the row and cell names, which is distinct from
                // the Id set at construction.
                this.AddViewElementInstance("MoreAuctionSettingsRoundsGridRowMoreAuctionSettingsRoundsFieldCell", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell);
            }
        }


        #endregion
    }
}

/*
 * Builds part of the view element tree for the procedure edit page: a number-of-rounds row made of
 * a label cell, a numeric input cell and a validation cell, plus a settings row whose single cell
 * holds a summary widget. Each Initialize method creates its element only while the backing field
 * is still null. It then sets the element's controller, id and parent and registers it through
 * AddViewElementInstance under a string key. Container initializers assign their own field first,
 * then call the child's initializer and add the child, so the child's ParentElement points at that
 * container. Parent links to the number-of-rounds row are copied from the field at creation time,
 * so that row must exist before its cells are built if they are to get a non-null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using Microsoft.Ajax.Utilities;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
    using AlneDex.Mvc.Marketplace.Contracts.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Contracts;
    using Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Filters;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Tags;
    using Fenlalio.CommonLibrary.MvcLib.Templates;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Command;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    #endregion

    /// <summary>
    /// <para>Class contains the generated GUI definitions for the ProcedureEditControllerGenerated page.</para>
    /// <para>CLASSIFICATION: public</para>
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Define attributes

        /// <summary>
        /// Defines the {@link #tblNegotiationAndAuctionsTable} <see cref="MVCViewTable"/> GUI component element.
        /// </summary>
        protected MVCViewTable _tblNegotiationAndAuctionsTable;

        /// <summary>
        /// Defines the {@link #trMoreAuctionSettingsNumberOfRoundsRow} <see cref="MVCViewTableRow"/> GUI component element.
        /// </summary>
        protected MVCViewTableRow _trMoreAuctionSettingsNumberOfRoundsRow;

        /// <summary>
        /// Defines the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell1} <see cref="MVCViewTableCell"/> GUI component element.
        /// </summary>
        protected MVCViewTableCell _trMoreAuctionSettingsNumberOfRoundsRowTdCell1;

        /// <summary>
        /// Defines the {@link #lblNumberOfRoundsGen} <see cref="MVCViewLabel"/> GUI component element.
        /// </summary>
        protected MVCViewLabel _lblNumberOfRoundsGen;

        /// <summary>
        /// Defines the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell2} <see cref="MVCViewTableCell"/> GUI component element.
        /// </summary>
        protected MVCViewTableCell _trMoreAuctionSettingsNumberOfRoundsRowTdCell2;

        /// <summary>
        /// Defines the {@link #nbxMoreAuctionSettingsNumberOfRouGen} <see cref="MvcViewNumericBox"/> GUI component element.
        /// </summary>
        protected MvcViewNumericBox _nbxMoreAuctionSettingsNumberOfRouGen;

        /// <summary>
        /// Defines the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell3} <see cref="MVCViewTableCell"/> GUI component element.
        /// </summary>
        protected MVCViewTableCell _trMoreAuctionSettingsNumberOfRoundsRowTdCell3;

        /// <summary>
        /// Defines the {@link #trMoreAuctionSettingsRow} <see cref="MVCViewTableRow"/> GUI component element.
        /// </summary>
        protected MVCViewTableRow _trMoreAuctionSettingsRow;

        /// <summary>
        /// Defines the {@link #tdMoreAuctionSettingsCell} <see cref="MVCViewTableCell"/> GUI component element.
        /// </summary>
        protected MVCViewTableCell _tdMoreAuctionSettingsCell;

        /// <summary>
        /// Defines the {@link #sumMoreAuctionSettingsInfo} <see cref="MVCViewSummaryWidget"/> GUI component element.
        /// </summary>
        protected MVCViewSummaryWidget _sumMoreAuctionSettingsInfo;

        #endregion
        #region Define methods

        #region Define initialization methods

        /// <summary>
        /// <para>Initializes the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell1} <see cref="MVCViewTableCell"/> GUI component element.</para>
        /// <para>Description: Number of rounds:</para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsNumberOfRoundsRowCell1Element()
        {
            // The null guard makes repeated calls no-ops: the existing cell keeps its child list,
            // and the label is not added a second time.
            if (_trMoreAuctionSettingsNumberOfRoundsRowTdCell1 == null)
            {
                _trMoreAuctionSettingsNumberOfRoundsRowTdCell1 = new MVCViewTableCell();
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.Controller = this;
                // The element Id differs from the key later passed to AddViewElementInstance, so
                // lookups by key and by DOM id use different strings.
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.Id = "trMoreAuctionSettingsNumberOfRoundsRow_tdCell1";
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.CssClass = "Label";
                // The row field is read here, once; if the row has not been created yet, this
                // cell's ParentElement stays null even after the row is built.
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.ParentElement = this._trMoreAuctionSettingsNumberOfRoundsRow;
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Because the cell field is already assigned, the label picks this cell up as its
                // parent. If the label had been initialized earlier on its own, its guard skips
                // creation, its parent remains whatever it was then, and it is still added here.
                InitializeNumberOfRoundsGenElement();
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1.ChildElements.Add(this._lblNumberOfRoundsGen);
                AddViewElementInstance("MoreAuctionSettingsNumberOfRoundsRowCell1", this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #lblNumberOfRoundsGen} <see cref="MVCViewLabel"/> GUI component element.</para>
        /// <para>Description: Number of rounds:</para>
        /// </summary>
        public virtual void InitializeNumberOfRoundsGenElement()
        {
            // The wrapper is built on every call, even when the label already exists and the value
            // is discarded; when it is used, one instance is shared by HelpText, Title and Text.
            IValueWrapper<string> HelpText_6 = new StringValueWrapper("Number of rounds:");
            if (_lblNumberOfRoundsGen == null)
            {
                _lblNumberOfRoundsGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNumberOfRoundsGen");
                this._lblNumberOfRoundsGen.Controller = this;
                this._lblNumberOfRoundsGen.Id = "lblNumberOfRoundsGen";
                this._lblNumberOfRoundsGen.ParentElement = this._trMoreAuctionSettingsNumberOfRoundsRowTdCell1;
                this._lblNumberOfRoundsGen.HelpText = HelpText_6;
                this._lblNumberOfRoundsGen.Title = HelpText_6;
                this._lblNumberOfRoundsGen.Text = HelpText_6;
                // The branch runs only when the wrapper assigned to Text is a
                // StringFormatValueWrapper; it then exposes each sentence part to the client
                // through an HTML attribute.
                if (this._lblNumberOfRoundsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentencePartWrapper = this._lblNumberOfRoundsGen.Text as StringFormatValueWrapper;
                    // Each part becomes an object with an empty resourceKey and the part's text,
                    // or an empty string when the part has no value; parts "a" and a valueless
                    // part give [{resourceKey:"", text:"a"}, {resourceKey:"", text:""}].
                    foreach (IValueWrapper<string> sentenceText in sentencePartWrapper.Values)
                    {
                        sentenceValues.Add(new { resourceKey = string.Empty, text = sentenceText.HasValue ? sentenceText.Value : string.Empty });
                    }
                    this._lblNumberOfRoundsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered only on the call that creates the label, so each instance is added
                // once.
                AddViewElementInstance("NumberOfRoundsGen", this._lblNumberOfRoundsGen);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell2} <see cref="MVCViewTableCell"/> GUI component element.</para>
        /// <para>Description: </para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsNumberOfRoundsRowCell2Element()
        {
            if (_trMoreAuctionSettingsNumberOfRoundsRowTdCell2 == null)
            {
                _trMoreAuctionSettingsNumberOfRoundsRowTdCell2 = new MVCViewTableCell();
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.Controller = this;
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.Id = "trMoreAuctionSettingsNumberOfRoundsRow_tdCell2";
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.CssClass = "Field";
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.ParentElement = this._trMoreAuctionSettingsNumberOfRoundsRow;
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box is created after this cell is assigned, so its ParentElement is
                // this cell.
                InitializeMoreAuctionSettingsNumberOfRouGenElement();
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2.ChildElements.Add(this._nbxMoreAuctionSettingsNumberOfRouGen);
                AddViewElementInstance("MoreAuctionSettingsNumberOfRoundsRowCell2", this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #nbxMoreAuctionSettingsNumberOfRouGen} <see cref="MvcViewNumericBox"/> GUI component element.</para>
        /// <para>Description: </para>
        /// <para>Data type: NumericValue</para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsNumberOfRouGenElement()
        {
            // The empty help text is shared by HelpText and Title of the numeric box.
            IValueWrapper<string> HelpText_7 = new StringValueWrapper("");
            if (_nbxMoreAuctionSettingsNumberOfRouGen == null)
            {
                _nbxMoreAuctionSettingsNumberOfRouGen = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMoreAuctionSettingsNumberOfRouGen");
                this._nbxMoreAuctionSettingsNumberOfRouGen.Controller = this;
                this._nbxMoreAuctionSettingsNumberOfRouGen.Id = "nbxMoreAuctionSettingsNumberOfRouGen";
                this._nbxMoreAuctionSettingsNumberOfRouGen.Name = "nbxMoreAuctionSettingsNumberOfRouGen";
                // ValueNode is a lambda, so it re-reads Model.Auction each time it is called,
                // while Value below stores the NumberOfRounds reference held at initialization.
                // Both cast Model.Auction.Value to AuctionModelGenerated, which throws
                // InvalidCastException for any other type.
                this._nbxMoreAuctionSettingsNumberOfRouGen.ValueNode = () => { return ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds; };
                // Computed once at creation: the box is editable when Round has no value or holds
                // an empty sequence. For example, a Round holding two entries disables it, so the
                // number of rounds cannot be changed once rounds exist.
                this._nbxMoreAuctionSettingsNumberOfRouGen.IsEnabled = !(((AuctionModelGenerated)Model.Auction.Value).Round).HasValue || !(((((AuctionModelGenerated)Model.Auction.Value).Round).Value).Count() > 0);
                this._nbxMoreAuctionSettingsNumberOfRouGen.ParentElement = this._trMoreAuctionSettingsNumberOfRoundsRowTdCell2;
                this._nbxMoreAuctionSettingsNumberOfRouGen.HelpText = HelpText_7;
                this._nbxMoreAuctionSettingsNumberOfRouGen.Title = HelpText_7;
                this._nbxMoreAuctionSettingsNumberOfRouGen.MaskType = NumberDataMask.General;
                this._nbxMoreAuctionSettingsNumberOfRouGen.Value = ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds;
                // The model's minimum is used only when NumberOfRounds exists and its MinValue
                // wrapper is non-null and has a value; otherwise the minimum is 1. The maximum
                // below follows the same rule with a fallback of 99. For example, a NumberOfRounds
                // whose MinValue has no value gives the range 1 to 99.
                if (((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds != null && ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MinValue != null && (((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MinValue).HasValue)
                {
                    this._nbxMoreAuctionSettingsNumberOfRouGen.MinValue = ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MinValue;
                }
                else
                {
                    this._nbxMoreAuctionSettingsNumberOfRouGen.MinValue = new LongValueWrapper(1);
                }
                if (((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds != null && ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MaxValue != null && (((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MaxValue).HasValue)
                {
                    this._nbxMoreAuctionSettingsNumberOfRouGen.MaxValue = ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.MaxValue;
                }
                else
                {
                    this._nbxMoreAuctionSettingsNumberOfRouGen.MaxValue = new LongValueWrapper(99);
                }
                // Only an existing, enabled NumberOfRounds node gets a NodeId. A disabled or
                // missing node keeps whatever NodeId it had, so it is not linked to this box.
                if (Model.Auction.HasValue && !ReferenceEquals(((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds, null) && ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.IsEnabled)
                {
                    // The identifier wraps the model node and takes the same name as the box's
                    // Name, which ties the model node to the posted form field.
                    MVCViewElementNodeIdentifier NodeId_4 = new MVCViewElementNodeIdentifier(((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds);
                    NodeId_4.Name = "nbxMoreAuctionSettingsNumberOfRouGen";
                    ((AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.NodeId = NodeId_4;
                }
                AddViewElementInstance("MoreAuctionSettingsNumberOfRouGen", this._nbxMoreAuctionSettingsNumberOfRouGen);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #trMoreAuctionSettingsNumberOfRoundsRowTdCell3} <see cref="MVCViewTableCell"/> GUI component element.</para>
        /// <para>Description: </para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsNumberOfRoundsRowCell3Element()
        {
            // Unlike the label and field cells, this validation cell gets no ChildElements
            // collection here and no child element.
            if (_trMoreAuctionSettingsNumberOfRoundsRowTdCell3 == null)
            {
                _trMoreAuctionSettingsNumberOfRoundsRowTdCell3 = new MVCViewTableCell();
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell3.Controller = this;
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell3.Id = "trMoreAuctionSettingsNumberOfRoundsRow_tdCell3";
                // The three cells of the row are styled by CssClass as Label, Field and
                // Validation, in that column order.
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell3.CssClass = "Validation";
                this._trMoreAuctionSettingsNumberOfRoundsRowTdCell3.ParentElement = this._trMoreAuctionSettingsNumberOfRoundsRow;
                AddViewElementInstance("MoreAuctionSettingsNumberOfRoundsRowCell3", this._trMoreAuctionSettingsNumberOfRoundsRowTdCell3);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #trMoreAuctionSettingsRow} <see cref="MVCViewTableRow"/> GUI component element.</para>
        /// <para>Description: </para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsRowElement()
        {
            if (_trMoreAuctionSettingsRow == null)
            {
                _trMoreAuctionSettingsRow = new MVCViewTableRow();
                this._trMoreAuctionSettingsRow.Controller = this;
                this._trMoreAuctionSettingsRow.Id = "trMoreAuctionSettingsRow";
                // IsVisible is a delegate, so visibility is recomputed from the current request
                // each time it is read. It is true only when AllowAuctionInfo has a value equal to
                // true; a null or false value hides the row and everything inside it. The cast to
                // ProcedureRequestModelGenerated throws for any other type.
                this._trMoreAuctionSettingsRow.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AllowAuctionInfo.HasValue && object.Equals(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AllowAuctionInfo.Value, true);
            });
                // The table field is read at this moment; if the table has not been created yet,
                // the row's parent stays null.
                this._trMoreAuctionSettingsRow.ParentElement = this._tblNegotiationAndAuctionsTable;
                // Rows hold their cells in a Cells collection, whereas cells hold content in
                // ChildElements.
                this._trMoreAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, so the cell's ParentElement refers
                // to this row.
                InitializeMoreAuctionSettingsCellElement();
                this._trMoreAuctionSettingsRow.Cells.Add(this._tdMoreAuctionSettingsCell);
                // Registration happens once, together with the creation of the row and its cell.
                AddViewElementInstance("MoreAuctionSettingsRow", this._trMoreAuctionSettingsRow);
            }
        }

        /// <summary>
        /// <para>Initializes the {@link #tdMoreAuctionSettingsCell} <see cref="MVCViewTableCell"/> GUI component element.</para>
        /// <para>Description: </para>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsCellElement()
        {
            if (_tdMoreAuctionSettingsCell == null)
            {
                _tdMoreAuctionSettingsCell = new MVCViewTableCell();
                this._tdMoreAuctionSettingsCell.Controller = this;
                this._tdMoreAuctionSettingsCell.Id = "tdMoreAuctionSettingsCell";
                this._tdMoreAuctionSettingsCell.ParentElement = this._trMoreAuctionSettingsRow;
                this._tdMoreAuctionSettingsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The summary widget is initialized after this cell is assigned and is then added
                // as the cell's only child.
                InitializeMoreAuctionSettingsInfoElement();
                this._tdMoreAuctionSettingsCell.ChildElements.Add(this._sumMoreAuctionSettingsInfo);
                // A span of 3 matches the three cells of the number-of-rounds row, so this single
                // cell covers the full width of the table.
                this._tdMoreAuctionSettingsCell.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("MoreAuctionSettingsCell", this._tdMoreAuctionSettingsCell);
            }
        }

        #endregion
        #endregion
    }
}

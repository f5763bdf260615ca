/*
 * Builds the view elements for two rows of the bidding-rules table on the procedure edit page,
 * creating each one only the first time it is asked for. One row is for bundle items: it has a
 * label cell, a cell holding a yes/no radio group and a validation cell. The other row is for
 * split items and is built the same way. Each Initialize method creates its element only while its
 * field is null, sets ParentElement, calls the Initialize methods of its children and adds them in
 * a fixed order, then passes the element to AddViewElementInstance under a fixed key. Both rows
 * show only while AcceptVariantBids is true and the matching request node is visible.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Documents;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Resources.ResourceManagers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Values;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents generated base class that represents controller class.
    /// <para>
    /// This class contains initialization methods of view-elements, that are
    /// defined in element instances: Views\Tendering\ProcedureEdit.cshtml.
    /// </para>
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    { 
        /// <summary>
        /// Bundle-items row. It stays null until InitializeBiddingRulesTableBundleItemsRowElement
        /// runs, and that null check means the row is built at most once per controller instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBiddingRulesTableTrBundleItemsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrBundleItemsRowTdCell1;
        /// <summary>
        /// Label placed in the first bundle-items cell. It is built by
        /// InitializeBundleItemsGenElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBundleItemsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrBundleItemsRowTdCell2;
        /// <summary>
        /// Radio group bound to the AcceptBundleItems node of the current request. It lives in the
        /// second bundle-items cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBundleItems;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrBundleItemsRowTdCell3;
        /// <summary>
        /// Split-items row. It shares the parent table and the AcceptVariantBids visibility gate
        /// with the bundle-items row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBiddingRulesTableTrSplitItemsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrSplitItemsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSplitItemsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrSplitItemsRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBiddingRulesTableTrSplitItemsRowTdCell3;

        /// <seealso cref="#_tblBiddingRulesTableTrBundleItemsRow">tblBiddingRulesTableTrBundleItemsRow view-element variable</seealso>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow">tblBiddingRulesTableTrBundleItemsRow view element type (MVCViewTableRow)</seealso>
        public virtual void InitializeBiddingRulesTableBundleItemsRowElement()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableBundleItemsRow
            if (_tblBiddingRulesTableTrBundleItemsRow == null)
            {
                // The field is assigned before any cell method runs, because each cell reads it as
                // ParentElement. If a cell method ran first, its ParentElement would be null, and
                // the null guard would stop the cell from ever being rebuilt.
                // _tblBiddingRulesTable has to be set before this point for the same reason. The
                // IsVisible lambda reads the model each time it is invoked, not once at
                // construction. For example, if AcceptVariantBids has no value, HasValue is false
                // and the row is hidden even when AcceptBundleItems is visible.
                _tblBiddingRulesTableTrBundleItemsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trBundleItemsRow",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                                       () => { return (this.Model.CurrentRequest.Value.AcceptBundleItems.IsVisible && this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && ((bool)(this.Model.CurrentRequest.Value.AcceptVariantBids.Value) == ((bool)(true)))); }),
                    ParentElement = _tblBiddingRulesTable,
                };
                // A new cell collection is created only on this first build. The cells are then
                // added in column order: label, field, validation.
                _tblBiddingRulesTableTrBundleItemsRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The init call must come before the Add on the next line, because the field it
                // fills is null until then.
                InitializeBiddingRulesTableBundleItemsRowCell1Element();
                _tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell1);
                InitializeBiddingRulesTableBundleItemsRowCell2Element();
                _tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell2);
                InitializeBiddingRulesTableBundleItemsRowCell3Element();
                _tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell3);
                // Registration happens after all three cells are attached, so the row is added
                // already complete.
                AddViewElementInstance("BiddingRulesTableBundleItemsRow", _tblBiddingRulesTableTrBundleItemsRow);
            }
        }
        /// <seealso cref="#_tblBiddingRulesTableTrBundleItemsRowTdCell1">tblBiddingRulesTableTrBundleItemsRowTdCell1 view-element variable</seealso>
        public virtual void InitializeBiddingRulesTableBundleItemsRowCell1Element()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableBundleItemsRowCell1
            if (_tblBiddingRulesTableTrBundleItemsRowTdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption column. Its parent is the
                // bundle-items row assigned just before this method was called.
                _tblBiddingRulesTableTrBundleItemsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trBundleItemsRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tblBiddingRulesTableTrBundleItemsRow,
                };
                // The cell starts with an empty child collection, and its only child is the label.
                _tblBiddingRulesTableTrBundleItemsRowTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBundleItemsGenElement();
                _tblBiddingRulesTableTrBundleItemsRowTdCell1.ChildElements.Add(_lblBundleItemsGen);
                AddViewElementInstance("BiddingRulesTableBundleItemsRowCell1", _tblBiddingRulesTableTrBundleItemsRowTdCell1);
            }
        }
        /// <seealso cref="#_lblBundleItemsGen">lblBundleItemsGen view-element variable</seealso>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel">lblBundleItemsGen view element type (MVCViewLabel)</seealso>
        public virtual void InitializeBundleItemsGenElement()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BundleItemsGen
            if (_lblBundleItemsGen == null)
            {
                // A single wrapper instance is shared as HelpText, Title and Text, so all three
                // carry the same "Bundle Items" string.
                var bundleItemsGenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Bundle Items");
                // The constructor argument is the resource key for this label. The Id and the
                // registered key differ from it.
                _lblBundleItemsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBundleItemsGen")
                {
                    Controller = this,
                    Id = @"lblBundleItemsGen",
                    ParentElement = _tblBiddingRulesTableTrBundleItemsRowTdCell1,
                    HelpText = bundleItemsGenText,
                    Title = bundleItemsGenText,
                    Text = bundleItemsGenText,
                };
                // The sentence-values attribute is added only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the label gets no such
                // attribute.
                if (_lblBundleItemsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _lblBundleItemsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order as
                    // stringFormat.Values.
                    foreach (var itemValue in stringFormat.Values)
                    {
                        // A value that has none is replaced with an empty string, so every entry
                        // still has a Value. For example, values (5, no value) give entries with
                        // Values 5 and "", both with an empty Label.
                        sentenceValues.Add(new { Label = string.Empty, Value = itemValue.HasValue ? itemValue.Value : string.Empty });
                    }
                    // The list is serialized with SerializeToHtmlAttribute and written to the
                    // data-sentencevalues attribute, which the page can read from the label.
                    _lblBundleItemsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The label is registered before its cell adds it as a child.
                AddViewElementInstance("BundleItemsGen", _lblBundleItemsGen);
            }
        }
        /// <seealso cref="#_tblBiddingRulesTableTrBundleItemsRowTdCell2">tblBiddingRulesTableTrBundleItemsRowTdCell2 view-element variable</seealso>
        public virtual void InitializeBiddingRulesTableBundleItemsRowCell2Element()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableBundleItemsRowCell2
            if (_tblBiddingRulesTableTrBundleItemsRowTdCell2 == null)
            {
                // The "Field" CSS class marks the input column. Its only child is the radio group.
                _tblBiddingRulesTableTrBundleItemsRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trBundleItemsRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblBiddingRulesTableTrBundleItemsRow,
                };
                _tblBiddingRulesTableTrBundleItemsRowTdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This fills _rdbgBundleItems, which the next line adds. That is why the call has
                // to come first.
                InitializeBundleItemsElement();
                _tblBiddingRulesTableTrBundleItemsRowTdCell2.ChildElements.Add(_rdbgBundleItems);
                AddViewElementInstance("BiddingRulesTableBundleItemsRowCell2", _tblBiddingRulesTableTrBundleItemsRowTdCell2);
            }
        }
        /// <seealso cref="#_rdbgBundleItems">rdbgBundleItems view-element variable</seealso>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup">rdbgBundleItems view element type (MVCViewRadioButtonGroup)</seealso>
        public virtual void InitializeBundleItemsElement()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BundleItems
            if (_rdbgBundleItems == null)
            {
                // This empty wrapper is used only for HelpText and Title. The visible Yes/No texts
                // come from the item creator.
                var bundleItemsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor is given the rdbgBundleItemsFalseText resource key. ValueNode is
                // a lambda, so the group reads the current AcceptBundleItems node each time it
                // asks for it.
                _rdbgBundleItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBundleItemsFalseText")
                {
                    Controller = this,
                    Id = @"rdbgBundleItems",
                    Name = @"rdbgBundleItems",
                    ValueNode = () => { return this.Model.CurrentRequest.Value.AcceptBundleItems; },
                    ParentElement = _tblBiddingRulesTableTrBundleItemsRowTdCell2,
                    HelpText = bundleItemsText,
                    Title = bundleItemsText,
                };
                // Unlike ValueNode, the node is read once here and handed to the creator. It pairs
                // the "Yes" and "No" texts with the true and false resource keys. This line reads
                // CurrentRequest.Value before the HasValue check below.
                _rdbgBundleItems.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(
                                                       this._rdbgBundleItems,
                                                       this.Model.CurrentRequest.Value.AcceptBundleItems,
                                                       new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"),
                                                       new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"),
                                                       "BusinessLine.Tendering.ProcedureEdit.rdbgBundleItemsTrueText",
                                                       "BusinessLine.Tendering.ProcedureEdit.rdbgBundleItemsFalseText");
                // The node identifier is set only when the request has a value, AcceptBundleItems
                // is not null and that node is enabled. In every other case NodeId is left as it
                // was.
                if (this.Model.CurrentRequest.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.AcceptBundleItems, null) && this.Model.CurrentRequest.Value.AcceptBundleItems.IsEnabled)
                {
                    // The identifier is built from the AcceptBundleItems node itself.
                    var bundleItemsNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.AcceptBundleItems);
                    {
                        // The identifier gets the same string used for the group's Id and Name.
                        // The braces around this line form a plain block, not an initializer.
                        bundleItemsNodeId.Name = @"rdbgBundleItems";
                    };
                    // The identifier is stored on the model node, so the node and the radio group
                    // share the name "rdbgBundleItems".
                    this.Model.CurrentRequest.Value.AcceptBundleItems.NodeId = bundleItemsNodeId;
                }
                AddViewElementInstance("BundleItems", _rdbgBundleItems);
            }
        }
        /// <seealso cref="#_tblBiddingRulesTableTrBundleItemsRowTdCell3">tblBiddingRulesTableTrBundleItemsRowTdCell3 view-element variable</seealso>
        public virtual void InitializeBiddingRulesTableBundleItemsRowCell3Element()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableBundleItemsRowCell3
            if (_tblBiddingRulesTableTrBundleItemsRowTdCell3 == null)
            {
                // The "Validation" CSS class marks the third column. Unlike the other two cells,
                // this one gets no ChildElements collection.
                _tblBiddingRulesTableTrBundleItemsRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trBundleItemsRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblBiddingRulesTableTrBundleItemsRow,
                };
                AddViewElementInstance("BiddingRulesTableBundleItemsRowCell3", _tblBiddingRulesTableTrBundleItemsRowTdCell3);
            }
        }
        /// <seealso cref="#_tblBiddingRulesTableTrSplitItemsRow">tblBiddingRulesTableTrSplitItemsRow view-element variable</seealso>
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow">tblBiddingRulesTableTrSplitItemsRow view element type (MVCViewTableRow)</seealso>
        public virtual void InitializeBiddingRulesTableSplitItemsRowElement()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableSplitItemsRow
            if (_tblBiddingRulesTableTrSplitItemsRow == null)
            {
                // This follows the same order as the bundle-items row: the field is assigned
                // first, so its cells see a non-null parent. Visibility depends on
                // AcceptSplitItems.IsVisible instead, but uses the same AcceptVariantBids == true
                // gate.
                _tblBiddingRulesTableTrSplitItemsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trSplitItemsRow",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                                       () => { return (this.Model.CurrentRequest.Value.AcceptSplitItems.IsVisible && this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && ((bool)(this.Model.CurrentRequest.Value.AcceptVariantBids.Value) == ((bool)(true)))); }),
                    ParentElement = _tblBiddingRulesTable,
                };
                // The three cells are initialized and added in label, field, validation order,
                // matching the bundle-items row.
                _tblBiddingRulesTableTrSplitItemsRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBiddingRulesTableSplitItemsRowCell1Element();
                _tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell1);
                InitializeBiddingRulesTableSplitItemsRowCell2Element();
                _tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell2);
                InitializeBiddingRulesTableSplitItemsRowCell3Element();
                _tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell3);
                // The row is registered under "BiddingRulesTableSplitItemsRow" once all three
                // cells are attached.
                AddViewElementInstance("BiddingRulesTableSplitItemsRow", _tblBiddingRulesTableTrSplitItemsRow);
            }
        }
        /// <seealso cref="#_tblBiddingRulesTableTrSplitItemsRowTdCell1">tblBiddingRulesTableTrSplitItemsRowTdCell1 view-element variable</seealso>
        public virtual void InitializeBiddingRulesTableSplitItemsRowCell1Element()
        {
            // http://tempuri.org/UserDomain/BLTemplate/Tendering/Structures/Generated/ProcedureEdit/BiddingRulesTableSplitItemsRowCell1
            if (_tblBiddingRulesTableTrSplitItemsRowTdCell1 == null)
            {
                // This is the caption cell of the split-items row, parented to the row field
                // assigned just before this method was called.
                _tblBiddingRulesTableTrSplitItemsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblBiddingRulesTable_trSplitItemsRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tblBiddingRulesTableTrSplitItemsRow,
                };
                _tblBiddingRulesTableTrSplitItemsRowTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This fills _lblSplitItemsGen before the next line adds it as the cell's only
                // child.
                InitializeSplitItemsGenElement();
                _tblBiddingRulesTableTrSplitItemsRowTdCell1.ChildElements.Add(_lblSplitItemsGen);
                // The cell is registered after its label is attached.
                AddViewElementInstance("BiddingRulesTableSplitItemsRowCell1", _tblBiddingRulesTableTrSplitItemsRowTdCell1);
            }
        }
    }
}

/*
 * Builds, on demand, the view elements for the auction details part of a procedure editing page:
 * the e-auction owner text box and its validation cell, and a market code table with one row of
 * label, field and validation cells. Each initializer returns early if its backing field is
 * already set. Otherwise it creates the element with id, CSS class and parent, stores it in the
 * field, runs its children's initializers and adds them to its own collection, then registers it
 * by key. Parents are stored in their fields before their children are built, since each child
 * reads that field as its ParentElement.
 */
#pragma warning disable 109

/*
 WARNING! DO NOT MODIFY! (unless you know what you are doing)

 This is auto-generated class through MVCViewStructureGenerator. Changes will be overwritten.
*/

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Mvc.Utils;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class <see cref="ProcedureEditControllerGenerated" /> implements the Controller for the "ProcedureEdit" mvc-page. 
    /// This is the generated base class for the <see cref="ProcedureEdit" /> controller. 
    /// <para>The generated class file is <b><i>overwritten</i></b> every time the code generator is executed.</para>
    /// <para>It is <b><i>not recommended</i></b> to make any modifications in this file.</para>
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>Element Field Reference - "AuctionDetailsFieldSet_tblMarketCode_Container"</summary>
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblMarketCode_Container;
        /// <summary>Element Field Reference - "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1"</summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1;
        /// <summary>Element Field Reference - "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell1"</summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1;
        /// <summary>Element Field Reference - "MarketCode_Label"</summary>
        protected MVCViewLabel _lblMarketCode_Label;
        /// <summary>Element Field Reference - "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell2"</summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2;
        /// <summary>Element Field Reference - "MarketCode_Field"</summary>
        protected MVCViewTextBox _txtMarketCode_Field;
        /// <summary>Element Field Reference - "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell3"</summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3;

        /// <summary>
        /// Initializes the element "EauctionOwner_Field" 
        /// </summary>
        public virtual void InitializeEauctionOwner_FieldElement()
        {
            // The null check makes the call idempotent: a repeated call neither builds a second
            // text box nor registers the key again, so parent initializers can call it
            // unconditionally.
            if (_txtEauctionOwner_Field == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both carry the
                // same empty text.
                IValueWrapper<string> helpTextContent = new StringValueWrapper("");
                // ValueNode is a delegate read later, while Value reads Model.CurrentUser now;
                // both refer to the DisplayName node. The parent is the owner row's second cell,
                // which must already be in its field or ParentElement is null.
                var txtEauctionOwner_Field = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtEauctionOwner_Field") { Controller = this,
                    Id = "txtEauctionOwner_Field",
                    Name = "txtEauctionOwner_Field",
                    ValueNode = () => Model.CurrentUser.Value.DisplayName,
                    CssClass = "Field Width60 AlignLeft",
                    ParentElement = _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2,
                    HelpText = helpTextContent,
                    Title = helpTextContent,
                    Value = Model.CurrentUser.Value.DisplayName,
                    MaxLength = 80};
                // The field is set before the node-id step and registration, so code reading
                // _txtEauctionOwner_Field from here on sees this instance.
                _txtEauctionOwner_Field = txtEauctionOwner_Field;
                
                // The identifier is attached only when a current user exists and its DisplayName
                // node is present and enabled; otherwise the node's NodeId is left unchanged.
                if (Model.CurrentUser.HasValue && (Model.CurrentUser.Value.DisplayName != null && Model.CurrentUser.Value.DisplayName.IsEnabled))
                {
                    // The identifier wraps the model node and takes the text box's Name, so the
                    // DisplayName node is linked to the "txtEauctionOwner_Field" input.
                    var elementID = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.DisplayName);
                    elementID.Name = "txtEauctionOwner_Field";
                    Model.CurrentUser.Value.DisplayName.NodeId = elementID;
                }
                // The registration key "EauctionOwner_Field" drops the "txt" prefix used in Id and
                // Name, so lookups by key must use this shorter form.
                AddViewElementInstance("EauctionOwner_Field", _txtEauctionOwner_Field);
            }
        }

        /// <summary>
        /// Initializes the element "AuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1_tdCell3" 
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3Element()
        {
            // Same lazy guard: the validation cell is created at most once per controller
            // instance.
            if (_fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell3 == null)
            {
                // No ChildElements collection is created for this validation cell, so its
                // initializer adds no child elements to it.
                var fdsAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3 = new MVCViewTableCell(null) { Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1};
                _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell3 = fdsAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3;
                // The key drops the "_tbl", "_tr" and "_td" parts of the Id, so
                // "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1_tdCell3" is
                // registered as "AuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3".
                AddViewElementInstance("AuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the element "AuctionDetailsFieldSet_tblMarketCode_Container" 
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetMarketCode_ContainerElement()
        {
            // Entry point of the market code subtree: calling this builds the table, its row and
            // all three cells in one pass.
            if (_fdsAuctionDetailsFieldSetTblMarketCode_Container == null)
            {
                // The table is placed under the auction details field set and gets an empty child
                // collection, which receives the single row below.
                var fdsAuctionDetailsFieldSetMarketCode_Container = new MVCViewTable(null) { Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblMarketCode_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Stored before the row initializer runs, because the row takes this field as its
                // ParentElement.
                _fdsAuctionDetailsFieldSetTblMarketCode_Container = fdsAuctionDetailsFieldSetMarketCode_Container;
                InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Element();
                // If the row was built by an earlier call, its initializer returns early and the
                // existing row is added here instead.
                _fdsAuctionDetailsFieldSetTblMarketCode_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1);
                // The table is registered only after its row and cells exist, so the registered
                // instance already holds the full subtree.
                AddViewElementInstance("AuctionDetailsFieldSetMarketCode_Container", _fdsAuctionDetailsFieldSetTblMarketCode_Container);
            }
        }

        /// <summary>
        /// Initializes the element "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1" 
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Element()
        {
            // Guards against rebuilding the row and re-adding its cells if it is initialized
            // directly and again through the table.
            if (_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1 == null)
            {
                // Visibility is a delegate wrapper, so the row shows or hides according to
                // Market.IsVisible each time it is evaluated, not its value at construction.
                var fdsAuctionDetailsFieldSetMarketCode_ContainerRow1 = new MVCViewTableRow(null) { Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblMarketCode_Container_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.Market.IsVisible),
                    ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_Container};
                // The row goes into its field before the cell initializers run, since each cell
                // uses it as parent.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1 = fdsAuctionDetailsFieldSetMarketCode_ContainerRow1;
                // Cells must exist before the Add calls below; the cells are appended in the order
                // label, field, validation, which is their left-to-right order in the row.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                // Each initializer is followed by adding the resulting field, so a cell built
                // earlier is still added once per row construction.
                InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2);
                // Third cell holds validation output for the market code field.
                InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3);
                AddViewElementInstance("AuctionDetailsFieldSetMarketCode_ContainerRow1", _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1);
            }
        }

        /// <summary>
        /// Initializes the element "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell1" 
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell1Element()
        {
            // Lazy guard for the label cell.
            if (_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1 == null)
            {
                // The cell gets an empty child collection to hold the market code label.
                var fdsAuctionDetailsFieldSetMarketCode_ContainerRow1Cell1 = new MVCViewTableCell(null) { Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Stored before the label initializer, which reads this field as the label's
                // parent.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetMarketCode_ContainerRow1Cell1;
                InitializeMarketCode_LabelElement();
                // The label field is read after its initializer, which either built it now or left
                // the existing one.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1.ChildElements.Add(_lblMarketCode_Label);
                AddViewElementInstance("AuctionDetailsFieldSetMarketCode_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the element "MarketCode_Label" 
        /// </summary>
        public virtual void InitializeMarketCode_LabelElement()
        {
            // Lazy guard for the label.
            if (_lblMarketCode_Label == null)
            {
                // The single "Market Code" wrapper is used as help text, title and visible text.
                IValueWrapper<string> helpTextContent = new StringValueWrapper("Market Code");

                // The string passed to the constructor follows the same
                // "BusinessLine.Tendering.ProcedureEdit." prefix plus element name pattern as the
                // text boxes.
                var lblMarketCode_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMarketCode_Label") { Controller = this,
                    Id = "lblMarketCode_Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell1,
                    HelpText = helpTextContent,
                    Title = helpTextContent,
                    Text = helpTextContent};
                _lblMarketCode_Label = lblMarketCode_Label;
                
                // When the label text is a format wrapper, its argument values are exposed to the
                // page as a data-sentencevalues attribute; for any other wrapper the attribute is
                // not set.
                if (_lblMarketCode_Label.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblMarketCode_Label.Text as StringFormatValueWrapper;
                    // Values are taken in the wrapper's order, so the attribute list matches the
                    // format arguments position by position.
                    foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
                    {
                        // Every entry has an empty Key, and a value without content becomes an
                        // empty string; for example, arguments "A" and one with no value give two
                        // entries with values "A" and "".
                        sentenceValues.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into a form suitable for an HTML
                    // attribute value.
                    _lblMarketCode_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered after the attribute is set, so the stored label already carries it.
                AddViewElementInstance("MarketCode_Label", _lblMarketCode_Label);
            }
        }

        /// <summary>
        /// Initializes the element "AuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell2" 
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell2Element()
        {
            // Lazy guard for the field cell.
            if (_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2 == null)
            {
                // The "Field" cell gets an empty child collection that will hold the market code
                // text box.
                var fdsAuctionDetailsFieldSetMarketCode_ContainerRow1Cell2 = new MVCViewTableCell(null) { Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Stored before the text box initializer, which takes this cell as its parent.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2 = fdsAuctionDetailsFieldSetMarketCode_ContainerRow1Cell2;
                InitializeMarketCode_FieldElement();
                // Adds the text box held in the field after its initializer, whether built now or
                // earlier.
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2.ChildElements.Add(_txtMarketCode_Field);
                AddViewElementInstance("AuctionDetailsFieldSetMarketCode_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the element "MarketCode_Field" 
        /// </summary>
        public virtual void InitializeMarketCode_FieldElement()
        {
            // Lazy guard for the market code text box.
            if (_txtMarketCode_Field == null)
            {
                // Shared empty wrapper for HelpText and Title, as for the owner field.
                IValueWrapper<string> helpTextContent = new StringValueWrapper("");
                // Bound to the Market node of the current e-auction request, both as a delegate
                // and as a value read now; input is capped at 200 characters.
                var txtMarketCode_Field = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtMarketCode_Field") { Controller = this,
                    Id = "txtMarketCode_Field",
                    Name = "txtMarketCode_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.Value.Market,
                    CssClass = "Field Width60 AlignLeft",
                    ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell2,
                    HelpText = helpTextContent,
                    Title = helpTextContent,
                    Value = Model.CurrentEAuctionRequest.Value.Market,
                    MaxLength = 200};
                // Stored before the node-id step so later reads of _txtMarketCode_Field get this
                // instance.
                _txtMarketCode_Field = txtMarketCode_Field;
                
                // The node identifier is attached only when a request exists and its Market node
                // is present and enabled.
                if (Model.CurrentEAuctionRequest.HasValue && (Model.CurrentEAuctionRequest.Value.Market != null && Model.CurrentEAuctionRequest.Value.Market.IsEnabled))
                {
                    // The identifier named "txtMarketCode_Field" links the Market node to this
                    // input's Name.
                    var elementID = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.Market);
                    elementID.Name = "txtMarketCode_Field";
                    Model.CurrentEAuctionRequest.Value.Market.NodeId = elementID;
                }
                // Registered under "MarketCode_Field", without the "txt" prefix of its Id.
                AddViewElementInstance("MarketCode_Field", _txtMarketCode_Field);
            }
        }
    }
}

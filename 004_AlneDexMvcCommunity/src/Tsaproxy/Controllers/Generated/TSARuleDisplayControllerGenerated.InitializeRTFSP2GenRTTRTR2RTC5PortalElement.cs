/*
 * Builds, once per controller instance, one section of a view element tree for a rule display
 * page: table rows, each holding a label cell, a field cell and a validation cell. Each Initialize
 * method creates its element only while its backing field is null, gives it an Id, CSS class and
 * parent, and for rows and cells first calls the child initializers and then adds the child fields
 * to Cells or ChildElements. Spans bind to a model value through a ValueNode lambda and copy its
 * current value into Text. When that model node is non-null and enabled, the span's Id is written
 * back onto it as a node identifier. A parent's field must be set before its children's
 * initializers run, because each child reads that field into ParentElement when it is built.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.MetaModel.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Mvc.Security;
using AlneDex.CommonBusiness.Mvc.Operations;
using AlneDex.CommonBusiness.Mvc.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.General;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<TSARuleDisplayModel>
    {

        public virtual void InitializeRTFSP2GenRTTRTR2RTC5PortalElement()
        {
            // The null guard makes repeated calls do nothing, so Text and NodeId reflect the model
            // as it stood on the first call only.
            if ((_fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal == null))
            {
                // ValueNode is a lambda, so Model.CurrentPortal is read each time the node is
                // asked for rather than now; ParentElement, by contrast, copies the RTC5 cell
                // field now and is null if that cell has not been created yet.
                _fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal = new MVCViewSpan(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC5_spnPortal", ValueNode = (() => Model.CurrentPortal.Value.Name), ParentElement = _fdsRTFSP2GenTblRTTTrRTR2TdRTC5};
                // Text is filled only when both the portal and its name have a value; for example,
                // a portal with no name leaves Text null.
                this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal.Text = (Model.CurrentPortal.HasValue && Model.CurrentPortal.Value.Name.HasValue ? Model.CurrentPortal.Value.Name : null);
                // Only a format wrapper gets the extra attribute; any other kind of Text, or null,
                // skips this block.
                if (this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var formatWrapper = this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // One entry is produced per format argument, in the same order as Values, so
                    // the client can match entries to placeholders by position.
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        // An argument without a value is sent as an empty string instead of null,
                        // and CustomValue is always empty here.
                        arguments.Add(new {CustomValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    // The argument list is serialized for an HTML attribute so client script can
                    // rebuild the sentence from its parts.
                    this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // A null or disabled name gets no node identifier, and any NodeId it already holds
                // is left as it is.
                if ((Model.CurrentPortal.HasValue && ((Model.CurrentPortal.Value.Name != null) && Model.CurrentPortal.Value.Name.IsEnabled)))
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPortal.Value.Name);
                    // The identifier's Name is set to the span's Id so the model node and the
                    // rendered span carry the same key.
                    nodeIdentifier.Name = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC5_spnPortal";
                    Model.CurrentPortal.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR2RTC6Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR2TdRTC6 == null))
            {
                // The validation cell is created with no child collection; nothing is added to it
                // here.
                _fdsRTFSP2GenTblRTTTrRTR2TdRTC6 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC6", CssClass = "Validation", ParentElement = _fdsRTFSP2GenTblRTTTrRTR2};
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR3Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR3 == null))
            {
                // The row is stored in its field before its cells are built, so each cell's
                // ParentElement picks up this row instead of null.
                _fdsRTFSP2GenTblRTTTrRTR3 = new MVCViewTableRow(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3", ParentElement = _fdsRTFSP2GenTblRTT};
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells = new MVCViewTableCellCollection();
                // Each cell initializer returns nothing and sets a field, which is read right
                // after it runs; the add order (label, field, validation) sets the column order.
                InitializeRTFSP2GenRTTRTR3RTC7Element();
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR3TdRTC7);
                InitializeRTFSP2GenRTTRTR3RTC8Element();
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR3TdRTC8);
                InitializeRTFSP2GenRTTRTR3RTC9Element();
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR3TdRTC9);
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR3RTC7Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR3TdRTC7 == null))
            {
                // The cell is assigned before InitializeMarketGenElement runs so the label can
                // take this cell as its parent.
                _fdsRTFSP2GenTblRTTTrRTR3TdRTC7 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC7", CssClass = "Label", ParentElement = _fdsRTFSP2GenTblRTTTrRTR3};
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMarketGenElement();
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7.ChildElements.Add(_lblMarketGen);
            }
        }


        public virtual void InitializeMarketGenElement()
        {
            if ((_lblMarketGen == null))
            {
                // One wrapper instance serves as HelpText, Text and Title, so all three show the
                // same caption.
                var hlp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Market:");
                _lblMarketGen = new MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblMarketGen") {Controller = this, Id = "lblMarketGen", HelpText = hlp1, ParentElement = _fdsRTFSP2GenTblRTTTrRTR3TdRTC7, Text = hlp1, Title = hlp1};
                // This branch runs only if the label's wrapper is itself a
                // StringFormatValueWrapper; it then serializes the arguments the same way as for
                // spans.
                if (this._lblMarketGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var formatWrapper = this._lblMarketGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        // Missing argument values become empty strings so the serialized list
                        // keeps one entry per placeholder.
                        arguments.Add(new {CustomValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    this._lblMarketGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR3RTC8Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR3TdRTC8 == null))
            {
                // Same pattern as the label cell: store the cell first, then build and add its
                // single span child.
                _fdsRTFSP2GenTblRTTTrRTR3TdRTC8 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC8", CssClass = "Field", ParentElement = _fdsRTFSP2GenTblRTTTrRTR3};
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRTFSP2GenRTTRTR3RTC8MarketElement();
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket);
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR3RTC8MarketElement()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket == null))
            {
                // The market span binds lazily to the current market's name through ValueNode and
                // takes the RTC8 cell, already set by its caller, as its parent.
                _fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket = new MVCViewSpan(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC8_spnMarket", ValueNode = (() => Model.CurrentMarket.Value.Name), ParentElement = _fdsRTFSP2GenTblRTTTrRTR3TdRTC8};
                // As with the portal span, Text stays null unless both the market and its name
                // have a value.
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket.Text = (Model.CurrentMarket.HasValue && Model.CurrentMarket.Value.Name.HasValue ? Model.CurrentMarket.Value.Name : null);
                if (this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var formatWrapper = this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        arguments.Add(new {CustomValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // Only an enabled, non-null market name is linked back to this span through a node
                // identifier.
                if ((Model.CurrentMarket.HasValue && ((Model.CurrentMarket.Value.Name != null) && Model.CurrentMarket.Value.Name.IsEnabled)))
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentMarket.Value.Name);
                    // The identifier's name repeats the span's Id exactly; changing one without
                    // the other breaks the link between the model node and the element.
                    nodeIdentifier.Name = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC8_spnMarket";
                    Model.CurrentMarket.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR3RTC9Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR3TdRTC9 == null))
            {
                // Third column of the market row, carrying only the Validation class.
                _fdsRTFSP2GenTblRTTTrRTR3TdRTC9 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC9", CssClass = "Validation", ParentElement = _fdsRTFSP2GenTblRTTTrRTR3};
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR31Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR31 == null))
            {
                // This row attaches to the same table as the market row; its position among rows
                // is fixed by whoever adds it to the table, not here.
                _fdsRTFSP2GenTblRTTTrRTR31 = new MVCViewTableRow(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31", ParentElement = _fdsRTFSP2GenTblRTT};
                this._fdsRTFSP2GenTblRTTTrRTR31.Cells = new MVCViewTableCellCollection();
                // The three cell initializers run in column order, and each cell is added right
                // after it is built.
                InitializeRTFSP2GenRTTRTR31RTC37Element();
                this._fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC37);
                InitializeRTFSP2GenRTTRTR31RTC38Element();
                this._fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC38);
                InitializeRTFSP2GenRTTRTR31RTC39Element();
                this._fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC39);
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR31RTC37Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR31TdRTC37 == null))
            {
                // Label cell for the catalog row; it is stored before its label is built so the
                // label's ParentElement is this cell.
                _fdsRTFSP2GenTblRTTTrRTR31TdRTC37 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC37", CssClass = "Label", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31};
                this._fdsRTFSP2GenTblRTTTrRTR31TdRTC37.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCatalogNameGenElement();
                this._fdsRTFSP2GenTblRTTTrRTR31TdRTC37.ChildElements.Add(_lblCatalogNameGen);
            }
        }


        public virtual void InitializeCatalogNameGenElement()
        {
            if ((_lblCatalogNameGen == null))
            {
                // The caption wrapper is shared by HelpText, Text and Title, as in the market
                // label.
                var hlp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Name:");
                // The dotted string passed to the constructor is distinct per label; the Id is the
                // short form used in markup.
                _lblCatalogNameGen = new MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblCatalogNameGen") {Controller = this, Id = "lblCatalogNameGen", HelpText = hlp1, ParentElement = _fdsRTFSP2GenTblRTTTrRTR31TdRTC37, Text = hlp1, Title = hlp1};
                if (this._lblCatalogNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var formatWrapper = this._lblCatalogNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        // Each format argument maps to an entry with an empty CustomValue and its
                        // value or an empty string.
                        arguments.Add(new {CustomValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    this._lblCatalogNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }


        public virtual void InitializeRTFSP2GenRTTRTR31RTC38Element()
        {
            if ((_fdsRTFSP2GenTblRTTTrRTR31TdRTC38 == null))
            {
                // The field cell is stored first so the catalog name span built next can take it
                // as ParentElement.
                _fdsRTFSP2GenTblRTTTrRTR31TdRTC38 = new MVCViewTableCell(null) {Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC38", CssClass = "Field", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31};
                this._fdsRTFSP2GenTblRTTTrRTR31TdRTC38.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer sets its own field, and that field is read only after the
                // call returns.
                InitializeRTFSP2GenRTTRTR31RTC38CatalogNameElement();
                this._fdsRTFSP2GenTblRTTTrRTR31TdRTC38.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName);
            }
        }
    }
}

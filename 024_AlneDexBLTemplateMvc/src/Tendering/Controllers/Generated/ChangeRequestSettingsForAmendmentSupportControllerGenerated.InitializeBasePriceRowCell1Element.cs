/*
 * Builds the base price row of the amendment settings form as a tree of view elements: a label
 * cell, and a field cell holding a nested one-row table whose first cell holds a currency box
 * bound to the current amendment's base price. Each Initialize method creates its element only
 * while the backing field is still null, then calls the initializers of its children and adds them
 * in order. Each then registers the element under a short key. Parents must be created before
 * their children, because a child copies its ParentElement from the parent's field when it is
 * built. The label must exist before the currency box, which links to it.
 */
#pragma warning disable 1591
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Configuration;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.Mvc.CommonBusiness;
using AlneDex.Services.CommonBusiness;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for controller ChangeRequestSettingsForAmendmentSupport
    /// </summary>
    public  abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <a name="BasePriceRowCell1"></a>
        /// <summary>
        /// Initializes element trBasePriceRow_tdCell1
        /// </summary>
        public virtual void InitializeBasePriceRowCell1Element()
        {
            // The null guard makes repeat calls do nothing, so the cell and its subtree are built
            // once per controller instance.
            if (_trBasePriceRowTdCell1 == null)
            {
                // ParentElement is read from _trBasePriceRow at this moment, so the row must
                // already be initialized or the cell gets a null parent.
                this._trBasePriceRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = @"trBasePriceRow_tdCell1", CssClass = @"Label", ParentElement = this._trBasePriceRow};
                _trBasePriceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // call content method;
                this.InitializeBasePriceLabelGenElement();
                // The label initializer reads _trBasePriceRowTdCell1 as its parent, which is why
                // the cell is assigned before that call.
                _trBasePriceRowTdCell1.ChildElements.Add(_lblBasePriceLabelGen);

                // Registration happens after the children are attached, so the registered cell
                // already holds its label.
                AddViewElementInstance("BasePriceRowCell1", _trBasePriceRowTdCell1);

            }

        }

        /// <a name="BasePriceLabelGen"></a>
        /// <summary>
        /// Initializes element lblBasePriceLabelGen
        /// </summary>
        public virtual void InitializeBasePriceLabelGenElement()
        {
            if (_lblBasePriceLabelGen == null)
            {
                // One wrapper instance serves as help text, title and visible text.
                StringValueWrapper labelText = new StringValueWrapper("Base Price");
                this._lblBasePriceLabelGen = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBasePriceLabelGen") {Controller = this, Id = @"lblBasePriceLabelGen", ParentElement = this._trBasePriceRowTdCell1, HelpText = labelText, Title = labelText, Text = labelText};
                // Links the label to the currency box by Id; the box sets the reverse link through
                // AssociatedLabel.
                _lblBasePriceLabelGen.AssociatedElementId = @"cbxBasePrice";

                // Serialization runs only when Text holds a StringFormatValueWrapper; with the
                // plain wrapper assigned above, no attribute is written.
                if (_lblBasePriceLabelGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    var formatValueWrapper = _lblBasePriceLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
                    {
                        // A value without HasValue still adds an entry, so the list keeps one
                        // entry per format value, in the same order.
                        sentenceValues.Add(new
                                               {
                                               language = string.Empty,
                                               text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                                               });
                    }
                    // The values are stored as JSON in an HTML attribute for the client side; for
                    // two values the attribute holds a two-item array of language/text objects.
                    _lblBasePriceLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                AddViewElementInstance("BasePriceLabelGen", _lblBasePriceLabelGen);

            }

        }

        /// <a name="BasePriceRowCell2"></a>
        /// <summary>
        /// Initializes element trBasePriceRow_tdCell2
        /// </summary>
        public virtual void InitializeBasePriceRowCell2Element()
        {
            if (_trBasePriceRowTdCell2 == null)
            {
                // The Field class marks the input side of the row, in contrast to the Label class
                // of the first cell.
                this._trBasePriceRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id = @"trBasePriceRow_tdCell2", CssClass = @"Field", ParentElement = this._trBasePriceRow};
                _trBasePriceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // call content method;
                this.InitializeBasePriceRowCell2PriceElement();
                // The nested price table is created by the call above and only then added, so the
                // collection never holds a null entry from this path.
                _trBasePriceRowTdCell2.ChildElements.Add(_trBasePriceRowTdCell2TblPrice);

                AddViewElementInstance("BasePriceRowCell2", _trBasePriceRowTdCell2);

            }

        }

        /// <a name="BasePriceRowCell2Price"></a>
        /// <summary>
        /// Initializes element trBasePriceRow_tdCell2_tblPrice
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceElement()
        {
            if (_trBasePriceRowTdCell2TblPrice == null)
            {
                // A table nested inside the field cell lets the price box share a row with a
                // second cell.
                this._trBasePriceRowTdCell2TblPrice = new MVCViewTable(null) {Controller = this, Id = @"trBasePriceRow_tdCell2_tblPrice", ParentElement = this._trBasePriceRowTdCell2};
                _trBasePriceRowTdCell2TblPrice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // call content method;
                this.InitializeBasePriceRowCell2PriceRow1Element();
                _trBasePriceRowTdCell2TblPrice.ChildElements.Add(_trBasePriceRowTdCell2TblPriceTrRow1);

                AddViewElementInstance("BasePriceRowCell2Price", _trBasePriceRowTdCell2TblPrice);

            }

        }

        /// <a name="BasePriceRowCell2PriceRow1"></a>
        /// <summary>
        /// Initializes element trBasePriceRow_tdCell2_tblPrice_trRow1
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceRow1Element()
        {
            if (_trBasePriceRowTdCell2TblPriceTrRow1 == null)
            {
                this._trBasePriceRowTdCell2TblPriceTrRow1 = new MVCViewTableRow(null) {Controller = this, Id = @"trBasePriceRow_tdCell2_tblPrice_trRow1", ParentElement = this._trBasePriceRowTdCell2TblPrice};
                // A row keeps its cells in Cells rather than in ChildElements, unlike the cells
                // and tables in this tree.
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells = new MVCViewTableCellCollection();

                // call content method;
                InitializeBasePriceRowCell2PriceRow1Cell1Element();
                // The cells are added in call order, so cell 1 (the currency box) comes before
                // cell 2.
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells.Add(_trBasePriceRowTdCell2TblPriceTrRow1TdCell1);

                // call content method;
                InitializeBasePriceRowCell2PriceRow1Cell2Element();
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells.Add(_trBasePriceRowTdCell2TblPriceTrRow1TdCell2);

                AddViewElementInstance("BasePriceRowCell2PriceRow1", _trBasePriceRowTdCell2TblPriceTrRow1);

            }

        }

        /// <a name="BasePriceRowCell2PriceRow1Cell1"></a>
        /// <summary>
        /// Initializes element trBasePriceRow_tdCell2_tblPrice_trRow1_tdCell1
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceRow1Cell1Element()
        {
            if (_trBasePriceRowTdCell2TblPriceTrRow1TdCell1 == null)
            {
                // This cell's only child is the currency box.
                this._trBasePriceRowTdCell2TblPriceTrRow1TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = @"trBasePriceRow_tdCell2_tblPrice_trRow1_tdCell1", ParentElement = this._trBasePriceRowTdCell2TblPriceTrRow1};
                _trBasePriceRowTdCell2TblPriceTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // call content method;
                this.InitializeBasePriceElement();
                _trBasePriceRowTdCell2TblPriceTrRow1TdCell1.ChildElements.Add(_cbxBasePrice);

                AddViewElementInstance("BasePriceRowCell2PriceRow1Cell1", _trBasePriceRowTdCell2TblPriceTrRow1TdCell1);

            }

        }

        /// <a name="BasePrice"></a>
        /// <summary>
        /// Initializes element cbxBasePrice
        /// </summary>
        public virtual void InitializeBasePriceElement()
        {
            if (_cbxBasePrice == null)
            {
                // One tooltip wrapper is shared by HelpText and Title.
                StringValueWrapper cbxBasePriceToolTip = new StringValueWrapper("");
                // ValueNode is a lambda, so the model node is looked up when it is invoked. The
                // Value assignment below instead takes the node as it is during initialization.
                this._cbxBasePrice = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBasePrice") {Controller = this, Id = @"cbxBasePrice", Name = "cbxBasePrice", ValueNode = () => base.Model.CurrentAmendment.Value.BasePrice, CssClass = @"AlignRight Width190", HelpText = cbxBasePriceToolTip, Title = cbxBasePriceToolTip};
                // This reads the label field as it stands, so the label must be initialized first
                // or AssociatedLabel is null.
                _cbxBasePrice.AssociatedLabel = this._lblBasePriceLabelGen;
                this._cbxBasePrice.Value = base.Model.CurrentAmendment.Value.BasePrice;
                // The minimum is copied only when the node, its MinValue wrapper and the value
                // itself are all present; otherwise the box keeps its own minimum.
                if (base.Model.CurrentAmendment.Value.BasePrice != null && base.Model.CurrentAmendment.Value.BasePrice.MinValue != null && base.Model.CurrentAmendment.Value.BasePrice.MinValue.HasValue)
                {
                    this._cbxBasePrice.MinValue = base.Model.CurrentAmendment.Value.BasePrice.MinValue;
                }

                // The maximum follows the same three-step check as the minimum.
                if (base.Model.CurrentAmendment.Value.BasePrice != null && base.Model.CurrentAmendment.Value.BasePrice.MaxValue != null && base.Model.CurrentAmendment.Value.BasePrice.MaxValue.HasValue)
                {
                    this._cbxBasePrice.MaxValue = base.Model.CurrentAmendment.Value.BasePrice.MaxValue;
                }
                
                // The decimal places come from the amendment's TotalsDecimalPlaces setting, and
                // FixedDecimalDigits is set to true for that digit count.
                this._cbxBasePrice.DecimalDigits = base.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                this._cbxBasePrice.FixedDecimalDigits = new BooleanValueWrapper(true);
                // On change, an Ajax GET to OnBasePriceUpdated blocks the form and sends the box's
                // current value as "value", URI-encoded. The element is passed as a lambda and
                // resolved when the trigger fires.
                var _cbxBasePrice_onchange = new MVCViewElementCallActionTrigger {AreaName = @"Tendering", ControllerName = @"ChangeRequestSettingsForAmendmentSupport", ActionName = @"OnBasePriceUpdated", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument{Name = "value", Value = new MVCViewFormElementArgumentValue{Element = () => _cbxBasePrice,AddEncodeUri = true}},})};
                this._cbxBasePrice.OnChange.Add(_cbxBasePrice_onchange);

                // The node identifier is attached only to an enabled base price node. It pairs the
                // model node with the box's name and with the label text and sentence code used by
                // the label.
                if (base.Model.CurrentAmendment.HasValue && base.Model.CurrentAmendment.Value.BasePrice != null && base.Model.CurrentAmendment.Value.BasePrice.IsEnabled)
                    {
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.BasePrice);
                        nodeIdentifier.Name = "cbxBasePrice";
                        nodeIdentifier.Label = new StringValueWrapper("Base Price");
                        nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBasePriceLabelGen");
                        base.Model.CurrentAmendment.Value.BasePrice.NodeId = nodeIdentifier;
                    }
                // Exposes the box to the view under its Id.
                ViewData["cbxBasePrice"] = this._cbxBasePrice;
                // Loads the service action configuration for OnBasePriceUpdated and applies it to
                // the box.
                base.GetServiceActionConfiguration(new string[] {@"ChangeRequestSettingsForAmendmentSupport.OnBasePriceUpdated"}, this._cbxBasePrice);

                // Registration comes last, after the value, limits, trigger and configuration are
                // set.
                AddViewElementInstance("BasePrice", _cbxBasePrice);

            }

        }


    }
}

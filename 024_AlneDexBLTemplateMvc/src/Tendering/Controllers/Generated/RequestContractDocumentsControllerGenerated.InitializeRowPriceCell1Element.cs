/*
 * Builds, on first request, the view elements for a price row and a payment-info table row on the
 * request contract documents page, and caches each one in its backing field. Each Initialize
 * method does the same steps: it returns at once if its field is already set, otherwise it creates
 * the element with this controller and its parent's current field value, initializes and attaches
 * any children, and registers the element with AddViewElementInstance under a fixed key. The price
 * row has three cells: a label, a currency box bound to the document list's Price node, and a span
 * bound to CurrencyCode. Parents must be built before children, because each child copies its
 * ParentElement from the parent's field when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591

    public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
    {
        /// <summary>
        /// Builds the first price cell and its label child, assigning the cell to its field before
        /// the child is built so the child can see it.
        /// </summary>
        public virtual void InitializeRowPriceCell1Element()
        {
            if (_trRowPriceTdCell1 == null)
            {
                // ParentElement is read from _trRowPrice now, so the row field should already be
                // set; if it is null, the cell gets no parent.
                this._trRowPriceTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPrice_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowPrice
                };
                this._trRowPriceTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If _lblValueGen was already built by an earlier direct call, it is reused as is,
                // and it keeps whatever ParentElement it had then.
                this.InitializeValueGenElement();
                this._trRowPriceTdCell1.ChildElements.Add(_lblValueGen);
                this.AddViewElementInstance("RowPriceCell1", this._trRowPriceTdCell1);
            }
        }

        /// <summary>
        /// Builds the label for the first price cell; it is registered as "ValueGen" only on the
        /// call that creates it.
        /// </summary>
        public virtual void InitializeValueGenElement()
        {
            if (_lblValueGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var x = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Value");

                this._lblValueGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.RequestContractDocuments.lblValueGen")
                {
                    Controller = this,
                    Id = "lblValueGen",
                    ParentElement = _trRowPriceTdCell1,
                    HelpText = x,
                    Title = x,
                    Text = x
                };
                // Only a format-style text gets the sentence-values attribute. Each value becomes
                // a pair of an empty string and the value's text, or an empty string when the
                // value is unset, and the list is serialized as JSON into data-sentencevalues. For
                // example, values "A" and an unset value give the pairs ("", "A") and ("", "").
                if (_lblValueGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var x1 = new System.Collections.Generic.List<object>();
                    var x2 = _lblValueGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> y in x2.Values)
                    {
                        x1.Add(new Fenlalio.CommonLibrary.DataContainers.Simple2Tuple<string, string>(string.Empty, y.HasValue ? y.Value : string.Empty));
                    }

                    _lblValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(x1);
                }
                this.AddViewElementInstance("ValueGen", _lblValueGen);
            }
        }

        /// <summary>
        /// Builds the second price cell, marked with the "Field" CSS class, and puts the currency
        /// box inside it.
        /// </summary>
        public virtual void InitializeRowPriceCell2Element()
        {
            if (_trRowPriceTdCell2 == null)
            {
                this._trRowPriceTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPrice_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowPrice
                };
                this._trRowPriceTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeValueElement();
                this._trRowPriceTdCell2.ChildElements.Add(_cbxValue);
                this.AddViewElementInstance("RowPriceCell2", this._trRowPriceTdCell2);
            }
        }

        /// <summary>
        /// Builds the editable currency box for the document price, including its range and its
        /// link back to the model node.
        /// </summary>
        public virtual void InitializeValueElement()
        {
            if (_cbxValue == null)
            {
                // The empty wrapper is used for help text and title only; the box's Text is not
                // set here.
                var x = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

                // ValueNode is a lambda, so it reads the model each time it is called. IsEnabled,
                // however, is worked out only once, here: it is false when the current perspective
                // is Amendment or ViewProcedure and true for any other perspective, including
                // null.
                this._cbxValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox(@"BusinessLine.Tendering.RequestContractDocuments.cbxValue")
                {
                    Controller = this,
                    Id = "cbxValue",
                    Name = "cbxValue",
                    ValueNode = () => base.Model.DocumentList.Value.Price,
                    IsEnabled = !object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment) && !object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.ViewProcedure),
                    ParentElement = _trRowPriceTdCell2,
                    HelpText = x,
                    Title = x
                };
                // The box also gets the Price node as its value right away, on top of the lambda
                // above.
                this._cbxValue.Value = base.Model.DocumentList.Value.Price;
                // The minimum is copied only when the Price node exists and its MinValue has a
                // value; otherwise the box keeps its own default minimum.
                if (base.Model.DocumentList.Value.Price != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MinValue.HasValue)
                {
                    this._cbxValue.MinValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MinValue;
                }

                // The maximum follows the same rule: it is copied only when a MaxValue is actually
                // present on the node.
                if (base.Model.DocumentList.Value.Price != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MaxValue.HasValue)
                {
                    this._cbxValue.MaxValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).MaxValue;
                }

                // A NodeId named "cbxValue" is attached only when the document list has a value
                // and its Price node exists and is enabled. This ties that model node to the
                // element's form name.
                if (base.Model.DocumentList.HasValue && !object.ReferenceEquals(base.Model.DocumentList.Value.Price, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).IsEnabled)
                {
                    var x1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.DocumentList.Value.Price)
                    {
                        Name = "cbxValue"
                    };
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentList.Value.Price)).NodeId = x1;
                }
                this.AddViewElementInstance("Value", _cbxValue);
            }
        }

        /// <summary>
        /// Builds the third price cell, which has no CSS class, and puts the currency span inside
        /// it.
        /// </summary>
        public virtual void InitializeRowPriceCell3Element()
        {
            if (_trRowPriceTdCell3 == null)
            {
                this._trRowPriceTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPrice_tdCell3",
                    ParentElement = _trRowPrice
                };
                this._trRowPriceTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRowPriceCell3CurrencyElement();
                this._trRowPriceTdCell3.ChildElements.Add(_trRowPriceTdCell3SpnCurrency);
                this.AddViewElementInstance("RowPriceCell3", this._trRowPriceTdCell3);
            }
        }

        /// <summary>
        /// Builds the span that shows the currency code next to the price.
        /// </summary>
        public virtual void InitializeRowPriceCell3CurrencyElement()
        {
            if (_trRowPriceTdCell3SpnCurrency == null)
            {
                this._trRowPriceTdCell3SpnCurrency = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "trRowPrice_tdCell3_spnCurrency",
                    ValueNode = () => base.Model.CurrencyCode,
                    ParentElement = _trRowPriceTdCell3
                };
                // The span's text is the CurrencyCode node itself when that node has a value, and
                // null when it does not.
                _trRowPriceTdCell3SpnCurrency.Text = base.Model.CurrencyCode.HasValue ? base.Model.CurrencyCode : null;
                // This uses the same sentence-values handling as the label: each value is turned
                // into an empty-string pair and serialized into data-sentencevalues.
                if (_trRowPriceTdCell3SpnCurrency.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var x1 = new System.Collections.Generic.List<object>();
                    var x2 = _trRowPriceTdCell3SpnCurrency.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> y in x2.Values)
                    {
                        x1.Add(new Fenlalio.CommonLibrary.DataContainers.Simple2Tuple<string, string>(string.Empty, y.HasValue ? y.Value : string.Empty));
                    }

                    _trRowPriceTdCell3SpnCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(x1);
                }
                // Like the price box, the currency node gets a NodeId only when it exists and is
                // enabled, named after the span's Id.
                if (!object.ReferenceEquals(base.Model.CurrencyCode, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrencyCode)).IsEnabled)
                {
                    var x1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrencyCode)
                    {
                        Name = "trRowPrice_tdCell3_spnCurrency"
                    };
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrencyCode)).NodeId = x1;
                }
                this.AddViewElementInstance("RowPriceCell3Currency", _trRowPriceTdCell3SpnCurrency);
            }
        }
        /// <summary>
        /// Builds the payment-info row of the charging options table and its two cells, in order.
        /// </summary>
        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoElement()
        {
            if (_fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo == null)
            {
                this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRowPaymentInfo",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate {
                        // The delegate runs each time visibility is checked. It returns true only
                        // when DocumentList is not null and IsPaid has the value true. An unset or
                        // false IsPaid gives false, never null.
                        return new bool?(base.Model.DocumentList != null && base.Model.DocumentList.Value.IsPaid.HasValue && object.Equals(base.Model.DocumentList.Value.IsPaid.Value, true));
                    }),
                    ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptions
                };
                // The cells collection must exist before the cells are added. Cell 1 is added
                // before cell 2, and that order is the order of the cells in the row.
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell1Element();
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo.Cells.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1);
                InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell2Element();
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo.Cells.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2);
                // The row is registered after both cells are attached, so the instance stored
                // under this key already holds its cells.
                this.AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRowPaymentInfo", this._fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo);

            }
        }
    }
}

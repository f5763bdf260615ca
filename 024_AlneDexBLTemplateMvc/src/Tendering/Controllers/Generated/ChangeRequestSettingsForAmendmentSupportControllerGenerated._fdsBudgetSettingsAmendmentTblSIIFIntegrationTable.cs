/*
 * Builds, on first request, the view elements for part of the SIIF integration table in a budget
 * settings amendment: a disabled currency box bound to the model's VigenciaBalance node, a
 * validation cell in the same row, and the total balance row with its label cell. Each Initialize
 * method creates its element only while its backing field is null, reads its parent from another
 * field, stores itself in its own field and registers itself by key through
 * AddViewElementInstance. Row and cell initializers call their children's initializers, so
 * building a row builds its subtree. Because ParentElement is copied from a field at creation
 * time, a parent must be initialized before its children, or the child gets a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Workspace;
    
    
    /// <summary>
    /// ChangeRequestSettingsForAmendmentSupportControllerGenerated
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Memberfield for _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable
        /// </summary>
        protected MVCViewTable _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable;

        /// <summary>
        /// Memberfield for _trVigenciaFuturaBalanceRow
        /// </summary>
        protected MVCViewTableRow _trVigenciaFuturaBalanceRow;

        /// <summary>
        /// Memberfield for _trVigenciaFuturaBalanceRow_tdCell2
        /// </summary>
        protected MVCViewTableCell _trVigenciaFuturaBalanceRowTdCell2;

        /// <summary>
        /// Memberfield for _cbxVigenciaFuturaBalanceTextbox
        /// </summary>
        protected MvcViewCurrencyBox _cbxVigenciaFuturaBalanceTextbox;

        /// <summary>
        /// Memberfield for _trVigenciaFuturaBalanceRow_tdCell3
        /// </summary>
        protected MVCViewTableCell _trVigenciaFuturaBalanceRowTdCell3;

        /// <summary>
        /// Memberfield for _trTotalBalanceRow
        /// </summary>
        protected MVCViewTableRow _trTotalBalanceRow;

        /// <summary>
        /// Memberfield for _trTotalBalanceRow_tdCell1
        /// </summary>
        protected MVCViewTableCell _trTotalBalanceRowTdCell1;

        /// <summary>
        /// Memberfield for _lblTotalBalanceLabel
        /// </summary>
        protected MVCViewLabel _lblTotalBalanceLabel;

        /// <summary>
        /// Memberfield for _trTotalBalanceRow_tdCell2
        /// </summary>
        protected MVCViewTableCell _trTotalBalanceRowTdCell2;

        /// <summary>
        /// Memberfield for _trTotalBalanceRow_tdCell3
        /// </summary>
        protected MVCViewTableCell _trTotalBalanceRowTdCell3;

        /// <summary>
        /// Initializes the element VigenciaFuturaBalanceTextbox
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceTextboxElement()
        {
            // The null guard makes repeated calls do nothing, so the element is created and
            // registered at most once per controller instance.
            if (_cbxVigenciaFuturaBalanceTextbox == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both point to the same
                // object.
                StringValueWrapper viewElementText = new StringValueWrapper("");

                var thisController = this;

                var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxVigenciaFuturaBalanceTextbox");
                thisElement.Controller = this;
                thisElement.Id = "cbxVigenciaFuturaBalanceTextbox";
                thisElement.Name = "cbxVigenciaFuturaBalanceTextbox";
                // ValueNode is a lambda, so the node is looked up in the model each time it is
                // invoked. The Value assignment below stores the node found at initialization.
                thisElement.ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance;
                // The box is always rendered disabled. The node's own IsEnabled flag only decides
                // whether the node gets a NodeId further down.
                thisElement.IsEnabled = false;
                // This is null unless the row's second cell was initialized before this method
                // runs.
                thisElement.ParentElement = _trVigenciaFuturaBalanceRowTdCell2;

                thisElement.HelpText = viewElementText;
                thisElement.Title = viewElementText;
                // The field is set first because every later step reads the element through the
                // field.
                this._cbxVigenciaFuturaBalanceTextbox = thisElement;

                _cbxVigenciaFuturaBalanceTextbox.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance;
                // The short-circuiting && stops before MinValue is read when the node is null. If
                // no minimum is set, the box keeps its own default.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MinValue.HasValue)
                {
                    _cbxVigenciaFuturaBalanceTextbox.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MinValue;
                }
                // Same rule as the minimum: the node's MaxValue is copied only when the node
                // exists and a maximum is set.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue.HasValue)
                {
                    _cbxVigenciaFuturaBalanceTextbox.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue;
                }
                // The decimal places come from the amendment's totals setting, so a value of 2
                // shows amounts such as 1,234.50. The currency code comes from the model's current
                // currency.
                _cbxVigenciaFuturaBalanceTextbox.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                _cbxVigenciaFuturaBalanceTextbox.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
                // A NodeId is attached only when both wrappers have values and the node exists and
                // is enabled. A disabled node keeps whatever NodeId it already had.
                if (this.Model.CurrentAmendment.Value.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.IsEnabled)
                {
                    // The identifier wraps the node and takes the box's Id and Name, which links
                    // the model node back to this element.
                    MVCViewElementNodeIdentifier currencyBoxNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance);
                    currencyBoxNodeIdentifier.Name = "cbxVigenciaFuturaBalanceTextbox";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.NodeId = currencyBoxNodeIdentifier;
                }
                // The registration key drops the "cbx" prefix, so look-ups by key differ from the
                // element's Id.
                AddViewElementInstance("VigenciaFuturaBalanceTextbox", _cbxVigenciaFuturaBalanceTextbox);
            }
        }

        /// <summary>
        /// Initializes the element VigenciaFuturaBalanceRowCell3
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceRowCell3Element()
        {
            // Same once-only guard; the cell has no children of its own.
            if (_trVigenciaFuturaBalanceRowTdCell3 == null)
            {

                var thisController = this;

                var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                thisElement.Controller = this;
                thisElement.Id = "trVigenciaFuturaBalanceRow_tdCell3";
                thisElement.CssClass = "Validation";
                // The parent is read from the row field, so the row must already be assigned when
                // this runs.
                thisElement.ParentElement = _trVigenciaFuturaBalanceRow;
                this._trVigenciaFuturaBalanceRowTdCell3 = thisElement;
                AddViewElementInstance("VigenciaFuturaBalanceRowCell3", _trVigenciaFuturaBalanceRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the element TotalBalanceRow
        /// </summary>
        public virtual void InitializeTotalBalanceRowElement()
        {
            // Creating the row also creates its three cells and the label, through the nested
            // initializers.
            if (_trTotalBalanceRow == null)
            {

                var thisController = this;

                var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                thisElement.Controller = this;
                thisElement.Id = "trTotalBalanceRow";
                // Visibility is wrapped in a delegate, so it is evaluated each time it is read.
                // The row follows later changes to TotalBalance.IsVisible.
                thisElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.IsVisible);
                thisElement.ParentElement = _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable;
                // Assigned before the cell initializers so that each cell's ParentElement picks up
                // this row rather than null.
                this._trTotalBalanceRow = thisElement;

                // A new collection is created here, and cells are appended in call order, which
                // fixes column order as 1, 2, 3. Each Add uses the field its initializer has just
                // filled.
                _trTotalBalanceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeTotalBalanceRowCell1Element();
                _trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell1);

                InitializeTotalBalanceRowCell2Element();
                _trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell2);

                InitializeTotalBalanceRowCell3Element();
                _trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell3);
                AddViewElementInstance("TotalBalanceRow", _trTotalBalanceRow);
            }
        }

        /// <summary>
        /// Initializes the element TotalBalanceRowCell1
        /// </summary>
        public virtual void InitializeTotalBalanceRowCell1Element()
        {
            // The guard also lets the row initializer call this safely when the cell already
            // exists; the existing instance is then added to the row.
            if (_trTotalBalanceRowTdCell1 == null)
            {

                var thisController = this;

                var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                thisElement.Controller = this;
                thisElement.Id = "trTotalBalanceRow_tdCell1";
                thisElement.CssClass = "Label";
                thisElement.ParentElement = _trTotalBalanceRow;
                // Assigned before the label is initialized so that the label's parent is this
                // cell.
                this._trTotalBalanceRowTdCell1 = thisElement;

                _trTotalBalanceRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTotalBalanceLabelElement();
                _trTotalBalanceRowTdCell1.ChildElements.Add(_lblTotalBalanceLabel);

                AddViewElementInstance("TotalBalanceRowCell1", _trTotalBalanceRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element TotalBalanceLabel
        /// </summary>
        public virtual void InitializeTotalBalanceLabelElement()
        {
            if (_lblTotalBalanceLabel == null)
            {
                // The literal "Total Balance" becomes the help text, title and visible text
                // through one shared wrapper.
                StringValueWrapper viewElementText = new StringValueWrapper("Total Balance");

                var thisController = this;

                var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblTotalBalanceLabel");
                thisElement.Controller = this;
                thisElement.Id = "lblTotalBalanceLabel";
                thisElement.ParentElement = _trTotalBalanceRowTdCell1;
                thisElement.HelpText = viewElementText;
                thisElement.Title = viewElementText;
                thisElement.Text = viewElementText;
                this._lblTotalBalanceLabel = thisElement;

                // The branch runs only when Text is a StringFormatValueWrapper. It then converts
                // each format value into a key/value entry for client-side use.
                if (_lblTotalBalanceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValuesParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = _lblTotalBalanceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        // Each entry has an empty Key and either the value or an empty string when
                        // it has none. For example, "A" and an unset value give Key "" with Value
                        // "A", then Key "" with Value "".
                        sentenceValuesParameters.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute of the
                    // rendered label.
                    _lblTotalBalanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesParameters);
                }

                // Registered under the key "TotalBalanceLabel", after any attribute has been set.
                AddViewElementInstance("TotalBalanceLabel", _lblTotalBalanceLabel);
            }
        }
    }
}

/*
 * Lazily builds part of the view element tree for the contract notice screen. It covers a
 * read-only money box bound to the compliance goods value, a table cell holding a read-only text
 * box that shows the description of the notice's procedure currency, and a label cell for the end
 * date. Each Initialize method builds its element only while the backing field is null, so repeat
 * calls leave the existing element untouched. Each cell initializer first runs its child's
 * initializer and then adds the child to the cell. Where a bound model node is present and
 * enabled, it receives a node identifier named after its element, which links the model value to
 * the view element.
 */
#pragma warning disable

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MetaData;
    using Fenlalio.CommonLibrary.Metrics;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    /// <summary>
    /// Controller class for component ContractNoticeView
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region GENERATED UI ELEMENTS
        #region ELEMENT VARIABLE DECLARATIONS
				/// <summary>
				/// Currency text box; it stays null until
				/// InitializeComplianceGoodsValueCurrencyP3GenElement runs, and that null state is
				/// what lets the initializer build it exactly once.
				/// </summary>
				protected MVCViewTextBox _txtComplianceGoodsValueCurrencyP3Gen;
        #endregion

        #region VIEW ELEMENT INITIALIZATION
        /// <summary>
        /// Initialize the element ComplianceGoodsValueField
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldElement()
        {
            StringValueWrapper l_helpText;
            // The null guard makes initialization idempotent: a second call keeps the first
            // element and all settings applied to it.
            if (_nbxComplianceGoodsValueField == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so the two
                // properties share the same object.
                l_helpText = new StringValueWrapper("");

                // ValueNode is a lambda, so the model path is read only when the delegate is
                // invoked, while the Value assignment below takes the node as it is during
                // initialization.
                _nbxComplianceGoodsValueField = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceGoodsValueField")
                { Controller = this
                , Id = "nbxComplianceGoodsValueField"
                , Name = @"nbxComplianceGoodsValueField"
	            , ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue

	            , CssClass = "WidthPixel150 AlignTextRight"
                , IsEnabled = false
			    , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1
			    , HelpText = l_helpText
			    , Title = l_helpText
                };

				// Money mask together with two fixed decimal digits and no negatives below defines
				// how the amount is formatted and which input is accepted.
				_nbxComplianceGoodsValueField.MaskType = NumberDataMask.Money;
                _nbxComplianceGoodsValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue;
    			// Min and max limits are copied from the model node only when the node exists and
    			// its limit holds a value; otherwise the box keeps whatever limit it had.
    			if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue.HasValue)
                {
                    _nbxComplianceGoodsValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue;
                }
    			if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue.HasValue)
                {
                    _nbxComplianceGoodsValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue;
                }
				_nbxComplianceGoodsValueField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceGoodsValueField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceGoodsValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The node identifier is attached only when the notice, its financial settings and
				// the value node are all present and the node is enabled, so disabled nodes get no
				// NodeId from this box.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled)
                {
                    var l_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue);
					l_nodeIdentifier.Name = "nbxComplianceGoodsValueField";
					
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.NodeId = l_nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initialize the element ComplianceGoodsValue_Table_tr_Row1_tdCell2
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element()
        {
            // Builds the second cell of row 1 once; its parent is the row field as it stands at
            // this moment, so the row should already be built.
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
                { Controller = this
                , Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell2"
                , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1
                };
                // The child collection must exist before the Add below, since the cell is created
                // without one.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Running the child initializer first ensures the field added next holds the built
                // text box rather than null.
                InitializeComplianceGoodsValueCurrencyP3GenElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceGoodsValueCurrencyP3Gen);
            }
        }
        /// <summary>
        /// Initialize the element ComplianceGoodsValueCurrency$Gen
        /// </summary>
        public virtual void InitializeComplianceGoodsValueCurrencyP3GenElement()
        {
            StringValueWrapper l_helpText;
            if (_txtComplianceGoodsValueCurrencyP3Gen == null)
            {
                l_helpText = new StringValueWrapper("");

                // The box is bound to the currency code node, but its displayed Value is the
                // description looked up in the currency cache for that code, or an empty string
                // when the code has no value, capped at 100 characters.
                _txtComplianceGoodsValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceGoodsValueCurrencyP3Gen")
                { Controller = this
                , Id = "txtComplianceGoodsValueCurrencyP3Gen"
                , Name = @"txtComplianceGoodsValueCurrencyP3Gen"
	            , ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode

                , IsEnabled = false
			    , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2
			    , HelpText = l_helpText
			    , Title = l_helpText
                , Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty)   , MaxLength = 100
                };

    			// Same NodeId rule as the money box: only a present, enabled currency code node is
    			// tagged, here with the text box's name.
    			if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureCurrencyCode != null && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    var l_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
					l_nodeIdentifier.Name = "txtComplianceGoodsValueCurrencyP3Gen";
					
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = l_nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initialize the element ComplianceGoodsEndDateLabelCell
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateLabelCellElement()
        {
            // Label cell for the end date, built once under the compliance goods value row with
            // the NoWrapText class.
            if (_tdComplianceGoodsEndDateLabelCell == null)
            {
                _tdComplianceGoodsEndDateLabelCell = new MVCViewTableCell(null)
                { Controller = this
                , Id = "tdComplianceGoodsEndDateLabelCell"
                , CssClass = "NoWrapText"
                , ParentElement = _trComplianceGoodsValueRow
                };
                _tdComplianceGoodsEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the other cells, the label is initialized before being added so the
                // collection receives the built element.
                InitializeComplianceGoodsEndDateLabelElement();
                _tdComplianceGoodsEndDateLabelCell.ChildElements.Add(_lblComplianceGoodsEndDateLabel);
            }
        }
		#endregion
        #endregion
    }
}
#pragma warning restore

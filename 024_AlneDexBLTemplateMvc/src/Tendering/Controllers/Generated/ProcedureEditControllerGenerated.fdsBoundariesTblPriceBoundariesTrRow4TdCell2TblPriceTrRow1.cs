/*
 * Builds, on demand, part of the view-element tree for the procedure edit page: the two cells in
 * the first row of a nested price table, a validation cell in row four, and the budget-settings
 * fieldset. Each Initialize method creates its element once, behind a null check on its field. It
 * points the element at a parent-element field, builds and appends any children, then registers
 * the element by key through AddViewElementInstance. Children are built inside their container's
 * initializer, so a parent field is read at the moment the child is created. Value-bound controls
 * read Model.CurrentRequest or Model.CurrentCurrency and tag enabled model nodes with the
 * control's name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Archive.Client.Controllers;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Parent row of both cells below; each cell copies this field's value into ParentElement
        /// when it is created, so a null here at that moment stays null in the cell.
        /// </summary>
        protected MVCViewTableRow _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1;

        #region fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell1 [ViewElement]

        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1;
        protected MvcViewCurrencyBox _cbxMinPrice;

        /// <summary>
        /// Initializes _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1 element  [fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell1]
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1Element()
        {
            // The null guard turns repeated calls into no-ops, so the cell, its child and its
            // registration are each created only once for this field.
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell1", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1 };
                // The collection must exist before the Add below, or that call has nothing to add
                // to.
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The currency box reads this cell's field as its ParentElement, and that field
                // was set two lines above, so this order links the box to this cell. If
                // InitializeMinPriceElement ran on its own first, the box would keep a null parent
                // because its own guard skips re-creation.
                InitializeMinPriceElement();
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.ChildElements.Add(_cbxMinPrice);
                
                // Registers the finished cell, with its child already attached, under this key.
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes _cbxMinPrice element  [MinPrice]
        /// </summary>
        public virtual void InitializeMinPriceElement()
        {
            // Same run-once guard as the cell initializers.
            if (_cbxMinPrice == null)
            {
                // One empty wrapper object is shared by HelpText and Title.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // ValueNode is a lambda that reads Model.CurrentRequest.Value.MinPrice each time
                // it is invoked, while Value on the next line stores the node it points to now.
                _cbxMinPrice = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxMinPrice") { Controller = this, Id = "cbxMinPrice", Name = "cbxMinPrice", ValueNode = () => Model.CurrentRequest.Value.MinPrice, CssClass = "AlignRight", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1, HelpText = emptyText, Title = emptyText };
                _cbxMinPrice.Value = Model.CurrentRequest.Value.MinPrice;
                // Bounds are copied only when the model node carries them; for example, if
                // MinValue has no value, the box keeps whatever MinValue it had on construction.
                if (Model.CurrentRequest.Value.MinPrice != null && Model.CurrentRequest.Value.MinPrice.MinValue != null && Model.CurrentRequest.Value.MinPrice.MinValue.HasValue)
                {
                    _cbxMinPrice.MinValue = Model.CurrentRequest.Value.MinPrice.MinValue;
                }
                if (Model.CurrentRequest.Value.MinPrice != null && Model.CurrentRequest.Value.MinPrice.MaxValue != null && Model.CurrentRequest.Value.MinPrice.MaxValue.HasValue)
                {
                    _cbxMinPrice.MaxValue = Model.CurrentRequest.Value.MinPrice.MaxValue;
                }
                // The identifier is attached only when a request exists, its MinPrice node is
                // present and that node is enabled; otherwise the node keeps its current NodeId.
                if (Model.CurrentRequest.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.MinPrice, null) && Model.CurrentRequest.Value.MinPrice.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the control, so the
                    // node carries the name "cbxMinPrice".
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.MinPrice);
                    id.Name = "cbxMinPrice";
                    Model.CurrentRequest.Value.MinPrice.NodeId = id;
                }
                AddViewElementInstance("MinPrice", _cbxMinPrice);
            }
        }

        #endregion
        #region fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell2 [ViewElement]

        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2;
        protected MVCViewTextBox _txtProcedureCurrency1P3Gen;

        /// <summary>
        /// Initializes _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2 element  [fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell2]
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2 == null)
            {
                // Same pattern as the first cell: the parent row field is read now, and the child
                // is built after this assignment so its parent is this cell.
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell2", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeProcedureCurrency1P3GenElement();
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.ChildElements.Add(_txtProcedureCurrency1P3Gen);
                
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes _txtProcedureCurrency1P3Gen element  [ProcedureCurrency1P3Gen]
        /// </summary>
        public virtual void InitializeProcedureCurrency1P3GenElement()
        {
            // Run-once guard for the currency text box.
            if (_txtProcedureCurrency1P3Gen == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The shown text differs from the bound node. ValueNode points at the currency
                // code, but Value holds that code's Description from CurrencyRefDataCache, or an
                // empty string when the code has no value. The box is disabled and limited to 100
                // characters.
                _txtProcedureCurrency1P3Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtProcedureCurrency1P3Gen") { Controller = this, Id = "txtProcedureCurrency1P3Gen", Name = "txtProcedureCurrency1P3Gen", ValueNode = () => Model.CurrentCurrency.Value.Code, IsEnabled = false, ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2, HelpText = emptyText, Title = emptyText, Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty), MaxLength = 100 };
                // Tagging depends on the model node's IsEnabled, not on the text box, so the node
                // can get an identifier even though the control itself is disabled.
                if (Model.CurrentCurrency.HasValue && !ReferenceEquals(Model.CurrentCurrency.Value.Code, null) && Model.CurrentCurrency.Value.Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
                    id.Name = "txtProcedureCurrency1P3Gen";
                    Model.CurrentCurrency.Value.Code.NodeId = id;
                }
                AddViewElementInstance("ProcedureCurrency1P3Gen", _txtProcedureCurrency1P3Gen);
            }
        }

        #endregion
        #region fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell3 [ViewElement]

        /// <summary>
        /// Third cell of row four, built without children.
        /// </summary>
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3;

        /// <summary>
        /// Initializes _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3 element  [fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell3]
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell3Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3 == null)
            {
                // The cell has the Validation CSS class, hangs directly off the row-four field and
                // gets no ChildElements collection.
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell3", CssClass = "Validation", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4 };
                
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell3", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3);
            }
        }

        #endregion
        #region BudgetSettings [ViewElement]

        /// <summary>
        /// Fieldset grouping the budget tables; its parent is the request-settings wrapper field.
        /// </summary>
        protected MVCViewFieldSet _fdsBudgetSettings;
        protected MVCViewTable _fdsBudgetSettingsTblSIIFIntegrationTable;

        /// <summary>
        /// Initializes _fdsBudgetSettings element  [BudgetSettings]
        /// </summary>
        public virtual void InitializeBudgetSettingsElement()
        {
            if (_fdsBudgetSettings == null)
            {
                // Visibility is a delegate, so it is evaluated on each read rather than once here.
                // A null BudgetSettingsVisible yields false, which hides the fieldset.
                _fdsBudgetSettings = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsBudgetSettings") { Controller = this, Id = "fdsBudgetSettings", IsVisible = new DelegateValueWrapper<bool?>(() => Model.BudgetSettingsVisible != null ? (bool)Model.BudgetSettingsVisible.Value : false), ParentElement = _divRequestSettingsWrapper, SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsBudgetSettings" };
                // The legend is fixed English text set beside the SentenceCode given in the
                // initializer.
                _fdsBudgetSettings.Legend = new StringValueWrapper("Budget Settings");
                _fdsBudgetSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // Each child table is initialized before it is added so that the Add receives the
                // instance just built, and the tables are appended in this order: budget table
                // first, SIIF integration table second.
                InitializeBudgetSettingsBugetSettingsTableElement();
                _fdsBudgetSettings.ChildElements.Add(_fdsBudgetSettingsTblBugetSettingsTable);
                InitializeBudgetSettingsSIIFIntegrationTableElement();
                _fdsBudgetSettings.ChildElements.Add(_fdsBudgetSettingsTblSIIFIntegrationTable);
                
                // Registered only after both tables have been attached.
                AddViewElementInstance("BudgetSettings", _fdsBudgetSettings);
            }
        }

        #endregion
    }
}

/*
 * Builds, on first call, the view elements for two rows of the annual purchasing plan details
 * table. The first row has three cells: a label, a disabled currency box showing the plan's mínima
 * cuantía budget, and an empty validation cell. The second row has one cell. Each Initialize
 * method builds its element only while the backing field is null, stores it in that field, and
 * then calls the initializers for its children, so calling a row method builds the row and
 * everything under it. Row visibility is held in delegates that read the Model each time they are
 * evaluated.
 */
#region Generated Code

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Workflow;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// Main Controller for Controlling the ContractNotice Page.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Elements

        ///<summary>
        /// Gets or sets the TrRowMinimaCuantiaContractLimit.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowMinimaCuantiaContractLimit;

        ///<summary>
        /// Gets or sets the TrRowMinimaCuantiaContractLimitTdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell1;

        ///<summary>
        /// Gets or sets the LblMinimaCuantiaContractLimitLabel.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMinimaCuantiaContractLimitLabel;

        ///<summary>
        /// Gets or sets the TrRowMinimaCuantiaContractLimitTdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell2;

        ///<summary>
        /// Gets or sets the CbxMinimaCuantiaContractLimitCBox.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxMinimaCuantiaContractLimitCBox;

        ///<summary>
        /// Gets or sets the TrRowMinimaCuantiaContractLimitTdCell3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell3;

        ///<summary>
        /// Gets or sets the TrRowAnnualPurchasingPlanList.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowAnnualPurchasingPlanList;

        ///<summary>
        /// Gets or sets the TrRowAnnualPurchasingPlanListTdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAnnualPurchasingPlanListTdCell1;

        #endregion

        #region Initialization Methods

        #region Controller Elements

        ///<summary>
        /// Initializes the TrRowMinimaCuantiaContractLimit.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitElement()
        {
            // The null guard means later calls return the row that already exists. A row built
            // earlier is not rebuilt, and neither are its cells.
            if (_trRowMinimaCuantiaContractLimit == null)
            {
                MVCViewTableRow trRowMinimaCuantiaContractLimit;
                trRowMinimaCuantiaContractLimit = new MVCViewTableRow();
                trRowMinimaCuantiaContractLimit.Controller = this;
                trRowMinimaCuantiaContractLimit.Id = "trRowMinimaCuantiaContractLimit";
                // The lambda is stored here and runs later against the Model as it is then. The &&
                // chain stops early, so CurrentNotice is read only when a plan exists. For
                // example, with a plan present and AcquisitionFromAnnualPurchasingPlan true, the
                // row follows ShowAppMinimaCuantia. With the acquisition flag false or unset, the
                // row is hidden whatever ShowAppMinimaCuantia holds.
                trRowMinimaCuantiaContractLimit.IsVisible = new DelegateValueWrapper<bool?>(
                    () => Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value
                        ? Model.ShowAppMinimaCuantia.Value.Value
                        : false);
                
                // This takes whatever the table field holds at this moment. If the table has not
                // been initialized yet, the row's parent stays null, so the table should be set up
                // before this method runs.
                trRowMinimaCuantiaContractLimit.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails;
                // The field must be set before the cell initializers below run, because each cell
                // reads _trRowMinimaCuantiaContractLimit as its ParentElement. Reversing the order
                // would leave the cells with a null parent.
                _trRowMinimaCuantiaContractLimit = trRowMinimaCuantiaContractLimit;

                _trRowMinimaCuantiaContractLimit.Cells = new MVCViewTableCellCollection();

                // The cells are added in call order, which gives the row its Label, Field,
                // Validation column layout. Each initializer must assign its field before the Add
                // that follows it.
                InitializeRowMinimaCuantiaContractLimitCell1Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell1);
			
		        InitializeRowMinimaCuantiaContractLimitCell2Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell2);
			
		        InitializeRowMinimaCuantiaContractLimitCell3Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell3);
			
            }
        }

        ///<summary>
        /// Initializes the TrRowMinimaCuantiaContractLimitTdCell1.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell1Element()
        {
            // If this method is called before the row exists, the cell gets a null parent. It is
            // then not rebuilt when the row is initialized later, because the field is no longer
            // null.
            if (_trRowMinimaCuantiaContractLimitTdCell1 == null)
            {
				MVCViewTableCell trRowMinimaCuantiaContractLimitTdCell1;
				trRowMinimaCuantiaContractLimitTdCell1 = new MVCViewTableCell();
                trRowMinimaCuantiaContractLimitTdCell1.Controller = this;
                trRowMinimaCuantiaContractLimitTdCell1.Id = "trRowMinimaCuantiaContractLimit_tdCell1";
                trRowMinimaCuantiaContractLimitTdCell1.CssClass = "Label";

				trRowMinimaCuantiaContractLimitTdCell1.ParentElement = this._trRowMinimaCuantiaContractLimit;
                _trRowMinimaCuantiaContractLimitTdCell1 = trRowMinimaCuantiaContractLimitTdCell1;
                
				_trRowMinimaCuantiaContractLimitTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMinimaCuantiaContractLimitLabelElement();
				_trRowMinimaCuantiaContractLimitTdCell1.ChildElements.Add(_lblMinimaCuantiaContractLimitLabel);
            }
        }

        ///<summary>
        /// Initializes the LblMinimaCuantiaContractLimitLabel.
        /// </summary>
        public virtual void InitializeMinimaCuantiaContractLimitLabelElement()
        {
            if (_lblMinimaCuantiaContractLimitLabel == null)
            {
				// HelpText, Title and Text all receive this single wrapper instance, not three
				// separate wrappers.
				var text = new StringValueWrapper("Mínima cuantía contract limit:");
            
				MVCViewLabel lblMinimaCuantiaContractLimitLabel;
				// The constructor receives a dotted key string that identifies this label,
				// separate from the HTML Id set below.
				lblMinimaCuantiaContractLimitLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMinimaCuantiaContractLimitLabel");
                lblMinimaCuantiaContractLimitLabel.Controller = this;
                lblMinimaCuantiaContractLimitLabel.Id = "lblMinimaCuantiaContractLimitLabel";
                lblMinimaCuantiaContractLimitLabel.ParentElement = this._trRowMinimaCuantiaContractLimitTdCell1;
				lblMinimaCuantiaContractLimitLabel.HelpText = text;
                lblMinimaCuantiaContractLimitLabel.Title = text;
                lblMinimaCuantiaContractLimitLabel.Text = text;_lblMinimaCuantiaContractLimitLabel = lblMinimaCuantiaContractLimitLabel;
                
                // This branch runs only when the text wrapper is a StringFormatValueWrapper. It
                // exposes the format values to the page as a JSON attribute.
                if (_lblMinimaCuantiaContractLimitLabel.Text is StringFormatValueWrapper)
                {
                    var strFormat = new System.Collections.Generic.List<object>();
                    var stringFormat = _lblMinimaCuantiaContractLimitLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormat.Values)
                    {
                        // Each value becomes an object with an empty key. A value that has nothing
                        // becomes an empty string, so the list keeps one entry per format value.
                        // For example, the values "5" and an empty value give [{DictionaryKey:"",
                        // DictionaryValue:"5"}, {DictionaryKey:"", DictionaryValue:""}].
                        strFormat.Add(new { DictionaryKey = "", DictionaryValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _lblMinimaCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strFormat);
                }
            }
        }

        ///<summary>
        /// Initializes the TrRowMinimaCuantiaContractLimitTdCell2.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell2Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell2 == null)
            {
				MVCViewTableCell trRowMinimaCuantiaContractLimitTdCell2;
				trRowMinimaCuantiaContractLimitTdCell2 = new MVCViewTableCell();
                trRowMinimaCuantiaContractLimitTdCell2.Controller = this;
                trRowMinimaCuantiaContractLimitTdCell2.Id = "trRowMinimaCuantiaContractLimit_tdCell2";
                trRowMinimaCuantiaContractLimitTdCell2.CssClass = "Field";

				trRowMinimaCuantiaContractLimitTdCell2.ParentElement = this._trRowMinimaCuantiaContractLimit;
                // As with the label cell, the field is assigned before the currency box is built
                // so that the box gets this cell as its parent.
                _trRowMinimaCuantiaContractLimitTdCell2 = trRowMinimaCuantiaContractLimitTdCell2;
                
				_trRowMinimaCuantiaContractLimitTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMinimaCuantiaContractLimitCBoxElement();
				_trRowMinimaCuantiaContractLimitTdCell2.ChildElements.Add(_cbxMinimaCuantiaContractLimitCBox);
            }
        }

        ///<summary>
        /// Initializes the CbxMinimaCuantiaContractLimitCBox.
        /// </summary>
        public virtual void InitializeMinimaCuantiaContractLimitCBoxElement()
        {
            if (_cbxMinimaCuantiaContractLimitCBox == null)
            {
				// An empty wrapper is used as both help text and title, so the box shows no
				// tooltip text of its own.
				var text = new StringValueWrapper("");
            
				MvcViewCurrencyBox cbxMinimaCuantiaContractLimitCBox;
				cbxMinimaCuantiaContractLimitCBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxMinimaCuantiaContractLimitCBox");
                cbxMinimaCuantiaContractLimitCBox.Controller = this;
                cbxMinimaCuantiaContractLimitCBox.Id = "cbxMinimaCuantiaContractLimitCBox";
                cbxMinimaCuantiaContractLimitCBox.Name = "cbxMinimaCuantiaContractLimitCBox";
                cbxMinimaCuantiaContractLimitCBox.ValueNode = () => Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // The box is disabled, so it only displays the plan's budget and does not take
                // input.
                cbxMinimaCuantiaContractLimitCBox.IsEnabled = false;
                cbxMinimaCuantiaContractLimitCBox.ParentElement = this._trRowMinimaCuantiaContractLimitTdCell2;
				cbxMinimaCuantiaContractLimitCBox.HelpText = text;
                cbxMinimaCuantiaContractLimitCBox.Title = text;_cbxMinimaCuantiaContractLimitCBox = cbxMinimaCuantiaContractLimitCBox;
                
                // Model.AnnualPurchasingPlan.Value is read here without a HasValue check. The plan
                // is therefore expected to be loaded before this method runs.
                _cbxMinimaCuantiaContractLimitCBox.Value = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // Each bound is copied only when the budget node exists and the bound both exists
                // and has a value. Otherwise the box keeps whatever limit it had by default.
                if(Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && 
                    Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null && 
                    Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MinValue = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue;
                }
                if(Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && 
                    Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null && 
                    Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MaxValue = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue;
                }
                // The decimal places and currency code come from the plan, not from the budget
                // node. Setting FixedDecimalDigits to true keeps that number of decimals fixed
                // when the value is shown.
                _cbxMinimaCuantiaContractLimitCBox.DecimalDigits = Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxMinimaCuantiaContractLimitCBox.CurrencyCode = Model.AnnualPurchasingPlan.Value.CurrencyCode;
                _cbxMinimaCuantiaContractLimitCBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                if (Model.AnnualPurchasingPlan.HasValue && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cbxMinimaCuantiaContractLimitCBoxView;
                    cbxMinimaCuantiaContractLimitCBoxView = new MVCViewElementNodeIdentifier(Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    cbxMinimaCuantiaContractLimitCBoxView.Name = "cbxMinimaCuantiaContractLimitCBox";Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = cbxMinimaCuantiaContractLimitCBoxView;
                }
            }
        }

        ///<summary>
        /// Initializes the TrRowMinimaCuantiaContractLimitTdCell3.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell3Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell3 == null)
            {
				MVCViewTableCell trRowMinimaCuantiaContractLimitTdCell3;
				trRowMinimaCuantiaContractLimitTdCell3 = new MVCViewTableCell();
                trRowMinimaCuantiaContractLimitTdCell3.Controller = this;
                trRowMinimaCuantiaContractLimitTdCell3.Id = "trRowMinimaCuantiaContractLimit_tdCell3";
                // The validation cell gets no child elements and is only added to the row.
                trRowMinimaCuantiaContractLimitTdCell3.CssClass = "Validation";

				trRowMinimaCuantiaContractLimitTdCell3.ParentElement = this._trRowMinimaCuantiaContractLimit;
                _trRowMinimaCuantiaContractLimitTdCell3 = trRowMinimaCuantiaContractLimitTdCell3;
                
            }
        }

        ///<summary>
        /// Initializes the TrRowAnnualPurchasingPlanList.
        /// </summary>
        public virtual void InitializeRowAnnualPurchasingPlanListElement()
        {
            if (_trRowAnnualPurchasingPlanList == null)
            {
                MVCViewTableRow trRowAnnualPurchasingPlanList;
                trRowAnnualPurchasingPlanList = new MVCViewTableRow();
                trRowAnnualPurchasingPlanList.Controller = this;
                trRowAnnualPurchasingPlanList.Id = "trRowAnnualPurchasingPlanList";
                // This uses the same first two conditions as the mínima cuantía row but leaves out
                // ShowAppMinimaCuantia. As a result, the mínima cuantía row can only be visible
                // when this row is visible.
                trRowAnnualPurchasingPlanList.IsVisible = new DelegateValueWrapper<bool?>(
                    () => Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value);
                
                // Like the other row, this reads the table field as it is now, so the table should
                // already be initialized.
                trRowAnnualPurchasingPlanList.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails;
                _trRowAnnualPurchasingPlanList = trRowAnnualPurchasingPlanList;

                _trRowAnnualPurchasingPlanList.Cells = new MVCViewTableCellCollection();

                // The row has a single cell. The initializer is expected to set
                // _trRowAnnualPurchasingPlanListTdCell1 before the Add below; if the field is
                // still null, null is what gets added.
                InitializeRowAnnualPurchasingPlanListCell1Element();
                _trRowAnnualPurchasingPlanList.Cells.Add(_trRowAnnualPurchasingPlanListTdCell1);
			
            }
        }
        #endregion

        #endregion
    }
}

#endregion Generated Code

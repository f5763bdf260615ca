/*
 * Builds, on demand, the view elements for choosing an exact budget value: a radio button that
 * posts back through Ajax, and a div holding a one-row table whose first cell contains a currency
 * box bound to the current dossier's base price. Each Initialize method creates its element only
 * while its field is still null, so repeated calls return without change. It then sets the
 * element's parent, calls the initializers of its children and adds them, and registers itself
 * with AddViewElementInstance under a fixed name. The nesting runs DivExact, TableExact, Row1,
 * then Cell1 with BuyerDossierBasePriceBox, and Cell2.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// These fields start null, and the null check in each initializer makes building an
        /// element a one-time step per controller instance.
        /// </summary>
        protected MVCViewTable _tblTableExact;
        protected MVCViewTableRow _tblTableExactTrRow1;
        /// <summary>
        /// Holds the currency box for the dossier base price as its only child.
        /// </summary>
        protected MVCViewTableCell _tblTableExactTrRow1TdCell1;
        protected MvcViewCurrencyBox _cbxBuyerDossierBasePriceBox;
        /// <summary>
        /// Filled by InitializeTableExactRow1Cell2Element when Row1 is built.
        /// </summary>
        protected MVCViewTableCell _tblTableExactTrRow1TdCell2;


        #region BudgetChoiceExact Element

        public virtual void InitializeBudgetChoiceExactElement()
        {
            if (_rdbBudgetChoiceExact == null)
            {

                // One wrapper serves as help text, title and visible text, so the three always
                // show the same label.
                StringValueWrapper labelValue = new StringValueWrapper("Exact Value");

                _rdbBudgetChoiceExact = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.rdbBudgetChoiceExact")
                {
                    Controller = this,
                    Id = "rdbBudgetChoiceExact",
                    Name = "BudgetChoiceExact",
                    ValueNode = delegate { return Model.SelectedBudgetChoiceExact; },
                    ParentElement = this._divBugetDetailsRadioButtonDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue,
                    Value = new StringValueWrapper("BudgetExactValue"),
                };


                // Runs only when the label is a format wrapper. Its arguments are exposed to the
                // client as a data-sentencevalues attribute.
                if (_rdbBudgetChoiceExact.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceArguments = new List<object>();

                    StringFormatValueWrapper wrapper = _rdbBudgetChoiceExact.Text as StringFormatValueWrapper;
                    // Each argument becomes an object with an empty Id. An argument without a
                    // value gives an empty string, so two arguments where only the first is set
                    // yield Values "x" and "".
                    foreach (var arg in wrapper.Values)
                        sentenceArguments.Add(new { Id = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });

                    _rdbBudgetChoiceExact.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }


                // A click calls the BudgetChoiceExactChanged action through Ajax with the form
                // submitted (BypassFormSubmit false) and blocked while the request runs.
                _rdbBudgetChoiceExact.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "BudgetChoiceExactChanged",
                    UseAjax = true,
                    BlockForm = true,
                });

                // The node gets an identifier only when it exists and is enabled; otherwise its
                // NodeId is left as it was.
                if (Model.SelectedBudgetChoiceExact != null && Model.SelectedBudgetChoiceExact.IsEnabled)
                {
                    MVCViewElementNodeIdentifier currentRdbBudgetChoiceExactIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBudgetChoiceExact);
                    currentRdbBudgetChoiceExactIdentifier.Name = "rdbBudgetChoiceExact";

                    Model.SelectedBudgetChoiceExact.NodeId = currentRdbBudgetChoiceExactIdentifier;
                }


                // Passes the same action key that the click trigger targets, together with the
                // radio button.
                base.GetServiceActionConfiguration(new string[] { "ProcedureEdit.BudgetChoiceExactChanged" }, _rdbBudgetChoiceExact);
                
                AddViewElementInstance("BudgetChoiceExact", _rdbBudgetChoiceExact);
            }
        }
        #endregion BudgetChoiceExact Element


        #region DivExact Element

        public virtual void InitializeDivExactElement()
        {
            if (_divDivExact == null)
            {
                // Because ParentElement is read when the object is built, _divBugetDetailsDiv must
                // already be set before this runs, or the div keeps a null parent.
                _divDivExact = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivExact",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CurrentDossier.Value.IsEstimatedValueExact.HasValue && Model.CurrentDossier.Value.IsEstimatedValueExact.Value == true; }),
                    ParentElement = this._divBugetDetailsDiv,
                };

                _divDivExact.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:70%");

                // The child collection must exist before InitializeTableExactElement returns and
                // the table is added.
                _divDivExact.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // _divDivExact is assigned above, so the table built here receives it as its
                // parent. Calling InitializeTableExactElement first would leave the table with a
                // null parent, and the null check would then stop it from being rebuilt.
                InitializeTableExactElement();

                _divDivExact.ChildElements.Add(_tblTableExact);

                AddViewElementInstance("DivExact", _divDivExact);
            }
        }
        #endregion DivExact Element

        #region TableExact Element

        public virtual void InitializeTableExactElement()
        {

            if (_tblTableExact == null)
            {

                _tblTableExact = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTableExact",
                    ParentElement = this._divDivExact,
                };

                _tblTableExact.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");

                _tblTableExact.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row is created before it is added. Otherwise a null row would be added,
                // because the field starts null.
                InitializeTableExactRow1Element();

                _tblTableExact.ChildElements.Add(_tblTableExactTrRow1);

                AddViewElementInstance("TableExact", _tblTableExact);
            }
        }
        #endregion TableExact Element

        #region TableExact Row1 Element

        public virtual void InitializeTableExactRow1Element()
        {
            if (_tblTableExactTrRow1 == null)
            {

                _tblTableExactTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableExact_trRow1",
                    ParentElement = this._tblTableExact,
                };


                // The two cells are initialized and added in order, so Cell1 (the price box) comes
                // before Cell2 in the row.
                _tblTableExactTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeTableExactRow1Cell1Element();

                _tblTableExactTrRow1.Cells.Add(_tblTableExactTrRow1TdCell1);

                InitializeTableExactRow1Cell2Element();

                _tblTableExactTrRow1.Cells.Add(_tblTableExactTrRow1TdCell2);

                AddViewElementInstance("TableExactRow1", _tblTableExactTrRow1);
            }
        }
        #endregion TableExact Row1 Element

        #region TableExact Row1 Cell1 Element

        public virtual void InitializeTableExactRow1Cell1Element()
        {
            if (_tblTableExactTrRow1TdCell1 == null)
            {

                _tblTableExactTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    CssClass = "Field",
                    Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Percentage),
                    Id = "tblTableExact_trRow1_tdCell1",
                    ParentElement = this._tblTableExactTrRow1,
                };

                _tblTableExactTrRow1TdCell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:0px");

                _tblTableExactTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBuyerDossierBasePriceBoxElement();

                _tblTableExactTrRow1TdCell1.ChildElements.Add(_cbxBuyerDossierBasePriceBox);

                AddViewElementInstance("TableExactRow1Cell1", _tblTableExactTrRow1TdCell1);
            }
        }
        #endregion TableExact Row1 Cell1 Element

        #region BuyerDossierBasePriceBox Element

        public virtual void InitializeBuyerDossierBasePriceBoxElement()
        {
            if (_cbxBuyerDossierBasePriceBox == null)
            {
                StringValueWrapper labelValue = new StringValueWrapper("");

                _cbxBuyerDossierBasePriceBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBuyerDossierBasePriceBox")
                {
                    Controller = this,
                    Id = "cbxBuyerDossierBasePriceBox",
                    Name = "cbxBuyerDossierBasePriceBox",
                    ValueNode = delegate { return Model.CurrentDossier.Value.BasePrice; },
                    Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel),
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CurrentDossier.Value.IsEstimatedValueExact.Value == true; }),
                    ParentElement = this._tblTableExactTrRow1TdCell1,
                    HelpText = labelValue,
                    Title = labelValue,
                };

                // Value is set once from the BasePrice read at this point. ValueNode instead reads
                // BasePrice again each time the delegate is called.
                _cbxBuyerDossierBasePriceBox.Value = Model.CurrentDossier.Value.BasePrice;

                // A minimum is copied only when BasePrice exists and its MinValue holds a value;
                // otherwise the box keeps its own MinValue.
                if (Model.CurrentDossier.Value.BasePrice != null && Model.CurrentDossier.Value.BasePrice.MinValue != null && Model.CurrentDossier.Value.BasePrice.MinValue.HasValue)
                    _cbxBuyerDossierBasePriceBox.MinValue = Model.CurrentDossier.Value.BasePrice.MinValue;

                // The same rule applies to the maximum: both BasePrice and a MaxValue with a value
                // are required.
                if (Model.CurrentDossier.Value.BasePrice != null && Model.CurrentDossier.Value.BasePrice.MaxValue != null && Model.CurrentDossier.Value.BasePrice.MaxValue.HasValue)
                    _cbxBuyerDossierBasePriceBox.MaxValue = Model.CurrentDossier.Value.BasePrice.MaxValue;

                // As with the radio button, only an existing, enabled BasePrice node is tagged
                // with an identifier named after this box.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.BasePrice != null && Model.CurrentDossier.Value.BasePrice.IsEnabled)
                {
                    MVCViewElementNodeIdentifier currentCbxBuyerDossierBasePriceBoxIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BasePrice);
                    currentCbxBuyerDossierBasePriceBoxIdentifier.Name = "cbxBuyerDossierBasePriceBox";

                    Model.CurrentDossier.Value.BasePrice.NodeId = currentCbxBuyerDossierBasePriceBoxIdentifier;
                }


                AddViewElementInstance("BuyerDossierBasePriceBox", _cbxBuyerDossierBasePriceBox);
            }
        }
        #endregion BuyerDossierBasePriceBox Element
    }
}

/*
 * Builds part of the view element tree for the buyer catalog edit screen: a status span for each
 * lot row, the bottom button line of the qualified suppliers table with its Create Quotation
 * button, and the Items Quotations step with its contract price list fieldset and container table.
 * Each cached initializer creates its element once, stores it in a field, sets controller, id and
 * parent, then calls its child initializers and adds the children. Calling a parent initializer
 * therefore builds its whole subtree. A parent stores its field before it calls its children,
 * because each child reads that field to set its ParentElement. The span method is the exception:
 * it builds a fresh element on every call and never stores it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Translator;
using System.Web.UI.WebControls;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.ReferenceData.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.File;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        /// <summary>
        /// Initializes the LotStateColumnP2Gen : LotStateSpan element.
        /// </summary>
        public virtual MVCViewSpan InitializeLotStateColumnP2GenLotStateSpanElement(MVCViewElement lotStateColumnColumn, LotModelValueNode supplierLotsGridItem, int rowIdxSupplierLotsGrid, CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
                    // Nothing is cached here: each call returns a new span, so every lot row of
                    // every supplier row gets its own element.
                    MVCViewSpan spnLotStateSpan = new MVCViewSpan(null);
            spnLotStateSpan.Controller = this;
            // Both grid indexes go into the id so spans in the nested grids stay distinct, e.g.
            // supplier row 2 and lot row 5 give "tdLotStateColumnP2Gen_2_spnLotStateSpan_5".
            spnLotStateSpan.Id = string.Format("tdLotStateColumnP2Gen_{0}_spnLotStateSpan_{1}",(rowIdxQualifiedSuppliersGrid),(rowIdxSupplierLotsGrid));
            spnLotStateSpan.ParentElement = lotStateColumnColumn;
            // The text is computed only when the wrapper's value is read, not now. It reads the
            // lot's LotQuotedState at that moment, so later changes to the row show up. A null row
            // item fails at that read rather than here.
            spnLotStateSpan.Text = new DelegateValueWrapper<System.String>(() =>
                {
                    return GetLotQuotationStatus(supplierLotsGridItem.Value.LotQuotedState);
                });
            if(spnLotStateSpan.Text is StringFormatValueWrapper)
            {
                List<object> spnLotStateSpanSentenceValues = new List<object>();
                StringFormatValueWrapper spnLotStateSpanSentenceParameters = (spnLotStateSpan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> spnLotStateSpanSentenceParam in spnLotStateSpanSentenceParameters.Values)
                {
// Each format parameter becomes an entry with an empty TranslateToParameter, and a parameter
// without a value contributes an empty string.
spnLotStateSpanSentenceValues.Add(new {TranslateToParameter = string.Empty, Value = spnLotStateSpanSentenceParam.HasValue ? spnLotStateSpanSentenceParam.Value : string.Empty});
                }
                spnLotStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnLotStateSpanSentenceValues);
            }
            #region English translation for spnLotStateSpan
            #endregion

            #region Triggers for spnLotStateSpan element
            #endregion
            // Only ParentElement is set, so the span is not yet among the column's children; the
            // caller must attach the returned span itself.
            return spnLotStateSpan;
        }
        /// <summary>
        /// Method representing a polymorphic call for the "GetLotQuotationStatus" method.
        /// <para>Action for BuyerCatalogEdit</para>
        /// </summary>
        /// <param name="parameter0">First param.</param>
        protected virtual string GetLotQuotationStatus(object parameter0)
        {
            // This virtual hook receives the boxed LotQuotedState. The base returns null, so the
            // span text is null unless a derived controller overrides this method.
            return null;
        }

        #region Element Intialization methods...
        /// <summary>
        /// Initializes the QualifiedSuppliersMainTable : Row3 element.
        /// </summary>
        public virtual void InitializeQualifiedSuppliersMainTableRow3Element()
        {
            // The null check makes repeated calls harmless, because an existing row and its cells
            // are left as they are.
            if (this._tblQualifiedSuppliersMainTableTrRow3 == null)
            {
                this._tblQualifiedSuppliersMainTableTrRow3 = new MVCViewTableRow(null);
                this._tblQualifiedSuppliersMainTableTrRow3.Controller = this;
                this._tblQualifiedSuppliersMainTableTrRow3.Id = "tblQualifiedSuppliersMainTable_trRow3";
                // The parent is whatever the main table field holds at this moment, so the table
                // should be initialized first.
                this._tblQualifiedSuppliersMainTableTrRow3.ParentElement = this._tblQualifiedSuppliersMainTable;
                #region English translations for trRow3
                #endregion

                #region Triggers for trRow3 element
                #endregion

                // Adding child elements
                this._tblQualifiedSuppliersMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs after the row field is assigned, so the cell can take
                // this row as its parent. It also fills the cell field that the next line adds.
                this.InitializeQualifiedSuppliersMainTableRow3Cell1Element();
                this._tblQualifiedSuppliersMainTableTrRow3.Cells.Add(this._tblQualifiedSuppliersMainTableTrRow3TdCell1);
                // End adding child elements
            }
        }

        /// <summary>
        /// Initializes the Cell1 : QualifiedSuppliersBottomButtonLine element.
        /// </summary>
        public virtual void InitializeQualifiedSuppliersMainTableRow3Cell1Element()
        {
            // The same create-once guard is used here, so the cell and its button line are built
            // only on the first call.
            if (this._tblQualifiedSuppliersMainTableTrRow3TdCell1 == null)
            {
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1 = new MVCViewTableCell(null);
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1.Controller = this;
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1.Id = "tblQualifiedSuppliersMainTable_trRow3_tdCell1";
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1.ParentElement = this._tblQualifiedSuppliersMainTableTrRow3;
                #region English translations for tdCell1
                #endregion

                #region Triggers for tdCell1 element
                #endregion

                // Adding child elements
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div must exist before it is added, so its initializer runs first and stores
                // it in the field read on the next line.
                this.InitializeQualifiedSuppliersMainTableRow3Cell1QualifiedSuppliersBottomButtonLineElement();
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1.ChildElements.Add(this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine);
                // End adding child elements
            }
        }

        /// <summary>
        /// Initializes the QualifiedSuppliersBottomButtonLine : divQualifiedSuppliersBottomButtonLine element.
        /// </summary>
        public virtual void InitializeQualifiedSuppliersMainTableRow3Cell1QualifiedSuppliersBottomButtonLineElement()
        {
            if (this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine == null)
            {
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine = new MVCViewDiv(null);
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.Controller = this;
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.Id = "tblQualifiedSuppliersMainTable_trRow3_tdCell1_divQualifiedSuppliersBottomButtonLine";
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.CssClass = "FenlalioButtonLine";
                // Visibility is evaluated on each read, so the button line hides or shows as the
                // model's perspective changes. It is hidden only in the ViewBuyerCatalog
                // perspective and shown in every other one.
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return !Equals(this.Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog);
                    });
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.ParentElement = this._tblQualifiedSuppliersMainTableTrRow3TdCell1;
                #region English translations for tdCell1DivQualifiedSuppliersBottomButtonLine
                #endregion

                #region Triggers for tdCell1DivQualifiedSuppliersBottomButtonLine element
                #endregion

                // Adding child elements
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is built here and parented to this div, which was stored in its field
                // before this call.
                this.InitializeCreateQuotationGenElement();
                this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine.ChildElements.Add(this._btnCreateQuotationGen);
                // End adding child elements
            }
        }

        /// <summary>
        /// Initializes the btnCreateQuotationGen element.
        /// </summary>
        public virtual void InitializeCreateQuotationGenElement()
        {
            if (this._btnCreateQuotationGen == null)
            {
                // The button is created once; its text, help text and title are all the English
                // "Create Quotation".
                this._btnCreateQuotationGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnCreateQuotationGen");
                this._btnCreateQuotationGen.Controller = this;
                this._btnCreateQuotationGen.Id = "btnCreateQuotationGen";
                this._btnCreateQuotationGen.Text = new StringValueWrapper("Create Quotation");
                this._btnCreateQuotationGen.ParentElement = this._tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine;
                this._btnCreateQuotationGen.HelpText = new StringValueWrapper("Create Quotation");
                this._btnCreateQuotationGen.Title = new StringValueWrapper("Create Quotation");

                #region English translations for btnCreateQuotationGen
                this._btnCreateQuotationGen.Text = new StringValueWrapper("Create Quotation");
                this._btnCreateQuotationGen.HelpText = new StringValueWrapper("Create Quotation");
                this._btnCreateQuotationGen.Title = new StringValueWrapper("Create Quotation");
                // When the text is a format wrapper, its parameter values are serialized into the
                // data-sentencevalues HTML attribute. For example, two parameters with the second
                // unset yield two entries, the second with an empty Value.
                if(this._btnCreateQuotationGen.Text is StringFormatValueWrapper)
                {
                    List<object> btnCreateQuotationGenSentenceValues = new List<object>();
                    StringFormatValueWrapper btnCreateQuotationGenSentenceParameters = (this._btnCreateQuotationGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> btnCreateQuotationGenSentenceParam in btnCreateQuotationGenSentenceParameters.Values)
                    {
btnCreateQuotationGenSentenceValues.Add(new {TranslateToParameter = string.Empty, Value = btnCreateQuotationGenSentenceParam.HasValue ? btnCreateQuotationGenSentenceParam.Value : string.Empty});
                    }
                    this._btnCreateQuotationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCreateQuotationGenSentenceValues);
                }
                #endregion

                #region Triggers for btnCreateQuotationGen element
                // Clicking calls GoToCreateQuotations on BuyerCatalogEdit in the controller's
                // area, as an AJAX GET that blocks the form while it runs.
                this._btnCreateQuotationGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogEdit",
                     ActionName = "GoToCreateQuotations",
                     UseAjax = true,
                     BlockForm = true,
                     Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The key follows the controller.action form of the click action above and is
                // passed to the base class together with the button.
                base.GetServiceActionConfiguration(new List<string>()
                        {
                               "BuyerCatalogEdit.GoToCreateQuotations"
                        }, this._btnCreateQuotationGen);
                #endregion
            }
        }

        /// <summary>
        /// Initializes the stpItemsQuotations element.
        /// </summary>
        public virtual void InitializeItemsQuotationsElement()
        {
            // The step is built once. Its fieldsets and its entry in the step manager are added
            // only on this first pass.
            if (this._stpItemsQuotations == null)
            {
                this._stpItemsQuotations = new MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpItemsQuotations");
                this._stpItemsQuotations.Controller = this;
                this._stpItemsQuotations.Id = "stpItemsQuotations";
                this._stpItemsQuotations.ParentElement = this._stphStepManagerPlaceHolder;
                // Help text and title start empty; the visible caption comes from the associated
                // label set further down.
                this._stpItemsQuotations.HelpText = new StringValueWrapper("");
                this._stpItemsQuotations.Title = new StringValueWrapper("");
                this._stpItemsQuotations.IsLocked = false;
                this._stpItemsQuotations.Printable = true;
                #region English translations for stpItemsQuotations
                #endregion

                #region Triggers for stpItemsQuotations element
                // Clicking the step posts back to StepManagerGoToStep with "stpItemsQuotations" as
                // the command argument. It also sends the BusinessItemValues, PriceListLineValues
                // and EvaluationData view models as JSON under the parameter names
                // jSONStringBusinessItemValues, jSONPricelistLineValues and jSONEvaluationData.
                // Unlike the button, it takes its area and controller from the AreaName and
                // ControllerName properties.
                this._stpItemsQuotations.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName , BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpItemsQuotations"), Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "jSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("BusinessItemValues" ) } }, new MVCViewArgument() { Name = "jSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("PriceListLineValues" ) } }, new MVCViewArgument() { Name = "jSONEvaluationData", Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("EvaluationData" ) } } }) });
                #endregion

                #region Ovveriden config for stpItemsQuotations element
                // IsLocked was set to false above, so both fieldsets are built and added in this
                // method.
                if (!this._stpItemsQuotations.IsLocked)
                {
                    // Adding field set elements
                    this.InitializeCatalogPriceListFieldsetElement();
                    // The price list fieldset is added before the lot quotation fieldset, and that
                    // Add order sets their order among the step's children.
                    this._stpItemsQuotations.ChildElements.Add(this._fdsCatalogPriceListFieldset);
                    this.InitializeLotQuotationFieldsetElement();
                    this._stpItemsQuotations.ChildElements.Add(this._fdsLotQuotationFieldset);
                }
                #endregion

                #region Adding associated label element
                // The label shares the step's screen code and gives the step its "Items
                // Quotations" caption.
                this._stpItemsQuotations.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpItemsQuotations");
                this._stpItemsQuotations.AssociatedLabel.Id = "ItemsQuotationsLabel";
                this._stpItemsQuotations.AssociatedLabel.Controller = this;
                this._stpItemsQuotations.AssociatedLabel.Text = new StringValueWrapper("Items Quotations");
                #endregion
                //StepManager
                this._stpmStepManager.AddStep(this._stpItemsQuotations);
                // The same lock check guards filling the real step, which happens after the step
                // is registered with the step manager.
                if (!this._stpItemsQuotations.IsLocked)
                {
                    // Clearing first leaves the model's SelectedPriceListSupplierId as the only
                    // node of the real step.
                    this._stpItemsQuotations.RealStep.ClearNodes();
                    // A step name is filled in only when it is null or empty. It uses the
                    // translated sentence for this screen code in the business line scope and
                    // falls back to "Items Quotations". An existing name is kept.
                    if (this.Model.SelectedPriceListSupplierId.StepName == null || string.IsNullOrEmpty(this.Model.SelectedPriceListSupplierId.StepName))
                    {
                        this.Model.SelectedPriceListSupplierId.StepName = new TranslatorValueWrapper()
                        { ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpItemsQuotations", ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper("Items Quotations") }.Value;
                    }
                    this._stpItemsQuotations.RealStep.AddNode(this.Model.SelectedPriceListSupplierId);
                }
                base.GetServiceActionConfiguration(new List<string>()
                        {
                               "BuyerCatalogEdit.StepManagerGoToStep.ItemsQuotations"
                        }, this._stpItemsQuotations);
                // The resource flags are nullable, so only an explicit true counts. If
                // configuration disabled or hid the step, the model's step manager marks the step
                // with this id as stepped over.
                if (this._stpItemsQuotations.DisableByResource == true || this._stpItemsQuotations.InvisibleByResource == true)
                {
                    this.Model.StepManager.GetStepById("stpItemsQuotations").StepOver = true;
                }
            }
        }

        /// <summary>
        /// Initializes the fdsCatalogPriceListFieldset element.
        /// </summary>
        public virtual void InitializeCatalogPriceListFieldsetElement()
        {
            // The fieldset is created once and parented to the Items Quotations step, which is
            // stored before this initializer is called.
            if (this._fdsCatalogPriceListFieldset == null)
            {
                this._fdsCatalogPriceListFieldset = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogPriceListFieldset");
                this._fdsCatalogPriceListFieldset.Controller = this;
                this._fdsCatalogPriceListFieldset.Id = "fdsCatalogPriceListFieldset";
                this._fdsCatalogPriceListFieldset.Legend = new StringValueWrapper("Contract Price List");
                // The width is set as a percentage unit, so the fieldset fills its parent step.
                this._fdsCatalogPriceListFieldset.Width = new System.Web.UI.WebControls.Unit("100%");
                this._fdsCatalogPriceListFieldset.ParentElement = this._stpItemsQuotations;
                this._fdsCatalogPriceListFieldset.HelpText = new StringValueWrapper("Contract Price List");
                this._fdsCatalogPriceListFieldset.Title = new StringValueWrapper("Contract Price List");
                // The sentence code names the help text resource for this fieldset, separate from
                // the screen code passed to the constructor.
                this._fdsCatalogPriceListFieldset.SentenceCode = "BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogPriceListFieldset.ScreenElementHelpText";
                #region English translations for fdsCatalogPriceListFieldset
                this._fdsCatalogPriceListFieldset.Legend = new StringValueWrapper("Contract Price List");
                #endregion

                #region Triggers for fdsCatalogPriceListFieldset element
                #endregion
                // Adding child elements
                this._fdsCatalogPriceListFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container table is initialized and stored first, so the Add below receives a
                // built element rather than null.
                this.InitializePriceListContainerTableElement();
                this._fdsCatalogPriceListFieldset.ChildElements.Add(this._tblPriceListContainerTable);
                // End adding child elements
            }
        }

        /// <summary>
        /// Initializes the tblPriceListContainerTable element.
        /// </summary>
        public virtual void InitializePriceListContainerTableElement()
        {
            // The table is built once; a second call keeps the existing rows.
            if (this._tblPriceListContainerTable == null)
            {
                this._tblPriceListContainerTable = new MVCViewTable(null);
                this._tblPriceListContainerTable.Controller = this;
                this._tblPriceListContainerTable.Id = "tblPriceListContainerTable";
                this._tblPriceListContainerTable.Width = new System.Web.UI.WebControls.Unit("100%");
                this._tblPriceListContainerTable.ParentElement = this._fdsCatalogPriceListFieldset;
                #region English translations for tblPriceListContainerTable
                #endregion

                #region Triggers for tblPriceListContainerTable element
                #endregion

                // Adding child elements
                this._tblPriceListContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Four rows are added in a fixed sequence: the first row, a separator, the
                // supplier business card row and the quotation button row. The order of these Add
                // calls is the order the table holds them.
                this.InitializePriceListContainerTableRow1Element();
                this._tblPriceListContainerTable.ChildElements.Add(this._tblPriceListContainerTableTrRow1);
                this.InitializePriceListContainerTableRowSeparatorElement();
                this._tblPriceListContainerTable.ChildElements.Add(this._tblPriceListContainerTableTrRowSeparator);
                this.InitializeSupplierBusinessCardRowElement();
                this._tblPriceListContainerTable.ChildElements.Add(this._trSupplierBusinessCardRow);
                this.InitializePriceListQuotationButtonRowElement();
                this._tblPriceListContainerTable.ChildElements.Add(this._trPriceListQuotationButtonRow);
                // End adding child elements
            }
        }
        #endregion
    }
}

/*
 * Builds the view elements for the form's small-producer purchase question: a yes/no radio group
 * bound to the plan's ComplyWithMinimalPurchaseFromSmallProducers node, an explanatory span, a
 * validation cell, and a follow-up table row with its label cell. Each Initialize method builds
 * its element only once, guarded by a null check on its backing field. It then links the element
 * to a parent field that should already be built, stores it in the field and registers it by name
 * with AddViewElementInstance. The row initializer calls its three cell initializers in column
 * order, and the first cell calls the label initializer, so the tree is built from the top down.
 * Clicking the radio group sends an Ajax request to OnChangeComplyWithMinimalPurchase, and the
 * follow-up row is visible only while the stored answer is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.RequestData;
using Fenlalio.CommonLibrary.MetaData;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModalDialog;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Data;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Mvc.Marketplace.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Services.Contracts.Exceptions;
using AlneDex.BusinessItemLibrary.Excel;
using AlneDex.BusinessItemLibrary.Mvc.App.Controllers;
using AlneDex.BusinessItemLibrary.Mvc.App.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.Shared;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.App;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AddNeedSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {

        /// <summary>
        /// Repeat calls do nothing once the field is set. The item creator argument reads
        /// CurrentAnnualPurchasingPlanN.Value without the HasValue test used in the node-id step,
        /// so the plan is expected to be present when this runs.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldElement() {
            if ((_rdbgComplyWithMinimalPurchaseField == null)) {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // caption resource.
                StringValueWrapper vtCaptionWrapper = new StringValueWrapper(StringResources.vtEmptyCaption);
                AddNeedSupportControllerGenerated current = this;
                // The constructor key is the false-text resource key, the same key later passed as
                // the false item's key to the boolean item creator.
                MVCViewRadioButtonGroup vrdbViewRadioBtnViewElement = new MVCViewRadioButtonGroup("BusinessLine.App.AddNeed.rdbgComplyWithMinimalPurchaseFieldFalseText");
                vrdbViewRadioBtnViewElement.Controller = this;
                vrdbViewRadioBtnViewElement.Id = "rdbgComplyWithMinimalPurchaseField";
                vrdbViewRadioBtnViewElement.Name = "rdbgComplyWithMinimalPurchaseField";
                ((MVCViewElement)(vrdbViewRadioBtnViewElement)).ValueNode = (() =>
                {
                    // Because this is a lambda, the bound node is read whenever the element needs
                    // its value, not captured once at initialization.
                    return Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers;
                }
                );
                // The parent div must be initialized before this method runs; otherwise the field
                // is still null and the group gets no parent.
                vrdbViewRadioBtnViewElement.ParentElement = _divComplyWithMinimalPurchaseRBDiv;
                vrdbViewRadioBtnViewElement.HelpText = vtCaptionWrapper;
                vrdbViewRadioBtnViewElement.Title = vtCaptionWrapper;
                // The element is stored in the field before the trigger is added, because the
                // trigger's argument lambda returns this field.
                current._rdbgComplyWithMinimalPurchaseField = vrdbViewRadioBtnViewElement;
                // On click, the group sends an Ajax GET to OnChangeComplyWithMinimalPurchase on
                // this area and controller, blocking the form while it waits. The group's current
                // form value is sent as the URI-encoded argument named value.
                _rdbgComplyWithMinimalPurchaseField.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME, 
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "OnChangeComplyWithMinimalPurchase", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // The parameter name value must match the parameter name the
                                // target action expects.
                                Name = "value", 
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = (() =>
                                    {
                                        // Deferred so the argument reads whatever element the
                                        // field holds when the trigger fires.
                                        return _rdbgComplyWithMinimalPurchaseField;
                                    }
                                    ), 
                                    AddEncodeUri = true}}})});
                // Creates two radio items from the same model node: the true item labelled Yes
                // with the TrueText key, and the false item labelled No with the FalseText key.
                _rdbgComplyWithMinimalPurchaseField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgComplyWithMinimalPurchaseField, Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.AddNeed.rdbgComplyWithMinimalPurchaseFieldTrueText", "BusinessLine.App.AddNeed.rdbgComplyWithMinimalPurchaseFieldFalseText");
                // A node identifier is attached only when the plan is present and the node exists
                // and is enabled. In every other case the node keeps whatever NodeId it already
                // had.
                if ((Model.CurrentAnnualPurchasingPlanN.HasValue && ((Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers != null) && Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled))) {
                    // The identifier is named after the group's Id, which ties the model node to
                    // the rendered radio group.
                    MVCViewElementNodeIdentifier vrdbViewRadioBtnViewElementId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers);
                    vrdbViewRadioBtnViewElementId.Name = "rdbgComplyWithMinimalPurchaseField";
                    Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = vrdbViewRadioBtnViewElementId;
                }
                // Passes the group together with the key of the action that its click trigger
                // calls. The return value is not kept.
                GetServiceActionConfiguration(new string[] {
                            "AddNeedSupport.OnChangeComplyWithMinimalPurchase"}, _rdbgComplyWithMinimalPurchaseField);
                // The registration name leaves out the rdbg prefix that the element Id carries, so
                // look the element up by this name, not by its Id.
                AddViewElementInstance("ComplyWithMinimalPurchaseField", _rdbgComplyWithMinimalPurchaseField);
            }
        }

        /// <summary>
        /// Builds a read-only span of fixed explanatory text that sits beside the radio group, laid
        /// out inline-block at 80% width.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement() {
            if ((_spnComplyWithMinimalPurchaseInfoHelpTextSpan == null)) {
                // One wrapper supplies the help text, the title and the visible text.
                StringValueWrapper vtCaptionWrapper = new StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
                AddNeedSupportControllerGenerated current = this;
                MVCViewSpan vsvViewSpanViewElement = new MVCViewSpan("BusinessLine.App.AddNeed.spnComplyWithMinimalPurchaseInfoHelpTextSpan");
                vsvViewSpanViewElement.Controller = this;
                vsvViewSpanViewElement.Id = "spnComplyWithMinimalPurchaseInfoHelpTextSpan";
                vsvViewSpanViewElement.CssClass = "DisplayInlineBlock";
                vsvViewSpanViewElement.Width = new Unit("80%");
                // The parent is cell 2 of the small-producer row, so that cell must be initialized
                // first.
                vsvViewSpanViewElement.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2;
                vsvViewSpanViewElement.HelpText = vtCaptionWrapper;
                vsvViewSpanViewElement.Title = vtCaptionWrapper;
                vsvViewSpanViewElement.Text = vtCaptionWrapper;
                current._spnComplyWithMinimalPurchaseInfoHelpTextSpan = vsvViewSpanViewElement;
                // Runs only when the text is a format wrapper. Each format value becomes an entry
                // with an empty key, and a value with no content becomes an empty string. For
                // example, values "a" and a missing value give
                // [{key:"",value:"a"},{key:"",value:""}].
                if ((_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _s = (_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _formatValue in _s.Values) {
                        _sentenceValues.Add(new {
                                key = string.Empty, 
                                value = (_formatValue.HasValue ? _formatValue.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute so that
                    // it is rendered with the element.
                    _spnComplyWithMinimalPurchaseInfoHelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                AddViewElementInstance("ComplyWithMinimalPurchaseInfoHelpTextSpan", ((MVCViewSpan)(_spnComplyWithMinimalPurchaseInfoHelpTextSpan)));
            }
        }

        /// <summary>
        /// Builds the third, Validation-styled cell of the small-producer row. No child elements
        /// are created for it here.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell3Element() {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3 == null)) {
                AddNeedSupportControllerGenerated current = this;
                MVCViewTableCell ctdViewTableCellTemplateElement = new MVCViewTableCell();
                ctdViewTableCellTemplateElement.Controller = this;
                ctdViewTableCellTemplateElement.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseFromSmallProducersRow_tdCell3";
                ctdViewTableCellTemplateElement.CssClass = "Validation";
                // The parent row must already exist when this runs, or the cell is left without a
                // parent.
                ctdViewTableCellTemplateElement.ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow;
                current._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3 = ctdViewTableCellTemplateElement;
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell3", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the follow-up row and its three cells. Its visibility depends on the
        /// small-producer answer.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowElement() {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow == null)) {
                AddNeedSupportControllerGenerated current = this;
                MVCViewTableRow trwViewTableRowTemplateElement = new MVCViewTableRow();
                trwViewTableRowTemplateElement.Controller = this;
                trwViewTableRowTemplateElement.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow";
                trwViewTableRowTemplateElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // Re-evaluated each time visibility is checked. With no answer or an answer of
                    // false the row is hidden, and with an answer of true it is shown.
                    return (Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value);
                }
                );
                trwViewTableRowTemplateElement.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTable;
                current._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow = trwViewTableRowTemplateElement;
                // A fresh cell collection is assigned before the cells are added, so their order
                // of addition sets the column order 1, 2, 3.
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection();
                // The row field is already stored, so each cell initializer can use it as that
                // cell's parent. Each Add then reads the field that the preceding initializer has
                // just filled in.
                InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1);
                // If a cell was built earlier, its initializer returns at once and the existing
                // instance is added instead.
                InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2);
                InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3);
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRow", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow);
            }
        }

        /// <summary>
        /// Builds the label column of the follow-up row, with the Label CSS class.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1Element() {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 == null)) {
                AddNeedSupportControllerGenerated current = this;
                MVCViewTableCell ctdViewTableCellContainerElement = new MVCViewTableCell();
                ctdViewTableCellContainerElement.Controller = this;
                ctdViewTableCellContainerElement.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell1";
                ctdViewTableCellContainerElement.CssClass = "Label";
                ctdViewTableCellContainerElement.ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow;
                // The cell is stored before its child label is built, because the label
                // initializer reads this field as its parent.
                current._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 = ctdViewTableCellContainerElement;
                // A new child collection is created for the cell, and the label is added to it
                // once the label initializer has set its field.
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasItemsNotRelatedLabelElement();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1.ChildElements.Add(this._lblHasItemsNotRelatedLabel);
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the follow-up question label. Its text, title and help text come from one fixed
        /// wrapper.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedLabelElement() {
            if ((_lblHasItemsNotRelatedLabel == null)) {
                StringValueWrapper vtCaptionWrapper = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
                AddNeedSupportControllerGenerated current = this;
                MVCViewLabel lblLabelViewElement = new MVCViewLabel("BusinessLine.App.AddNeed.lblHasItemsNotRelatedLabel");
                lblLabelViewElement.Controller = this;
                lblLabelViewElement.Id = "lblHasItemsNotRelatedLabel";
                // The parent is cell 1 of the follow-up row, which is normally initialized by the
                // caller just before this method.
                lblLabelViewElement.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1;
                lblLabelViewElement.HelpText = vtCaptionWrapper;
                lblLabelViewElement.Title = vtCaptionWrapper;
                lblLabelViewElement.Text = vtCaptionWrapper;
                current._lblHasItemsNotRelatedLabel = lblLabelViewElement;
                // This step matches the span's: format values, if any, are copied into
                // data-sentencevalues, each with an empty key and an empty string for a missing
                // value.
                if ((_lblHasItemsNotRelatedLabel.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _s = (_lblHasItemsNotRelatedLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _formatValue in _s.Values) {
                        _sentenceValues.Add(new {
                                key = string.Empty, 
                                value = (_formatValue.HasValue ? _formatValue.Value : string.Empty)});
                    }
                    _lblHasItemsNotRelatedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Registered under the label name without its lbl prefix, so look it up by that
                // name, not by the element Id.
                AddViewElementInstance("HasItemsNotRelatedLabel", ((MVCViewLabel)(_lblHasItemsNotRelatedLabel)));
            }
        }
    }
}

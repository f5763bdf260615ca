/*
 * Adjusts the lots flat tree on the procedure edit screen and pushes lot changes to the server and
 * to the browser. FixLotsTreeDataConfiguration rebuilds the tree's base price, minimum price and
 * lot options context cells from the current request's flags and state. UpdateProcedureRequestLot
 * saves the editing lot through the tendering service, replaces the model's editing lot with the
 * saved one, reruns that configuration and re-renders the lot's row. CreateAddLotAction builds a
 * client-side call that hands a new lot's JSON to a script engine. The tree data is looked up in
 * element data under LOTS_TREE_DATA_KEY.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Business;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Converters;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.ExtensionMethods;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utilities;
    
    
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        
        /// <summary>
        /// Brings the lot tree's context cells in line with the current request and does nothing
        /// when no tree data is stored under the key. An existing base price cell is reused and
        /// only its Editable flag is recomputed. The minimum price cell is dropped and rebuilt when
        /// per-lot price boundaries are on. The options cell is removed first and re-added at the
        /// end only when allowed. Because it runs again after each lot save, these remove-then-add
        /// steps keep at most one newly added cell of each kind.
        /// </summary>
        private void FixLotsTreeDataConfiguration()
        {
            MVCViewFlatTreeData lotEditDataTree = this.GetElementData<MVCViewFlatTreeData>(LOTS_TREE_DATA_KEY);
            if ((lotEditDataTree != null))
            {
                bool exportWithDataSheet;
                // exportWithDataSheet is true only while the request or the current amendment is
                // in the InEdition base state and the request's DefineLots is true. For example, a
                // request out of edition with an amendment in edition and DefineLots true gives
                // true, while DefineLots null or false gives false. The flag later locks both
                // price cells and decides whether the options cell is added.
                if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).BaseState.Value.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.InEdition) 
                            || ((this.Model.CurrentAmendment != null) 
                            && (this.Model.CurrentAmendment.Value != null) 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).BaseState.Value.Value == AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.InEdition))))
                {
                    exportWithDataSheet = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).DefineLots.Value == true);
                }
                else
                {
                    exportWithDataSheet = false;
                }
                
                // The options cell is always taken out here, so the last step can put one back
                // only when exportWithDataSheet is true.
                if (lotEditDataTree.ContextCells.Exists((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotOptionsCellCreator))
                {
                    LotOptionsCellCreator OptionsCell = ((LotOptionsCellCreator)(lotEditDataTree.ContextCells.FirstOrDefault((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotOptionsCellCreator)));
                    if ((OptionsCell != null))
                    {
                        lotEditDataTree.ContextCells.Remove(OptionsCell);
                    }
                }

                // Checked before any cell is added, so it reports whether an earlier call already
                // placed a base price cell. In that case the cell keeps its original price
                // settings and only Editable is reset below.
                bool isContextCellSet = lotEditDataTree.ContextCells.Exists((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotBasePriceCellCreator);
                // Base price handling runs only when DefineBasePrice holds an explicit true. A
                // null or false value leaves any existing base price cell in the tree unchanged.
                if ((this.Model.CurrentRequest.HasValue 
                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).DefineBasePrice != null) 
                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).DefineBasePrice.HasValue)))
                {
                    bool? basePriceValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).DefineBasePrice.Value;
                    if ((basePriceValue.HasValue && (basePriceValue.Value == true)))
                    {
                        LotBasePriceCellCreator basePriceTextCell;
                        if ((isContextCellSet == false))
                        {
                            // A new cell copies the boundaries flag, translator key, price list
                            // flag, totals decimal places and currency code from the request.
                            basePriceTextCell = new LotBasePriceCellCreator();
                            basePriceTextCell.ShowPriceBoundariesPerLot = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).PriceBoundariesPerLot;
                            basePriceTextCell.BasePriceTranslatorKey = this.Model.BasePriceTranslatorKey.Value;
                            basePriceTextCell.UsePriceListValues = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).UsePriceListValues;
                            basePriceTextCell.DecimalPlaces = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).TotalsDecimalPlaces.Value;
                            basePriceTextCell.CurrencyCode = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode.Value;
                            lotEditDataTree.AddContextCell(basePriceTextCell);
                        }
                        else
                        {
                            basePriceTextCell = ((LotBasePriceCellCreator)(lotEditDataTree.ContextCells.FirstOrDefault((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotBasePriceCellCreator)));
                        }

                        // Editability is decided in priority order. The view perspective or no
                        // datasheet export locks the cell; next, a request using price list values
                        // locks it. Otherwise the cell is editable unless State is one of the two
                        // after-publish or after-closed edition states. For example, in the edit
                        // perspective with exportWithDataSheet true, UsePriceListValues false and
                        // State "InEditionAfterPublish", the cell ends up read-only.
                        if (((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure) 
                                    || (exportWithDataSheet == false)))
                        {
                            basePriceTextCell.Editable = false;
                        }
                        else if (((this.Model.CurrentRequest.HasValue 
                                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).UsePriceListValues.HasValue))
                                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).UsePriceListValues.Value == true)))
                        {
                            basePriceTextCell.Editable = false;
                        }
                        else
                        {
                            basePriceTextCell.Editable = ((object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).State.Value, "InEditionAfterPublish") == false)
                                        && (object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).State.Value, "InEditionAfterClosedForReplies") == false));
                        }

                    }
                }

                // With per-lot price boundaries on, the minimum price cell is recreated rather
                // than reused, so its settings reflect the current request on every call.
                if (((this.Model.CurrentRequest.HasValue 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).PriceBoundariesPerLot != null)) 
                            && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).PriceBoundariesPerLot.HasValue 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).PriceBoundariesPerLot.Value == true)))))
                {
                    if ((lotEditDataTree.ContextCells.Exists((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotMinimumPriceCellCreator)))
                    {
                        LotMinimumPriceCellCreator existingMinimumPriceCell = ((LotMinimumPriceCellCreator)(lotEditDataTree.ContextCells.FirstOrDefault((IMVCViewFlatTreeContextCellCreator contextCell) => contextCell != null && contextCell is LotMinimumPriceCellCreator)));
                        if ((existingMinimumPriceCell != null))
                        {
                            lotEditDataTree.ContextCells.Remove(existingMinimumPriceCell);
                        }
                    }

                    LotMinimumPriceCellCreator minimumPriceCell = new LotMinimumPriceCellCreator();
                    // Here ShowPriceBoundariesPerLot is fed from DefineMinimumPrice, whereas the
                    // base price cell takes it from PriceBoundariesPerLot.
                    minimumPriceCell.ShowPriceBoundariesPerLot = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).DefineMinimumPrice;
                    // The same perspective, export and state rules as the base price cell apply,
                    // but the price list check is not part of this decision.
                    if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure || exportWithDataSheet == false))
                    {
                        minimumPriceCell.Editable = false;
                    }
                    else
                    {
                        minimumPriceCell.Editable = ((object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).State.Value, "InEditionAfterPublish") == false) 
                                    && (object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).State.Value, "InEditionAfterClosedForReplies") == false));
                    }
                    // Uses the request's intermediate decimal places, while the base price cell
                    // uses totals decimal places.
                    minimumPriceCell.DecimalPlaces = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).IntermediumDecimalPlaces.Value;
                    lotEditDataTree.AddContextCell(minimumPriceCell);
                }
                    

                // Add the lot options context cell
                if ((exportWithDataSheet == true))
                {
                    // Added back only when lots are exported with the datasheet, after the price
                    // cells have been settled.
                    LotOptionsCellCreator LotOptions = new LotOptionsCellCreator();
                    lotEditDataTree.AddContextCell(LotOptions);
                }

            }
        }

        /// <summary>
        /// Builds a client call to ProcedureRequestEngine.addLot with two arguments: the model key
        /// for the Procurement datasheet and the lot's JSON model. The JSON shape comes from the
        /// math engine chosen by the model's DataSheetType. When no engine exists for that type,
        /// the method returns null, so callers must handle a missing action.
        /// </summary>
        private MVCViewJavaScriptItem CreateAddLotAction(LotModel newLot)
        {
            string lotKeyExpression = LotModel.GetLotKey(newLot.Identifier);
            AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine jsMathEngine = null;
            jsMathEngine = AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine.GetEngine(this.Model.DataSheetType.Value.Value);
            if ((jsMathEngine != null))
            {
                object lotJsonModel = newLot.GetJsonModel(jsMathEngine);
                // The key is wrapped in single quotes so the client receives a JavaScript string
                // literal; for example, a key abc is emitted as 'abc'.
                MVCViewArgument selectedTabKeyArgument = new MVCViewArgument();
                selectedTabKeyArgument.Value = new JavaScriptArgumentValue
                {
                    Value = string.Format("\'{0}\'", this.Model.GetModelKey(DataSheetTypeDataContract.Procurement))
                };
                // Formatting.None keeps the serialized lot on one line, so it can be inlined as an
                // object literal argument.
                MVCViewArgument mathEngineArgument = new MVCViewArgument();
                mathEngineArgument.Value = new JavaScriptArgumentValue
                {
                    Value = Newtonsoft.Json.JsonConvert.SerializeObject(lotJsonModel, Newtonsoft.Json.Formatting.None)
                };
                ExecuteStaticMethodItem executeMethod = new ExecuteStaticMethodItem();
                executeMethod.MethodName = "ProcedureRequestEngine.addLot";
                executeMethod.Arguments.Add(selectedTabKeyArgument);
                executeMethod.Arguments.Add(mathEngineArgument);
                return executeMethod;
            }

            return null;
        }

        /// <summary>
        /// Saves the lot being edited, then refreshes its tree row. The service call sends the
        /// request id and the editing lot converted by TenderingModelsAdapter. The returned
        /// SavedLot is merged through Model.UpdateLot and becomes the new EditingLot, so later
        /// steps work with the server's version. The using block disposes the service client before
        /// the tree is touched.
        /// </summary>
        private void UpdateProcedureRequestLot()
        {
            MVCViewFlatTreeData treeData;
            MVCViewFlatTreeRowData currentLotRowData;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromProcedureRequestRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromProcedureRequestRequestMessage(UserContext.CurrentUserContext);
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.EditLotFromProcedureRequestRequestMessageGenerated)(requestMessage)).ProcedureRequestId = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Id.Value.Value;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.EditLotFromProcedureRequestRequestMessageGenerated)(requestMessage)).LotToEdit = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EditingLot.Value);
                AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromProcedureRequestResponseMessage responseMessage = ((AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClientGenerated)(svc)).EditLotFromProcedureRequest(requestMessage);
                this.Model.EditingLot.Value = this.Model.UpdateLot(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.EditLotFromProcedureRequestResponseMessageGenerated)(responseMessage)).SavedLot);
            }

            // The row is found by the updated lot, and its creator is retagged with that lot so
            // the rendered row reflects the saved values.
            treeData = ((MVCViewFlatTreeData)(this.GetElementData(LOTS_TREE_DATA_KEY)));
            currentLotRowData = treeData.GetRowData(this.Model.EditingLot.Value);
            ((MVCViewFlatTreeBaseData)(currentLotRowData)).RowCreator.SetTag(this.Model.EditingLot.Value);
            // Context cells are reconfigured before rendering so the refreshed row uses the
            // current base price, minimum price and options cell settings.
            this.FixLotsTreeDataConfiguration();
            currentLotRowData.RenderRow(this, true, false);
        }
    }
}

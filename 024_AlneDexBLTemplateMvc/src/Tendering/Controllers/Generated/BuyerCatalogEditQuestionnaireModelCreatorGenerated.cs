/*
 * Builds and fills a nested DataSheetManagerController that shows a buyer catalog's questionnaire
 * inside the catalog edit page. LoadModel creates the child controller and links it to the
 * including controller's context. If the child has no model yet, it runs View or Edit according to
 * the parent's perspective. It then attaches the resulting model to the parent and records its key
 * in the parent. On every call it copies catalog, division, lot, currency and question data from
 * the parent into the child model, then runs the child's binding and element-initialization hooks
 * in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public class BuyerCatalogEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> {

        /// <summary>
        /// The including page's model; LoadModel both reads from it and writes back to it, through
        /// QuestionnaireModelKey and AddChildModel.
        /// </summary>
        public BuyerCatalogEditModel ParentModel {get;set;}

        public BuyerCatalogEditQuestionnaireModelCreatorGenerated(BuyerCatalogEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> includeElement) {
            // A new child controller is built on every call, so any state kept between requests
            // must travel through ParentModel.QuestionnaireModelKey rather than through the
            // controller instance.
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if ((ParentModel.QuestionnaireModelKey.HasValue)) {
                // Hands the key stored by an earlier call to the new controller; on a first call
                // the key has no value and ModelKey is left as it was.
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
            }
            // The View/Edit setup, the parent attachment and the key write-back run only when the
            // child still has no model after its ModelKey was set.
            if ((includeElement.IncludedController.Model == null)) {
                // Both flags are set before View or Edit is called so that the call runs with them
                // in effect.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                if (object.Equals(ParentModel.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)) {
                    includeElement.IncludedController.View();
                }
                else {
                    includeElement.IncludedController.Edit();
                }
                // The subclass hook runs after View or Edit has produced the model, but before the
                // model is attached to the parent or given its prefix.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Uses the include element's ClientId as the prefix for the child's view elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Stores the child's key in the parent so that a later call can pass it to the
                // next child controller through ModelKey.
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // From here on, every line runs on each call, whether the model is new or was found
            // through its key.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // The parent must hold a current catalog, because its Id, Lots and UniqueIdentifier
            // are all read in the lines below.
            includeElement.IncludedController.Model.BuyerCatalogId.SetAttributeValue(ParentModel.CurrentCatalog.Value.Id.Value, true, false);
            includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentRequestDivisionIdentifier.Value, true, false);
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentCatalogData.Value, true, false);
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentRequestDivision.Value, true, false);
            includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.RequestDivisions.Value, true, false);
            includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value, true, false);
            includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentCatalog.Value.Lots.Value, true, false);
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.RequestDataSheetType.Value, true, false);
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(DataSheetDocumentTypeDataContract.Main, true, false);
            includeElement.IncludedController.Model.DocumentGroupUniqueIdentifier.SetAttributeValue(ParentModel.CurrentCatalog.Value.UniqueIdentifier.Value, true, false);
            // The catalog's unique identifier serves as both the document group identifier and the
            // custom owner code, paired with the fixed owner type "BuyerCatalog".
            includeElement.IncludedController.Model.CustomOwnerCodes.SetAttributeValue(ParentModel.CurrentCatalog.Value.UniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.CustomOwnerTypes.SetAttributeValue(new StringValueWrapper("BuyerCatalog").Value, true, false);
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value, true, false);
            includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            // Line values are saved only outside the read-only perspective: ViewBuyerCatalog gives
            // false, and any other perspective, such as editing, gives true. The price-list flag
            // below follows the same rule.
            if (object.Equals(ParentModel.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)) {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            }
            else {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
            }
            if (object.Equals(ParentModel.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)) {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            }
            else {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
            }
            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(ParentModel.QuestionsList.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategoryRefDataCode.Value, true, false);
            // These four hooks run only after every attribute above has been copied, so each one
            // sees the complete parent data.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point that runs only when a new child model has just been created; the
        /// concrete subclass in this document does not override it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> includeElement) {
        }
    }
}

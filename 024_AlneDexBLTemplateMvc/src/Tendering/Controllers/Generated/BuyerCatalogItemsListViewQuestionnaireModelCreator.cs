/*
 * Builds and refreshes the data sheet questionnaire that is embedded in the buyer catalog items
 * list view. LoadModel attaches a new DataSheetManagerController to the include element and has it
 * share the host controller's context. If the parent model already stores a questionnaire key,
 * that key becomes the included controller's ModelKey. When the included controller still has no
 * model, one is created through View, attached to the parent and its key stored back on the
 * parent. Every call then copies the parent's sheet, division, lots, time units, currency and
 * enabled state into the included model, fixes several data sheet settings, and runs the included
 * controller's binding and element-initialization hooks in order.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerCatalogItemsListViewQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogItemsListViewModel>
    {
        /// <summary>
        /// Host view model; LoadModel both reads values from it and writes the questionnaire key
        /// and the child model back into it.
        /// </summary>
        public BuyerCatalogItemsListViewModel ParentModel
        {
            get;
            set;
        }

        public BuyerCatalogItemsListViewQuestionnaireModelCreatorGenerated(BuyerCatalogItemsListViewModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogItemsListViewModel> includeElement)
        {
            // A new included controller is created on every LoadModel call. It uses the host's
            // ControllerContext and keeps the host as its parent.
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

			// A key stored by an earlier call is passed to the included controller before its
			// Model is checked.
			if (ParentModel.QuestionnaireModelKey.HasValue)
			{
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
            }

            // The model is created only when none is available. The child link, element prefix and
            // stored key are set in this branch alone.
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before View. Element setup is instead done explicitly at the
                // end of LoadModel, after the parent's values have been copied in.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
               	includeElement.IncludedController.View();
                InitIncludeModel(includeElement);

                // Storing the new model's key on the parent means later calls for the same parent
                // take the key branch above.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            
            // The copies from here on run on every call, for new and existing models alike, so the
            // included model follows the parent's current state. BuyerCatalogDivision must be set,
            // because its Identifier is read.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.BuyerCatalogData.Value, true, false);
			includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.BuyerCatalogDivision.Value, true, false);
			includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.BuyerCatalogDivision.Value.Identifier.Value, true, false);
			includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.Lots.Value, true, false);
			includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value, true, false);
			includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value, true, false);

            // These settings are fixed here rather than taken from the parent: Investor sheet
            // type, lots enabled, Undefined document type, and all three save flags off.
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(DataSheetTypeDataContract.Investor, true, false);
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(true, true, false);
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(DataSheetDocumentTypeDataContract.Undefined, true, false);
            includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(false, true, false);
            includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(false, true, false);
            includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(false, true, false);

			// After every attribute is set, the post-bind hook runs first, then element
			// initialization between its before and after hooks.
			includeElement.IncludedController.OnAfterModelBinds();

			includeElement.IncludedController.OnBeforeInitializeElements();
      		includeElement.IncludedController.InitializeMainFormDataSheetElement();
			includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point. It is called only for a newly created model, after View and
        /// before that model is attached to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogItemsListViewModel> includeElement)
        { 
        }
    }

    /// <summary>
    /// Concrete creator that only forwards the parent model to the generated base.
    /// </summary>
    public class BuyerCatalogItemsListViewQuestionnaireModelCreator : BuyerCatalogItemsListViewQuestionnaireModelCreatorGenerated
    {
        public BuyerCatalogItemsListViewQuestionnaireModelCreator(BuyerCatalogItemsListViewModel parentModel)
            : base(parentModel)
        {
        }
    }
}

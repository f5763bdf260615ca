/*
 * Builds a nested DataSheetManagerController inside the buyer catalog edit page and fills its
 * model from the parent BuyerCatalogEditModel. LoadModel creates the included controller, ties it
 * to the host controller's context and parent, and hands it any model key already stored on the
 * parent. Only when the included controller has no model does it run View or Edit by perspective,
 * call the InitIncludeModel hook, register the child model and write its key back to the parent,
 * so a later call can pass that key on. On every call it then copies reply divisions, sheet, lots,
 * questions, currency and category into the child and sets the three save flags by perspective.
 * Last, it runs the controller's binding and element initialization steps in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    #region Model creators



    #region BuyerCatalogEditModel fields models creators

    public class BuyerCatalogEditQuotationQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel>
    {
        #region Properties

        /// <summary>
        /// LoadModel reads this without a null check, so it must be set first; it also receives the
        /// child model's key.
        /// </summary>
        public BuyerCatalogEditModel ParentModel { get; set; }

        #endregion Properties

        #region Constructors and Destructors

        public BuyerCatalogEditQuotationQuestionnaireModelCreatorGenerated(BuyerCatalogEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        #endregion Constructors and Destructors

        #region Public Methods and Operators

        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> includeElement)
        {
            // A fresh controller is made on every call, and sharing the host's ControllerContext
            // ties it to the current request.
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;


            includeElement.IncludedController.ParentController = includeElement.Controller;


            // With no stored key, the controller is left without a ModelKey.
            if (this.ParentModel.QuotationQuestionnaireModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.QuotationQuestionnaireModelKey.Value);
            }


            // Once a key is assigned, a model may already be present; then this block is skipped
            // and only the copies below apply.
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before View or Edit, so those calls run with them in effect.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;


                includeElement.IncludedController.AvoidInitializingElements = true;


                // ViewBuyerCatalog leads to View; any other perspective leads to Edit.
                if (this.ParentModel.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
                {
                    includeElement.IncludedController.View();
                }
                else
                {
                    includeElement.IncludedController.Edit();
                }


                // The hook runs after View or Edit and before the model is registered; its default
                // body is empty.
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the key on the parent makes the HasValue branch above true on the next
                // call.
                this.ParentModel.QuotationQuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }


            // This and the copies below run even when the model was reused, so the child always
            // follows the parent's current values.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;


            includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(this.ParentModel.CurrentReplyDivisionIdentifier.Value, true, false);


            // The sheet here and the lots below come from the parent's current quotation supplier,
            // reached through Value without a null check.
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(this.ParentModel.CurrentQuotationSupplier.Value.SupplierReplyData.Value, true, false);


            // UseLotsFilter is always false and LotsEnabled always true, whatever the parent
            // holds.
            includeElement.IncludedController.Model.UseLotsFilter.SetAttributeValue(false, true, false);


            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(this.ParentModel.CurrentReplyDivision.Value, true, false);


            includeElement.IncludedController.Model.Divisions.SetAttributeValue(this.ParentModel.ReplyDivisions.Value, true, false);


            includeElement.IncludedController.Model.Lots.SetAttributeValue(this.ParentModel.CurrentQuotationSupplier.Value.LotsDataSource.Value, true, false);


            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(this.ParentModel.ReplyDataSheetType.Value, true, false);


            // The document type is always TenderReply.
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(DataSheetDocumentTypeDataContract.TenderReply, true, false);


            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(this.ParentModel.QuestionsList.Value, true, false);


            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(this.ParentModel.CurrentCurrency.Value, true, false);


            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(true, true, false);


            // The three save flags follow one rule: under ViewBuyerCatalog all three are false,
            // under any other perspective all three are true.
            if (this.ParentModel.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
            {
                includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(false, true, false);
            }
            else
            {
                includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(true, true, false);
            }


            if (this.ParentModel.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
            {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(false, true, false);
            }
            else
            {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(true, true, false);
            }


            if (this.ParentModel.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(false, true, false);
            }
            else
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(true, true, false);
            }


            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(this.ParentModel.CategoryRefDataCode.Value, true, false);


            // These steps run after every attribute is copied, so binding and element
            // initialization see the parent's values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }


        #endregion Public Methods and Operators

        #region Methods

        /// <summary>
        /// Called only when a new child model was just created, before it is registered with the
        /// parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> includeElement)
        {
        }

        #endregion Methods
    }

    #endregion


    #endregion
}

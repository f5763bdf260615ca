namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.DataSheetManager.DataSheet.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.DataSheetManager.DataSheet.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// An auto generated include model creator for '<see cref="IncQuestionnaire"/> include'.
    /// </summary>
    public class EAuctionRequestEditIncQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<global::AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, global::AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, global::AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        /// <summary>
        /// Gets or sets the parent model of IncQuestionnaire include
        /// </summary>
        public EAuctionRequestEditModel ParentModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EAuctionRequestEditIncQuestionnaireModelCreator"/> class.
        /// </summary>
        /// <param name="parentModel">The parent Model.</param>
        public EAuctionRequestEditIncQuestionnaireModelCreatorGenerated(EAuctionRequestEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// Loads model for the specified includeElement.
        /// </summary>
        /// <param name="includeElement">The include element. This is the placement where to load.</param>
        public virtual void LoadModel(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, global::AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, global::AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel> includeElement)
        {
            // init the include controller and synchronize the model key
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            // The included controller shares the parent's controller context, so it sees the same
            // request and response as the parent.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // the ModelKey assignment must always be done in the LoadModel method of the include in order to enable the lazy loading
            if (ParentModel.IncQuestionnaireModelKey.HasValue)
            {
                // With no key yet, the included controller keeps its own default key and the model
                // is created below.
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.IncQuestionnaireModelKey.Value);
            }   

            // The included model is built only on first load. On later requests the key assigned
            // above lets the controller resolve the existing model, so Edit()/View() and the child
            // registration are skipped and only the values below are refreshed.
            if (includeElement.IncludedController.Model == null)
            {
                // in the includes it is necessary to call the OnAfterModelBinds() so 
                // the element to be initialized and all that happens during the call of this method is executed correctly
                // but the transaction should not be achieved again in the OnAfterModelBinds()
                // so do not allow the call of the BeginTransaction() and CommitTransaction() in the constructor
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                
                // the elements are initialize in the OnAfterModelBinds() so in this case the element initialization will be avoided
                // and they will be initialized in the OnBeforeInitializeElements()
                includeElement.IncludedController.AvoidInitializingElements = true;
                            
                // Only the Update perspective opens the questionnaire for editing; every other
                // perspective loads it read-only.
                if (this.ParentModel.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.Update)
                {
                    includeElement.IncludedController.Edit();                
                }
                else
                {
                    includeElement.IncludedController.View();                
                }
                
                // The included model is registered as a child of the request model before the key
                // is copied back, so the two models stay linked.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The client id of the include becomes the prefix of the included view elements,
                // so their names stay distinct from the parent's elements on the same page.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new model key on the parent lets the next request reach the branch
                // above instead of creating a second questionnaire model.
                ParentModel.IncQuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;

                this.InitIncludeModel(includeElement);
            }

            // The enabled state is copied from the parent on every load, so disabling the request
            // also disables the questionnaire.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;        
            // Every parent value is pushed on each load, not only when the included model is first
            // created, so the questionnaire always reflects the parent's current sheet, divisions,
            // lots and options. The same true/false flag pair is passed to every attribute below;
            // keep it consistent when adding a new attribute.
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentDataSheet.Value, true, false);
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentRequestDivision.Value, true, false);
            includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.RequestDivisions.Value, true, false);
            includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.Lots.Value, true, false);
            includeElement.IncludedController.Model.LotsSelectedIdentifier.SetAttributeValue(ParentModel.LotsSelectedIdentifier.Value, true, false);
            includeElement.IncludedController.Model.LotsSelectedIdentifierEnabled.SetAttributeValue(ParentModel.LotsSelectedIdentifierEnabled.Value, true, false);
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(ParentModel.LotsEnabled.Value, true, false);
            // This dereferences the parent's current data sheet, so CurrentDataSheet must hold a
            // value whenever the include is loaded.
            includeElement.IncludedController.Model.CurrentDataSheetSelection.SetAttributeValue(ParentModel.CurrentDataSheet.Value.DataSheetSelection.Value, true, false);
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value, true, false);
            // The document type is fixed to request for quotation here and does not come from the
            // parent model.
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(global::AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.RequestForQuotation, true, false);
            includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value, true, false);
            includeElement.IncludedController.Model.DataSheetSummaryDisplayed.SetAttributeValue(ParentModel.DataSheetSummaryDisplayed.Value, true, false);
            includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value, true, false);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentEAuctionCurrency.Value, true, false);
            includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true, false);
            includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true, false);
            includeElement.IncludedController.Model.IsScopeUserDefined.SetAttributeValue(ParentModel.IsScopeUserDefined.Value, true, false);
            includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentDivisionIdentifier.Value, true, false);
            // The request id becomes the sheet owner id, which requires CurrentEAuctionRequest and
            // its Id to be set before this include loads.
            includeElement.IncludedController.Model.SheetOwnerId.SetAttributeValue(ParentModel.CurrentEAuctionRequest.Value.Id.Value, true, false);
            includeElement.IncludedController.Model.InitialValueDifferentPerBidder.SetAttributeValue(ParentModel.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder.Value, true, false);
            includeElement.IncludedController.Model.ShowFlatTreeHeaderOptionForAuctions.SetAttributeValue(ParentModel.ShowFlatTreeHeaderOptionForAuctions.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);

            // These four calls must run after all the attributes above are set, because element
            // initialization reads them. The flags set before Edit()/View() postponed this work so
            // it runs here exactly once, in this order.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the model for the specified includeElement.
        /// </summary>
        /// <param name="includeElement">The include element.</param>
        protected virtual void InitIncludeModel(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, global::AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, global::AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel> includeElement)
        {    
        }
    }
}

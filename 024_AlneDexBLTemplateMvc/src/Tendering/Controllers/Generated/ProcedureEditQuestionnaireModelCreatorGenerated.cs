/*
 * Sets up the questionnaire section of a procedure edit page as an embedded data sheet manager
 * controller. LoadModel creates a child controller that shares the parent's controller context and
 * passes it the parent's stored questionnaire model key, if one exists. If the child still has no
 * model after that, LoadModel creates one in edit or view mode, registers it with the parent and
 * writes its key back onto the parent. On every call, LoadModel then copies a long list of parent
 * values onto the child model, taking amendment-specific sources when the perspective is an
 * amendment request. Last, it runs the child's binding and initialization hooks in a fixed order.
 */
using Microsoft.VisualBasic;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Builds the included child model for the ProcedureEditModel it holds, through the generic
    /// include model creator contract that pairs DataSheetManagerController with its
    /// DataSheetManagerModel.
    /// </summary>
    public class ProcedureEditQuestionnaireModelCreatorGenerated: IMVCIncludeModelCreator<DataSheetManagerController,DataSheetManagerModel,ProcedureEditModel>
    {
        
        /// <summary>
        /// Source of every value copied into the child model; LoadModel dereferences it and many of
        /// its wrapped members without null checks, so it must be set and populated before
        /// LoadModel runs.
        /// </summary>
        public ProcedureEditModel ParentModel { get; set; }
        
        /// <summary>
        /// Stores the parent model as given; nothing here checks it for null, so a null argument
        /// only fails later inside LoadModel.
        /// </summary>
        public ProcedureEditQuestionnaireModelCreatorGenerated(ProcedureEditModel parentModel)
        {
            ParentModel = parentModel;
        }
        /// <summary>
        /// Replaces includeElement.IncludedController with a fresh controller on each call. It
        /// requires includeElement.Controller and its ControllerContext to be present, because both
        /// are read before anything else.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController,DataSheetManagerModel,ProcedureEditModel> includeElement)
        {
                        
            // Marking the controller as included and handing it the parent's context and
            // controller lets it run inside the current request rather than as a separate one.
            includeElement.IncludedController = new DataSheetManagerController() { IsIncludedController = true, ControllerContext=includeElement.Controller.ControllerContext
                    ,ParentController=includeElement.Controller };
            
            // A stored key means a questionnaire model was created earlier, and LoadModel passes
            // that key to the child. Without a key, the child's ModelKey keeps its default and the
            // null-model branch below is expected to create one.
            if(ParentModel.QuestionnaireModelKey
                    .HasValue)
            {
                includeElement.IncludedController.ModelKey =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
                
            }
            
            // This branch runs only when the child has no model yet, such as on the first load
            // when the parent held no key. It creates the model once, and later calls reuse it
            // through the stored key.
            if (includeElement.IncludedController.Model == null)
            {
                
                // Both flags are set before Edit or View runs, so those actions execute under
                // them. Element initialization is instead done by the explicit calls at the end of
                // LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                // Edit mode requires three things: the perspective is not ViewProcedure,
                // QuestionnaireProperty is enabled, and QuestionnaireEditable is not explicitly
                // false. For example, an enabled property with QuestionnaireEditable null or
                // without a value gives Edit, while the same case with a value of false gives
                // View.
                if (  !ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure) &&
                        ParentModel.QuestionnaireProperty.IsEnabled && !(ParentModel.QuestionnaireEditable != null
                    && ParentModel.QuestionnaireEditable
                    .Value.HasValue && !ParentModel.QuestionnaireEditable
                    .Value.Value)
                    )
                {
                    includeElement.IncludedController.Edit();
                }
                else
                {
                    
                    includeElement.IncludedController.View();
                }
                
                // Registers the new child model with the parent model. This happens only in the
                // creation branch, so a model reused by key is not added again.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                
                // Prefixes the child's view elements with the include element's client id, which
                // keeps their names apart from the parent page's own elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value =includeElement.ClientId;
                
                // Writing the new key back onto the parent lets a later LoadModel call take the
                // key branch above instead of creating another model.
                ParentModel.QuestionnaireModelKey.Value =includeElement.IncludedController.Model.ModelKey.Value;
            }


            // Runs on every call, for both new and reused models, so the questionnaire's enabled
            // state always follows the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            
            // From here on, each assignment reads the wrapped Value of a parent member.
            // CurrentRequestData, CurrentRequest, CurrentAmendment and CurrentEAuctionRequest must
            // hold values wherever they are read, or the copy fails partway through.
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(
                        ParentModel.CurrentRequestData.Value
                    );
            
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(
                        ParentModel.CurrentRequestDivision.Value
                    );
            
            includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(
                        ParentModel.CurrentDivisionIdentifier.Value
                    );
            
            includeElement.IncludedController.Model.Divisions.SetAttributeValue(
                        ParentModel.RequestDivisions.Value
                    );
            
            // In an amendment request the child gets the amendment's lots; in every other
            // perspective it gets the procedure's current lots.
            if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                includeElement.IncludedController.Model.Lots.SetAttributeValue(
                            ParentModel.CurrentAmendmentLots.Value
                        );
            }
            else
            {
                includeElement.IncludedController.Model.Lots.SetAttributeValue(
                            ParentModel.CurrentLots.Value
                        );
            }
            
            includeElement.IncludedController.Model.LotsSelectedIdentifier.SetAttributeValue(
                        ParentModel.LotsSelectedIdentifier.Value
                    );
            
            includeElement.IncludedController.Model.LotsSelectedIdentifierEnabled.SetAttributeValue(
                        ParentModel.LotsSelectedIdentifierEnabled.Value
                    );
            
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(
                        ParentModel.LotsEnabled.Value
                    );
            
            // The data sheet selection comes from inside CurrentRequestData, which was already
            // assigned whole to CurrentSheet above.
            includeElement.IncludedController.Model.CurrentDataSheetSelection.SetAttributeValue(
                        ParentModel.CurrentRequestData.Value.DataSheetSelection.Value
                    );
            
            includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(
                        ParentModel.TimeUnits.Value
                    );
            
            includeElement.IncludedController.Model.FlatTreeSort.SetAttributeValue(
                        ParentModel.FlatTreeSort.Value
                    );
            
            includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(
                        ParentModel.DivisionInformations.Value
                    );
            
            includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(
                        ParentModel.UseDataSheetSummary.Value
                    );
            
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(
                        ParentModel.DataSheetType.Value
                    );
            
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(
                        ParentModel.CurrentCurrency.Value
                    );
            
            includeElement.IncludedController.Model.SummaryMode.SetAttributeValue(
                        ParentModel.SummaryMode.Value
                    );
            
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(
                        ParentModel.LotsEnabled.Value
                    );
            
            includeElement.IncludedController.Model.AmendmentUniqueIdentifier.SetAttributeValue(
                        ParentModel.AmendmentUniqueIdentifier.Value
                    );
            
            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(
                        ParentModel.QuestionsList.Value
                    );
            
            includeElement.IncludedController.Model.BusinessItemConfigurationName.SetAttributeValue(
                        ParentModel.BusinessItemConfigurationName.Value
                    );
            
            includeElement.IncludedController.Model.DataSheetQuestionsAvailabilityMode.SetAttributeValue(
                        ParentModel.DataSheetQuestionsAvailabilityMode.Value
                    );
            
            // The child's ProcedureProfileInstanceCode is taken from the request's PPI member.
            includeElement.IncludedController.Model.ProcedureProfileInstanceCode.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.PPI.Value
                    );
            // Follows the same perspective split as the lots, so in an amendment request the
            // profile document name comes from the amendment rather than the request.
            if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                includeElement.IncludedController.Model.ProfileDocUniqueName.SetAttributeValue(
                            ParentModel.CurrentAmendment.Value.ProfileDocUniqueName.Value
                        );
            }
            else
            {
                includeElement.IncludedController.Model.ProfileDocUniqueName.SetAttributeValue(
                            ParentModel.CurrentRequest.Value.ProfileDocUniqueName.Value
                        );
            }
            
            includeElement.IncludedController.Model.DataSheetManagerStepName.SetAttributeValue(
                        ParentModel.DataSheetManagerStepName.Value
                    );
            
            includeElement.IncludedController.Model.IsInStepManager.SetAttributeValue(
                        ParentModel.DataSheetIsInStepManager.Value
                    );
            
            // Gives the child the parent's own model key, tying the questionnaire model to this
            // procedure edit model.
            includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(
                        ParentModel.ModelKey.Value
                    );
            
            includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.IntermediumDecimalPlaces.Value
                    );
            
            includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.TotalsDecimalPlaces.Value
                    );
            
            // The child's document group identifier is the request's buyer dossier unique
            // identifier.
            includeElement.IncludedController.Model.DocumentGroupUniqueIdentifier.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value
                    );
            
            includeElement.IncludedController.Model.DocumentName.SetAttributeValue(
                        ParentModel.DocumentName.Value
                    );
            // The document type is chosen in three steps. An amendment request always gives the
            // amendment flat tree. Otherwise, a request of type AuctionProcedureDetails with
            // AuctionDetailsVisible explicitly true gives the auction configuration. Anything
            // else, including an auction request whose visibility flag is null, unset or false,
            // gives unlimited items.
            if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                includeElement.IncludedController.Model.DocumentType.SetAttributeValue(
                            AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.DataSheetDocumentAmendmentFlatTree
                        );
            }
            else
            {
                if (ParentModel.CurrentRequest.Value.RequestType.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.RequestTypeDataContract.AuctionProcedureDetails) &&
                        ParentModel.AuctionDetailsVisible != null && ParentModel.AuctionDetailsVisible.Value.HasValue
                        && ParentModel.AuctionDetailsVisible.Value.Value)
                {
                    includeElement.IncludedController.Model.DocumentType.SetAttributeValue(
                            AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.DataSheetDocumentAuctionConfiguration
                        );
                }
                else
                {
                    includeElement.IncludedController.Model.DocumentType.SetAttributeValue(
                            AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.DataSheetDocumentWithUnlimitedItems
                        );
                }
            }
            // Saving business items is turned off in every perspective, and the next assignment
            // does the same for business item line values.
            includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value
                    );
            
            includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value
                    );
            // Price list line values are saved only outside the ViewProcedure perspective. For
            // example, an amendment request sets true and ViewProcedure sets false.
            if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure))
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value
                        );
            }
            else
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value
                        );
            }
            
            // Sets the child's owner code to the procedure request UID, paired just below with the
            // fixed owner type "ProcedureRequest".
            includeElement.IncludedController.Model.CustomOwnerCodes.SetAttributeValue(
                        ParentModel.ProcedureRequestUID.Value
                    );
            
            includeElement.IncludedController.Model.CustomOwnerTypes.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ProcedureRequest").Value
                    );
            
            includeElement.IncludedController.Model.UseDataSheetManagerItemBox.SetAttributeValue(
                        ParentModel.UseDataSheetManagerItemBox.Value
                    );
            
            includeElement.IncludedController.Model.DataSheetManagerItemBoxModelKey.SetAttributeValue(
                        ParentModel.DataSheetManagerItemsBoxModelKey.Value
                    );
            
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(
                        ParentModel.CategorizationSystemUniqueName.Value
                    );
            
            includeElement.IncludedController.Model.DefaultPriceListScreenConfigurationName.SetAttributeValue(
                        ParentModel.DefaultPriceListScreenConfigurationName.Value
                    );
            
            includeElement.IncludedController.Model.ProcedureRequestUniqueIdentifier.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.UniqueIdentifier.Value
                    );
            
            includeElement.IncludedController.Model.ProcedureReplyUniqueIdentifier.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("").Value
                    );
            
            includeElement.IncludedController.Model.IsExportableToExcel.SetAttributeValue(
                        ParentModel.IsExportableToExcel.Value
                    );
            
            includeElement.IncludedController.Model.ProfileDocumentSate.SetAttributeValue(
                        ParentModel.ProfileDocumentSate.Value
                    );
            
            includeElement.IncludedController.Model.ProfileDocumentUniqueName.SetAttributeValue(
                        ParentModel.ProfileDocumentUniqueName.Value
                    );
            
            includeElement.IncludedController.Model.ProcedureProfileUniqueName.SetAttributeValue(
                        ParentModel.ProcedureProfileUniqueName.Value
                    );
            
            // The sheet owner id is the current request's Id, which goes with the request-based
            // owner code and type set earlier.
            includeElement.IncludedController.Model.SheetOwnerId.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.Id.Value
                    );
            
            includeElement.IncludedController.Model.CategoryRefDataCode.SetAttributeValue(
                        ParentModel.BuyerDossierMainCategoryTypeCode.Value
                    );
            
            // This reads from CurrentEAuctionRequest whatever the perspective or request type, so
            // that member must have a value even for requests that are not auctions.
            includeElement.IncludedController.Model.InitialValueDifferentPerBidder.SetAttributeValue(
                        ParentModel.CurrentEAuctionRequest.Value.InitialValueDifferentPerBidder.Value
                    );
            
            includeElement.IncludedController.Model.AllowAuction.SetAttributeValue(
                        ParentModel.CurrentRequest.Value.AllowAuction.Value
                    );
            
            includeElement.IncludedController.Model.ShowFlatTreeHeaderOptionForAuctions.SetAttributeValue(
                        ParentModel.ShowFlatTreeHeaderOptionForAuctions.Value
                    );
            
            // The area, controller and action names are passed to the child as fixed strings. This
            // one and the next two always give "Tendering", "ProcedureEdit" and
            // "UpdateRequestVersionNumber", whatever the parent's state.
            includeElement.IncludedController.Model.ParentAreaNameVersionNumber.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tendering").Value
                    );
            
            includeElement.IncludedController.Model.ParentControllerNameVersionNumber.SetAttributeValue(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ProcedureEdit").Value
                    );

            
            includeElement.IncludedController.Model.ParentControllerActionNameVersionNumber.SetAttributeValue(
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UpdateRequestVersionNumber").Value);
            // These hooks run only after every value has been copied, so binding and
            // initialization see the full parent state. Their order is kept: bind,
            // before-initialize, main form data sheet element initialization, then
            // after-initialize.
            includeElement.IncludedController.OnAfterModelBinds();
            
            includeElement.IncludedController.OnBeforeInitializeElements();
            
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty virtual method that takes the same include element as LoadModel; a derived creator
        /// can override it to supply a body.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ProcedureEditModel> includeElement)
        {
        }
    }
}

/*
 * Embeds a questionnaire data sheet editor as a child controller inside the procedure reply edit
 * page and keeps its model in step with the parent's reply data. LoadModel creates the child
 * controller, gives it the parent's controller context, and reuses a stored questionnaire model
 * key when the parent has one. Only when the child still has no model does it load one through
 * View or Edit, depending on the lock flag. It then registers that model with the parent and
 * writes its key back. On every call it copies parent values and fixed settings into the child
 * model, then runs the child's element hooks in a set order. ParentModel is the shared state that
 * is both read and written throughout.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Resources;
    
    
    /// <summary>
    /// This class is used to load the questionnaire data sheet include of the procedure reply edit model
    /// </summary>
    public class ProcedureReplyEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, ProcedureReplyEditModel>
    {
        
        /// <summary>
        /// The reply edit model that supplies every value copied into the included model. It also
        /// receives the included model as a child model and keeps that model's key in
        /// QuestionnaireModelKey.
        /// </summary>
        public ProcedureReplyEditModel ParentModel { get; set; }

        /// <summary>
        /// Only stores the parent model; nothing is loaded until LoadModel is called.
        /// </summary>
        public ProcedureReplyEditQuestionnaireModelCreatorGenerated(ProcedureReplyEditModel parentModel)
        {
            ParentModel = parentModel;
        }
        
        /// <summary>
        /// Works entirely through side effects on includeElement.IncludedController and ParentModel
        /// and returns nothing. The context and parent controller are attached before View or Edit
        /// can run, because those actions execute on the new controller. The stored key is assigned
        /// before the Model null test, so that test runs with the key in place.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, ProcedureReplyEditModel> includeElement)
        {
            // Create controller
            includeElement.IncludedController = new AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController();
            // Mark controller as an included controller
            includeElement.IncludedController.IsIncludedController = true;
            // Add Controller context to included controller
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            // Add reference to parent controller
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // If model key is present, assign it to the controller
            if (ParentModel.QuestionnaireModelKey.HasValue)
            {
                // On the first load QuestionnaireModelKey has no value, so the child starts
                // without a key. The block below then loads a model and stores that model's key
                // back into the parent field.
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
            }
            
            // Only this branch loads a model. When Model is already set, the load, child-model
            // registration, prefix and key write-back are all skipped, but the value copies after
            // the block still run.
            if (includeElement.IncludedController.Model == null)
            {
                // Avoid initialization of new model, as we have to initialize the copy.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                // Avoid inline element initialization, as we are manually initializing the inline element for this custom included controller.
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                // If locked, load model by calling action "view"
                if (ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true)
                {
                    // Reached only when QuestionnaireLocked has a value and that value is true. A
                    // false or missing flag takes the Edit branch instead.
                    includeElement.IncludedController.View();
                }
                else
                {
                    includeElement.IncludedController.Edit();
                }
                
                // Store controller's child models.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                
                
                // Set view elements prefix.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                
                // Store models key to parents field
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
                }
            // Copy IsEnabled to included model
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // At last, lets assign parents values to include's model
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentReply.Value.Data.Value);
            // This and the following copies run after any model load, so the child model is
            // refreshed from the parent on every LoadModel call, not only the first. Some pairs
            // differ in name, for example Divisions takes ReplyDivisions and Lots takes
            // CurrentLots.
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentReplyDivision.Value);
            includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.ReplyDivisions.Value);
            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(ParentModel.QuestionsList.Value);
            includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentLots.Value);
            includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value);
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value);
            includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentDivisionIdentifier.Value);
            includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value);
            includeElement.IncludedController.Model.PrintDivisionInformations.SetAttributeValue(ParentModel.PrintDivisionInformations.Value);
            includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value);
            includeElement.IncludedController.Model.SummaryMode.SetAttributeValue(ParentModel.SummaryMode.Value);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value);
            // The child's BusinessCardName is filled from the parent's SupplierBusinessCard, so
            // renaming either property must keep this pairing.
            includeElement.IncludedController.Model.BusinessCardName.SetAttributeValue(ParentModel.SupplierBusinessCard.Value);
            includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(ParentModel.LotsEnabled.Value);
            includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value);
            includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value);
            // Mirrors the same lock flag that chose between View and Edit above, so the child
            // model sees the state it was loaded under.
            includeElement.IncludedController.Model.QuestionnaireLocked.SetAttributeValue(ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value);
            includeElement.IncludedController.Model.CommentRenderSide.SetAttributeValue(ParentModel.CommentRenderSide.Value);
            includeElement.IncludedController.Model.DocumentName.SetAttributeValue(ParentModel.DocumentName.Value);
            // Unlike its neighbours, this is a fixed enum value rather than a parent value, so the
            // include always sets DocumentType to the DataSheet member.
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.DataSheet);
            includeElement.IncludedController.Model.RequestBuyerCompanyCode.SetAttributeValue(ParentModel.RequestBuyerCompanyCode.Value);
            includeElement.IncludedController.Model.DocumentGroupUniqueIdentifier.SetAttributeValue(ParentModel.DocumentGroupUniqueIdentifier.Value);
            // The three Save flags share one rule: all three become false in the ViewReply
            // perspective and true in every other perspective. For example, ViewReply sets
            // SaveBusinessItems, SaveBusinessItemLineValues and
            // SavePriceListBusinessItemLineValues to false.
            if (object.Equals(ParentModel.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply))
            {
                includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
            }
            else
            {
                includeElement.IncludedController.Model.SaveBusinessItems.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value);
            }
            // Repeats the ViewReply test separately for each flag, so a change to the rule must be
            // made in all three places.
            if (object.Equals(ParentModel.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply))
            {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
            }
            else
            {
                includeElement.IncludedController.Model.SaveBusinessItemLineValues.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value);
            }
            if (object.Equals(ParentModel.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply))
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
            }
            else
            {
                includeElement.IncludedController.Model.SavePriceListBusinessItemLineValues.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value);
            }
            includeElement.IncludedController.Model.AcceptAlternativeItems.SetAttributeValue(ParentModel.AcceptAlternativeItems.Value);
            includeElement.IncludedController.Model.AcceptExtraItems.SetAttributeValue(ParentModel.AcceptExtraItems.Value);
            // Points the child back at the parent's model key. This is the counterpart of
            // QuestionnaireModelKey, which holds the child's key inside the parent.
            includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value);
            // The "{0},{1}" format puts the procedure request identifier first and the current
            // reply identifier second. That order matches ProcedureRequest,ProcedureReply in
            // CustomOwnerTypes on the next statement.
            includeElement.IncludedController.Model.CustomOwnerCodes.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                        {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0},{1}"),
                            Values =
                            new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                                    new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ParentModel.ProcedureRequestUID, ParentModel.CurrentReply.Value.UniqueIdentifier })
                        }
                        .Value);
            // These two comma-separated owner types line up by position with the two values in
            // CustomOwnerCodes above. Reordering one list without the other breaks the pairing.
            includeElement.IncludedController.Model.CustomOwnerTypes.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ProcedureRequest,ProcedureReply").Value);
            includeElement.IncludedController.Model.ProcedureRequestUniqueIdentifier.SetAttributeValue(ParentModel.ProcedureRequestUID.Value);
            // Uses the same reply identifier as the second owner code, so both fields name the
            // same reply.
            includeElement.IncludedController.Model.ProcedureReplyUniqueIdentifier.SetAttributeValue(ParentModel.CurrentReply.Value.UniqueIdentifier.Value);
            includeElement.IncludedController.Model.IsExportableToExcel.SetAttributeValue(ParentModel.IsExportableToExcel.Value);
            // ProfileDocumentSate receives the current reply's State value.
            includeElement.IncludedController.Model.ProfileDocumentSate.SetAttributeValue(ParentModel.CurrentReply.Value.State.Value);
            includeElement.IncludedController.Model.ProcedureProfileUniqueName.SetAttributeValue(ParentModel.ProcedureProfileUniqueName.Value);
            includeElement.IncludedController.Model.CheckTimestampBalance.SetAttributeValue(ParentModel.CheckTimestampBalance.Value);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value);
            includeElement.IncludedController.Model.Market.SetAttributeValue(ParentModel.Market.Value);
            // These area, controller and action names are literal strings, not read from the
            // parent model. Renaming the parent area, controller or action means editing these
            // literals by hand.
            includeElement.IncludedController.Model.ParentAreaName.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tendering").Value);
            includeElement.IncludedController.Model.ParentControllerName.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ProcedureReplyEdit").Value);
            // This is the last value copied before the child's hooks run. Any new value to pass
            // down must be set above the hook calls, or the hooks will not see it.
            includeElement.IncludedController.Model.ParentControllerActionName.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OnImporQuestionAsync").Value);
            // Let controller override included model bindings.
            includeElement.IncludedController.OnAfterModelBinds();
            // Allow controller to initialize its own elements and do not initialize custom element.
            includeElement.IncludedController.OnBeforeInitializeElements();
            // As we do not want to initialize custom inline DataSheet element, we will initialize it 
            // if OnBeforeInitializeElements, so controller will know that the element already exists.
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            // Allow controller to handle its elements binding and rendering.
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        protected virtual void InitIncludeModel(MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, ProcedureReplyEditModel> includeElement)
        {
            return;
        }
    }
}

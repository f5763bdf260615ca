/*
 * Builds and refreshes the first-step (general information) dossier editor as an include inside
 * the buyer work area. LoadModel makes a new BuyerDossierEditFirstStepController on the host's
 * context and reuses the child model whose key the parent holds. It creates one only when the
 * controller exposes no model, by calling Edit with the unique identifier of the parent's current
 * dossier. On each load it copies the parent's enabled flag, dossier and step into the child and
 * then runs the child's bind and table-container element hooks in order. The subclass adds only a
 * constructor.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.ActionResults;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Tendering.Models;
using AlneDex.Mvc.Tendering.Models.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated : IMVCIncludeModelCreator<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// Supplies the current dossier and step and stores the child's key; it must be set before
        /// LoadModel, which dereferences it at once.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel ParentModel { get; set; }

        public BuyerWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
        {
            // A new controller is made on every call, and the stored key is what links it back to
            // the model from an earlier load.
            includeElement.IncludedController = new BuyerDossierEditFirstStepController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // With a saved key the controller is pointed at the existing model; without one, the
            // creation block below runs.
            if(ParentModel.BuyerDossierGeneralInformationModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierGeneralInformationModelKey.Value);
            }
            if(includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;

                // The parent's current dossier must be a BuyerDossierModelGenerated: a null value
                // makes the UniqueIdentifier access throw a NullReferenceException, and another
                // type makes the cast throw an InvalidCastException.
                includeElement.IncludedController.Edit(((BuyerDossierModelGenerated)ParentModel.CurrentDossier.Value).UniqueIdentifier.Value);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key on the parent makes the next load reuse this model instead of
                // calling Edit again.
                ParentModel.BuyerDossierGeneralInformationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;

            }

            // Copied on every load so a reused child follows the parent's current enabled state,
            // dossier and step.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value, true, false);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value, true, false);
             // The hooks run only after the copies above, in the order bind, before-init,
             // table-container element init, after-init.
             includeElement.IncludedController.OnAfterModelBinds();

	        includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeBuyerDossierFirstStepTableContainerElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// Empty hook, run once after Edit creates the model and before it is added to the parent;
        /// a subclass can override it to adjust the new model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
        {
        }
    }
    public class BuyerWorkAreaBuyerDossierGeneralInformationModelCreator : BuyerWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated
    {
        public BuyerWorkAreaBuyerDossierGeneralInformationModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel) : base(parentModel)
        {
        }
    }
}

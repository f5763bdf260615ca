/*
 * Builds the comparative evaluation grid shown inside the award edit page and keeps it tied to its
 * parent model. LoadModel creates a child ComparativeEvaluationGridController that shares the
 * parent controller's context. It reuses the child's model through a key stored on the
 * AwardEditModel, or else creates the model and saves its key there. It then copies the parent's
 * enabled state, identifier and evaluation method into the child and runs the child's bind and
 * element hooks.
 */
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class AwardEditComparativeEvaluationTreeModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationGridController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationGridModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Supplies the stored key, the identifier, the evaluation method and the enabled flag read
        /// by LoadModel, and receives the new child model.
        /// </summary>
        public AwardEditModel ParentModel { get; set; }

        public AwardEditComparativeEvaluationTreeModelCreatorGenerated(AwardEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationGridController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationGridModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
            // A new controller is made on every call, so only the model carries over between
            // calls, through the stored key.
            includeElement.IncludedController = new ComparativeEvaluationGridController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the parent's ControllerContext makes the child work on the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key is present once an earlier call has created the child model and written its
            // key back inside the block below.
            if (ParentModel.ComparativeEvaluationTreeModelKey.HasValue)
            { 
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ComparativeEvaluationTreeModelKey.Value);
            }
            // This block runs only when the child has no model after the key step. It builds the
            // model with View, adds it to the parent, prefixes its elements with the include's
            // client id and stores its key.
            if (includeElement.IncludedController.Model == null) 
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(ParentModel.ComparativeEvaluationUniqueIdentifier.Value, null, null);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ComparativeEvaluationTreeModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
        
            // These values are copied on every call, whether the model is new or reused, so the
            // child follows the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DocUniqueIdentifier.SetAttributeValue(ParentModel.ComparativeEvaluationUniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.EvaluationMethod.SetAttributeValue(ParentModel.EvaluationMethod.Value, true, false);
            // The bind hook runs after the parent's values are set, so it sees them.
            includeElement.IncludedController.OnAfterModelBinds();
        
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeEvaluationAreaElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        
        }


        /// <summary>
        /// Empty and virtual, it runs after View creates the model and before the parent gets it,
        /// so a derived creator can adjust the new model.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeEvaluationGridController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationGridModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        { }
    }

    
    /// <summary>
    /// Class used to create the "AwardEdit//ComparativeEvaluationTree" include
    /// </summary>
    public class AwardEditComparativeEvaluationTreeModelCreator: AwardEditComparativeEvaluationTreeModelCreatorGenerated
    {
        public AwardEditComparativeEvaluationTreeModelCreator(AwardEditModel parentModel) : base(parentModel)
        {
        }
    }
}

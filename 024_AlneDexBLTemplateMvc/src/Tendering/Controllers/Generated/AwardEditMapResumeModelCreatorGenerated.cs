/*
 * Builds the comparative analysis include shown inside the award edit page. LoadModel creates a
 * ComparativeAnalysisEditController that shares the parent controller's context. It reuses the
 * child's model through the key kept in MapResumeModelKey, or else creates the model with
 * ViewResume from the current award and saves its key. It then runs the bind hook and sets up the
 * content element between the before and after initialization hooks.
 */
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class AwardEditMapResumeModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Supplies the current award, the IsFromAwardView flag and the stored key, and receives
        /// the new child model.
        /// </summary>
        public AwardEditModel ParentModel { get; set; }

        public AwardEditMapResumeModelCreatorGenerated(AwardEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
            // A new controller is made on each call, so only the model carries over, through
            // MapResumeModelKey.
            includeElement.IncludedController = new ComparativeAnalysisEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key is set only after an earlier call has created the child model and written
            // its key back below.
            if (ParentModel.MapResumeModelKey.HasValue)
            { 
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.MapResumeModelKey.Value);
            }
            // This block runs only when the child still has no model. The new model is added to
            // the parent, gets the include's client id as its element prefix, and has its key
            // saved for the next call.
            if (includeElement.IncludedController.Model == null) 
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Both identifiers come from CurrentAward, and the flag comes from
                // IsFromAwardView. The wrapped false is passed as the last argument unchanged.
                includeElement.IncludedController.ViewResume(ParentModel.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier, ParentModel.IsFromAwardView.Value.Value, ParentModel.CurrentAward.Value.UniqueIdentifier, new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.MapResumeModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
        
            // Unlike the evaluation tree include, no parent values are copied into the child
            // model, so the bind hook follows the key handling directly.
            includeElement.IncludedController.OnAfterModelBinds();
        
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContentElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        
        }


        /// <summary>
        /// Empty and virtual, it runs between ViewResume and adding the model to the parent, so a
        /// derived creator can adjust the new model.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        { }
    }

    
    /// <summary>
    /// Class used to create the "AwardEdit//MapResume" include
    /// </summary>
    public class AwardEditMapResumeModelCreator: AwardEditMapResumeModelCreatorGenerated
    {
        public AwardEditMapResumeModelCreator(AwardEditModel parentModel) : base(parentModel)
        {
        }
    }
}

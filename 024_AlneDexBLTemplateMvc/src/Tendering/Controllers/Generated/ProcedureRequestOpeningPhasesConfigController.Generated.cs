using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>   Generated base controller for ProcedureRequestOpeningPhasesConfig </summary>
    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
    {
        /// <summary>   Gets a model subpart by involving a model path (like 'Model_Phases') </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            switch (modelAttributePath)
            {
                // Paths use the "Model_" prefix plus the property name; matching is exact and
                // case-sensitive.
                case "Model_CanAddOrRemovePhases": result = this.Model.CanAddOrRemovePhases; break;
                case "Model_Phases": result = this.Model.Phases; break;
            }
            
            // Unknown paths leave result null, so they return null; a value that is not an INode
            // also returns null.
            return result as INode;
        }

        protected ProcedureRequestOpeningPhasesConfigControllerGenerated()
        {
        }

        /// <summary>
        /// Gets a value specifying if the Num of Phases can be added or removed
        /// </summary>
        private bool? tel()
        {
            // All three must hold for true: the Phases node enabled, CanAddOrRemovePhases present,
            // and its inner value true. A missing outer value yields false, not null.
            return (this.Model.Phases.IsEnabled && this.Model.CanAddOrRemovePhases.HasValue && this.Model.CanAddOrRemovePhases.Value.Value);
        }

        private static bool tem()
        {
            return false;
        }
    }
}

/*
 * Validation rule for the catalog management screen model: OnValidate starts from true and runs no
 * checks, so it reports every model it receives as valid.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
    [Serializable]
    public abstract class ProcedureProfileCatalogManagementModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogManagementModel> {
        protected override bool OnValidate(ProcedureProfileCatalogManagementModel node) {
            bool result = true;
            
            return result;
        }
    }
}

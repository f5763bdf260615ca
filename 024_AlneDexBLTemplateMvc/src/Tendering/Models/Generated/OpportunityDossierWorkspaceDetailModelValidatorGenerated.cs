/*
 * Supplies the abstract validator base for OpportunityDossierWorkspaceDetailModel nodes, whose
 * OnValidate override reports every node as valid because it performs no checks.
 */
using System;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generated OpportunityDossierWorkspaceDetailModelValidator
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierWorkspaceDetailModelValidatorGenerated : NodeValidator<OpportunityDossierWorkspaceDetailModel>
    {

    
        /// <summary>
        /// Validates the OpportunityDossierWorkspaceDetailModel node
        /// </summary>
        /// <param name="node">to validate</param>
        protected override bool OnValidate(OpportunityDossierWorkspaceDetailModel node)
        {
            // The flag starts true and nothing changes it, so any node passes, and since node is
            // never dereferenced a null argument also returns true.
            bool result = true;

            return result;
        }
        
    }
}

using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validates the OpportunityDossierWorkspaceDetailModel node
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceDetailModelValidator : OpportunityDossierWorkspaceDetailModelValidatorGenerated
    {

        /// <summary>
        /// Initializes a new OpportunityDossierWorkspaceDetailModelValidator
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelValidator()
            : base()
        {
        
        }
    }
}

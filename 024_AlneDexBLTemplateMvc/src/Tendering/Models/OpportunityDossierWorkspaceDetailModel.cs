using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents OpportunityDossierWorkspaceDetailModel
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceDetailModel
        : OpportunityDossierWorkspaceDetailModelGenerated
    {
        /// <summary>
        /// Initializes OpportunityDossierWorkspaceDetailModel
        /// </summary>
        /// <param name="initAction">Initial action</param>
        /// <param name="initPerspective">Initial perspective</param>
        public OpportunityDossierWorkspaceDetailModel(Nullable<OpportunityDossierWorkspaceDetailInitActionEnum> initAction, Nullable<OpportunityDossierWorkspaceDetailPerspectiveEnum> initPerspective) :
            base(initAction, initPerspective)
        {
        }
        
    }
}

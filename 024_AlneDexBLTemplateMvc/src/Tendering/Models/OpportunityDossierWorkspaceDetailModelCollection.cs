using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents collection of OpportunityDossierWorkspaceDetailModel
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceDetailModelCollection : OpportunityDossierWorkspaceDetailModelCollectionGenerated
    {

        /// <summary>
        /// Initializes a new OpportunityDossierWorkspaceDetailModelCollection
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelCollection()
            : base()
        {
        
        }
    }
}

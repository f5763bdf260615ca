using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents OpportunityDossierWorkspaceDetailModelValueNode
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceDetailModelValueNode : OpportunityDossierWorkspaceDetailModelValueNodeGenerated
    {

        /// <summary>
        /// Initializes a new OpportunityDossierWorkspaceDetailModelValueNode
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelValueNode()
        {
        
        }

        /// <summary>
        /// Initializes a new OpportunityDossierWorkspaceDetailModelValueNode
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelValueNode(OpportunityDossierWorkspaceDetailModel value) : base(value)
        {
        }
    }
}

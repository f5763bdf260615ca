using System;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents OpportunityDossierWorkspaceDetailModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceDetailModelValueNodeCollectionValueNode : OpportunityDossierWorkspaceDetailModelValueNodeCollectionValueNodeGenerated
    {

        /// <summary>
        /// Initializes a new OpportunityDossierWorkspaceDetailModelValueNodeCollectionValueNode
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelValueNodeCollectionValueNode()
        {
        
        }
    }
}

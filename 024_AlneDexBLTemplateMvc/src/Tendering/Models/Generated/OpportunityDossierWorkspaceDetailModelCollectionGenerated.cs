using System;
using System.Web;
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
    /// Generated OpportunityDossierWorkspaceDetailModelCollection
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierWorkspaceDetailModelCollectionGenerated : NodeBase<OpportunityDossierWorkspaceDetailModel>
    {
    }
}

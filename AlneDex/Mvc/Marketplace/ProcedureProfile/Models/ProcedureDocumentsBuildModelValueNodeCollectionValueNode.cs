// Stand-in for the product's own code: a node of the model tree holding a list of ProcedureDocumentsBuildModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureDocumentsBuildModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ProcedureDocumentsBuildModelValueNode, ProcedureDocumentsBuildModel>
    {
    }
}

// Stand-in for the product's own code: a node of the model tree holding a procedure document (IProcedureDocumentModel: a request, an
// award, a reply ...), as part 024's identifiers summary widget holds the document of the screen that includes it.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class IProcedureDocumentModelValueNode : ValueNodeBase<IProcedureDocumentModel>
    {
        public IProcedureDocumentModelValueNode(IProcedureDocumentModel value)
            : base(value)
        {
        }
    }
}

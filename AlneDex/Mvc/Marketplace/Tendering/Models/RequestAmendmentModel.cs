// Stand-in for the product's own code: an amendment of a request, as part 024's opening phases configuration model holds it (the
// amendment in course) and the evaluation configuration edit works on (a procedure document of the engine).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentModel : MVCModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public RequestAmendmentModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
        }

        public Int64ValueNode Id { get; set; }

        // The identifiers the amendment is known by: its own and its procedure's (PPI).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }
    }
}

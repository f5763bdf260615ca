// Stand-in for the product's own code: the marketplace procedure assessment, as the procedure assessment edit's model (part 024) holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureAssessmentModel : MVCEntityModelBase
    {
        public ProcedureAssessmentModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(AssessmentPhases = new AssessmentPhaseModelValueNodeCollectionValueNode());
        }

        // Its identifier (the reply assessment edit links an assessment to it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The phases a reply is assessed on, each with its choices.
        public AssessmentPhaseModelValueNodeCollectionValueNode AssessmentPhases { get; set; }
    }
}

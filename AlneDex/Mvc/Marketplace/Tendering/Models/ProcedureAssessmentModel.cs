// Stand-in for the product's own code: the marketplace procedure assessment (the assessment document of a request's replies), as the
// procedure assessment edit's model (part 024) holds it, with the members its screens read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureAssessmentModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public ProcedureAssessmentModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            BaseState = new ProcedureAssessmentStateValueNode();
            AddChildNode(BaseState);
            AddChildNode(AssessmentPhases = new AssessmentPhaseModelValueNodeCollectionValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The request whose replies are assessed.
        public StringValueNode RequestUniqueIdentifier { get; set; }

        public ProcedureAssessmentStateValueNode BaseState { get; set; }

        // The phases a reply is assessed on, each with its choices.
        public AssessmentPhaseModelValueNodeCollectionValueNode AssessmentPhases { get; set; }
    }
}

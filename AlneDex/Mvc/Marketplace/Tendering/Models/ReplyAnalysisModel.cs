// Stand-in for the product's own code: the marketplace reply analysis (a reply's analysis in the assessment), as the procedure
// assessment edit's model (part 024) holds it, with the members its screens read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAnalysisModel : MVCEntityModelBase
    {
        public ReplyAnalysisModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            State = new StringValueNode();
            AddChildNode(State);
            BaseState = new ReplyAnalysisStateValueNode();
            AddChildNode(BaseState);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The document of the procedure profile it is an instance of.
        public StringValueNode ProfileDocUniqueName { get; set; }

        // Its state, as the procedure profile names it.
        public StringValueNode State { get; set; }

        public ReplyAnalysisStateValueNode BaseState { get; set; }
    }
}

// Stand-in for the product's own code: the marketplace data sheet division information, as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DataSheetDivisionInformationModel : MVCEntityModelBase
    {
        public DataSheetDivisionInformationModel()
        {
            AddChildNode(Identifier = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
        }

        // The division's identifier (what an evaluation item restricted to it holds) and the label shown for it.
        public StringValueNode Identifier { get; set; }

        public StringValueNode Label { get; set; }
    }
}

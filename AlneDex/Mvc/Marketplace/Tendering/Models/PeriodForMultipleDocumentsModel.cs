// Stand-in for the product's own code: one period row of a document template in part 024's attestation period dialog for several documents.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PeriodForMultipleDocumentsModel : MVCModelBase
    {
        public PeriodForMultipleDocumentsModel()
        {
            AddChildNode(Year = new StringValueNode());
        }

        public StringValueNode Year { get; set; }
    }
}

// Stand-in for the product's own code: a relation between the contract documents of a procedure profile's step (a key, as "ADTDR" for
// the administrative document templates delivered together, and the related documents, each by its key), as part 024's request
// attestation documents read the step's relations.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataContractDocumentRelationModel : MVCModelBase
    {
        public StepMetaDataContractDocumentRelationModel()
        {
            AddChildNode(Key = new StringValueNode());
            AddChildNode(Values = new KeyValuePairModelValueNodeCollectionValueNode());
        }

        public StringValueNode Key { get; set; }

        public KeyValuePairModelValueNodeCollectionValueNode Values { get; set; }
    }
}

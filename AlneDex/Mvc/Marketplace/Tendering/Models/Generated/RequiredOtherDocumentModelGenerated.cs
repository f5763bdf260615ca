// Stand-in for the product's own code: the generated base of the marketplace required other document (part 024's request attestation
// documents read the document's description on it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class RequiredOtherDocumentModelGenerated : MVCModelBase
    {
        // The document's description (another document of the request may not have the same).
        public StringValueNode Description { get; set; }
    }
}

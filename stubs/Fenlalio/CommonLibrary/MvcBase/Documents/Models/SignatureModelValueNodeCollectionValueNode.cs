// Stand-in for the maker's framework: a node of the model tree holding a list of SignatureModel nodes (the signatures of a document).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SignatureModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<SignatureModelValueNode, SignatureModel>
    {
    }
}

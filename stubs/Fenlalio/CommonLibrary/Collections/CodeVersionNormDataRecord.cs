// Stand-in for the maker's framework: a list of reference data identities (code, version and norm) on the wire.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CodeVersionNormDataRecord : CustomList<CodeVersionNorm>
    {
    }
}

// Stand-in for the maker's framework: a signature of a stored document, by the user who signed it.
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    using System;

    [Serializable]
    public class Signature : BaseEntity
    {
        /// <summary>The code of the user who signed.</summary>
        public string SignedBy { get; set; }
    }
}

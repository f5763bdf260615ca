// Stand-in for the maker's framework: who made and changed an entity and when (its audit fields), those the parts read.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;

    [Serializable]
    public class BaseEntityAuditFields
    {
        /// <summary>The code of the user who made the entity.</summary>
        public string CreateAuthor { get; set; }
    }
}

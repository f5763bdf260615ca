// Stand-in for the maker's framework: who made and changed an entity and when (its audit fields); the screens' models
// give a new entity an empty one. No caller reads one of its fields yet.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;

    [Serializable]
    public class BaseEntityAuditFields
    {
    }
}

// Stand-in for the maker's framework: an entity kept in the cache for the session that put it there.
namespace Fenlalio.CommonLibrary
{
    using System;

    [Serializable]
    public class TemporaryEntityCachingObject<T>
    {
        public TemporaryEntityCachingObject(T entity, string sessionIdentifier)
        {
            Entity = entity;
            SessionIdentifier = sessionIdentifier;
        }

        public T Entity { get; }

        public string SessionIdentifier { get; }
    }
}

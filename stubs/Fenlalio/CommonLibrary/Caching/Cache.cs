// Stand-in for the maker's framework: a keyed in-memory cache whose values the derived cache builds.
namespace Fenlalio.CommonLibrary.Caching
{
    using System.Collections.Generic;

    public abstract class Cache<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();
        private readonly object sync = new object();

        // Each cache is known to the invalidation of its kind (CacheInvalidationManager).
        protected Cache()
        {
            CacheInvalidationManager.Register(this);
        }

        /// <summary>The value cached under the key; a missing one is built by AddInternal and kept.</summary>
        public virtual TValue Get(TKey key)
        {
            lock (this.sync)
            {
                TValue value;
                if (!this.items.TryGetValue(key, out value))
                {
                    value = this.AddInternal(key);
                    this.items[key] = value;
                }
                return value;
            }
        }

        /// <summary>Keeps the value under the key (replacing the one there).</summary>
        public void Add(TKey key, TValue value)
        {
            lock (this.sync)
            {
                this.items[key] = value;
            }
        }

        /// <summary>Builds the value of a key that the cache does not hold yet.</summary>
        protected abstract TValue AddInternal(TKey key);

        /// <summary>Fills the cache with its default values.</summary>
        public abstract void WarmUp();

        /// <summary>Empties the cache.</summary>
        public virtual void ClearCache()
        {
            lock (this.sync)
            {
                this.items.Clear();
            }
        }
    }
}

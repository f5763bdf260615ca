using System; 

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Node type for AdInstanceDisplayModel items; it adds no members.
    /// </summary>
    [Serializable]
    public class AdInstanceDisplayModelCollection : Generated.AdInstanceDisplayModelCollectionGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModelCollection"/> class.
        /// </summary>
        public AdInstanceDisplayModelCollection() { }
        #endregion
    }
}

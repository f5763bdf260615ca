using System; 

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Node type for AdInstanceEditModel items; it adds no members.
    /// </summary>
    [Serializable]
    public class AdInstanceEditModelCollection : Generated.AdInstanceEditModelCollectionGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModelCollection"/> class.
        /// </summary>
        public AdInstanceEditModelCollection() { }
        #endregion
    }
}

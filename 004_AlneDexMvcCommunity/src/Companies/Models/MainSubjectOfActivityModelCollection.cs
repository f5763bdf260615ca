using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Type representing a collection of MainSubjectOfActivityModel .
    /// </summary>
    [Serializable]
    public class MainSubjectOfActivityModelCollection : MainSubjectOfActivityModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs the collection
        /// </summary>
        public MainSubjectOfActivityModelCollection()
        {
        }
        #endregion
    }
}

using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.CommonData.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a node containing the MainSubjectOfActivityModel.
    /// </summary>
    [Serializable]
    public class MainSubjectOfActivityModel : MainSubjectOfActivityModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainSubjectOfActivityModel"/> class.
        /// </summary>
        public MainSubjectOfActivityModel()
        {
        }

        #endregion
    }
}

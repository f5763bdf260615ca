using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
	/// Represents a collection of [CompanyGroupDetailModel] items.
    /// </summary>
    [Serializable]
    public abstract class CompanyGroupDetailModelCollectionGenerated : NodeBase<CompanyGroupDetailModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelCollectionGenerated" />
        /// class.
        /// </summary>
        protected CompanyGroupDetailModelCollectionGenerated()
        {
        }
        #endregion

    }
}

using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
	/// Represents a value node collection of [CompanyGroupDetailModelValueNode] items.
    /// </summary>
    [Serializable]
    public abstract class CompanyGroupDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyGroupDetailModelValueNode, CompanyGroupDetailModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelValueNodeCollectionValueNodeGenerated" />
        /// class.
        /// </summary>
        protected CompanyGroupDetailModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion

    }
}

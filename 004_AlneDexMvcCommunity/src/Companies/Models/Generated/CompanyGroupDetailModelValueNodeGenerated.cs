using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
	/// Value node for <see cref="CompanyGroupDetailModel" />.
	/// </summary>
    [Serializable]
    public abstract class CompanyGroupDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyGroupDetailModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelValueNodeGenerated" />
        /// class.
        /// </summary>
        public CompanyGroupDetailModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelValueNodeGenerated" />
        /// class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CompanyGroupDetailModelValueNodeGenerated(CompanyGroupDetailModel value)
            : base(value)
        {
        }
        #endregion

    }
}

using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// Value node for <see cref="CompanyGroupDetailModel" />.
	/// </summary>
    [Serializable]
    public class CompanyGroupDetailModelValueNode : Generated.CompanyGroupDetailModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelValueNode" />
        /// class.
        /// </summary>
        public CompanyGroupDetailModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyGroupDetailModelValueNode" />
        /// class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CompanyGroupDetailModelValueNode(CompanyGroupDetailModel value)
            : base(value)
        {
        }
        #endregion
    }
}

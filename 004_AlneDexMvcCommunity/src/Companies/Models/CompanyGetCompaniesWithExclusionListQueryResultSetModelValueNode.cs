using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode : Generated.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode">CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode">CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode(CompanyGetCompaniesWithExclusionListQueryResultSetModel value) : base(value)
        {
        }

        #endregion // Constructors
    }
}

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModel>
    {
       #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated">CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated () : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated">CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeGenerated (global::AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModel value) : base(value)
        {
        }

        #endregion // Constructors
    }
}

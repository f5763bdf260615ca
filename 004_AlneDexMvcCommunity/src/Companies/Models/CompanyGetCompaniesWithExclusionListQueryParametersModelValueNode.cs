using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode : Generated.CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode">CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode</see>
        /// </summary>
        public CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode">CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode(CompanyGetCompaniesWithExclusionListQueryParametersModel value) : base(value)
        {
        }
    
         
         #endregion // Constructors
    }
}

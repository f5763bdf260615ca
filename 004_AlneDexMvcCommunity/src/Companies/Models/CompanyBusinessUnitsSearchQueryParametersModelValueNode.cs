using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyBusinessUnitsSearchQueryParametersModel" /> node value type.
    /// This class is regenerated when the CPTG is run. Do no make any any changes in this file. If additional logic needs to be developed,
    /// extend the appropriate partia class instead.
    /// </summary>
    [Serializable]
    public partial class CompanyBusinessUnitsSearchQueryParametersModelValueNode : CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNode"/> class.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CompanyBusinessUnitsSearchQueryParametersModelValueNode(CompanyBusinessUnitsSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}

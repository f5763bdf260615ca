using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Generated abstract class for the <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNode" /> class.
    /// </summary>    
    [Serializable] 
    public abstract partial class CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyBusinessUnitsSearchQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated () : base() {}
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value to initialize the current instance with.</param>
        public CompanyBusinessUnitsSearchQueryParametersModelValueNodeGenerated (CompanyBusinessUnitsSearchQueryParametersModel value) : base(value) {}
    }
}

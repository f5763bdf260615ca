using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Generated abstract class for the <see cref="CompanyAttributeModelValueNode" /> class.
    /// </summary>    
    [Serializable] 
    public abstract partial class CompanyAttributeModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyAttributeModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelValueNodeGenerated"/> class.
        /// </summary>
        public CompanyAttributeModelValueNodeGenerated () : base() {}
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value to initialize the current instance with.</param>
        public CompanyAttributeModelValueNodeGenerated (CompanyAttributeModel value) : base(value) {}
    }
}

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Represents a value node of <see cref="CompanyRegistryConfigModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyRegistryConfigModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistryConfigModelValueNode"/> class.
        /// </summary>
        public CompanyRegistryConfigModelValueNodeGenerated() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistryConfigModelValueNode"/> class and sets the specified model as value.
        /// </summary>
        /// <param name="value">The value to set.</param>
        public CompanyRegistryConfigModelValueNodeGenerated(CompanyRegistryConfigModel value) : base(value)
        {
        }
    }
}

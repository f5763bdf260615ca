using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyAttributeModel" /> node value type.
    /// This class is regenerated when the CPTG is run. Do no make any any changes in this file. If additional logic needs to be developed,
    /// extend the appropriate partia class instead.
    /// </summary>
    [Serializable]
    public partial class CompanyAttributeModelValueNode : CompanyAttributeModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelValueNode"/> class.
        /// </summary>
        public CompanyAttributeModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CompanyAttributeModelValueNode(CompanyAttributeModel value)
            : base(value)
        {
        }
    }
}

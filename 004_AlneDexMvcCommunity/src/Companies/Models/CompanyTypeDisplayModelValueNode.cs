using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeDisplay model value node class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeDisplayModelValueNode : CompanyTypeDisplayModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor used for spawning a new model.
        /// </summary>
        public CompanyTypeDisplayModelValueNode() 
        {}

        /// <summary>
        /// Same as type constructor, but also performs assignment.
        /// </summary>
        /// <param name="value">Initial value to assign.</param>
        public CompanyTypeDisplayModelValueNode(CompanyTypeDisplayModel value)
            : base(value)
        {}
        #endregion
    }

}

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeCountry model value node class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeCountryModelValueNode : CompanyTypeCountryModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor used for spawning a new model.
        /// </summary>
        public CompanyTypeCountryModelValueNode() 
        {}

        /// <summary>
        /// Same as type constructor, but also performs assignment.
        /// </summary>
        /// <param name="value">Initial value to assign.</param>
        public CompanyTypeCountryModelValueNode(CompanyTypeCountryModel value)
            : base(value)
        {}
        #endregion
    }

}

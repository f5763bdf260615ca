using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeCountry model collection class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeCountryModelCollection : CompanyTypeCountryModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Main constructor.
        /// </summary>
        public CompanyTypeCountryModelCollection() : base()
        {}
        #endregion
    }

}

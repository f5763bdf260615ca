using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeCountry model collection generated class.
    /// This class is a starting point for <code>CompanyTypeCountryModelCollection</code>. Once CompanyTypeCountryModelCollection is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeCountryModelCollectionGenerated : NodeBase<CompanyTypeCountryModel>
    {
        /// <summary>
        /// Protected, so only derived collection classes can create instances of this abstract
        /// base.
        /// </summary>
        protected CompanyTypeCountryModelCollectionGenerated() : base()
        { }
        #region Pluggable methods

//Plugins: BEGIN:Collection
//Plugins: END:Collection
        #endregion
    }

}

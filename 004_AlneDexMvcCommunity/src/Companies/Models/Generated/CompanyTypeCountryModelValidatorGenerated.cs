using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeCountry model validator generated class.
    /// This class is a starting point for <code>CompanyTypeCountryModelValidator</code>. Once CompanyTypeCountryModelValidator is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeCountryModelValidatorGenerated : NodeValidator<CompanyTypeCountryModel>
    {

        // <summary>
        // Performes CompanyTypeCountryModel validation
        // </summary>
        // <param name="node">The node to validate.</param>
        // <returns>True, if validation passed, false if... well else.</returns>
        protected override bool OnValidate(CompanyTypeCountryModel node) 
        {
            // Validation passes unless code inside the plugin markers below sets this to false.
            // With no plugin code, every CompanyTypeCountryModel validates as true, and no rule is
            // enforced here.
            var toReturn = true;
//Plugins: BEGIN:Validator
//Plugins: END:Validator
            return toReturn;
        }

    }

}

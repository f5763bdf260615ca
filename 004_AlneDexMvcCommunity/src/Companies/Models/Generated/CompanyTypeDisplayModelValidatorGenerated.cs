using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeDisplay model validator generated class.
    /// This class is a starting point for <code>CompanyTypeDisplayModelValidator</code>. Once CompanyTypeDisplayModelValidator is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeDisplayModelValidatorGenerated : NodeValidator<CompanyTypeDisplayModel>
    {

        // <summary>
        // Performes CompanyTypeDisplayModel validation
        // </summary>
        // <param name="node">The node to validate.</param>
        // <returns>True, if validation passed, false if... well else.</returns>
        protected override bool OnValidate(CompanyTypeDisplayModel node) 
        {
            // Validation passes unless code inside the plugin markers below sets this to false.
            // With no plugin code, every CompanyTypeDisplayModel validates as true, and no rule is
            // enforced here.
            var toReturn = true;
//Plugins: BEGIN:Validator
//Plugins: END:Validator
            return toReturn;
        }

    }

}

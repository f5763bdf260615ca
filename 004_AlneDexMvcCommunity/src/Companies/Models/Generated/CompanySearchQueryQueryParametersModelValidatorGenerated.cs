/*
 * Abstract validator base for the query parameters model, derived from NodeValidator; its
 * OnValidate accepts any node.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    
    /// <summary>
    /// Validator for CompanySearchQueryQueryParametersModel
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchQueryQueryParametersModelValidatorGenerated    : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanySearchQueryQueryParametersModel>
    {
        #region Validate
        ///<inheritdoc />
        protected override bool OnValidate(CompanySearchQueryQueryParametersModel node)
        {
            // isValid is never set false, so every parameter set passes this override.
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}

#pragma warning restore 1591

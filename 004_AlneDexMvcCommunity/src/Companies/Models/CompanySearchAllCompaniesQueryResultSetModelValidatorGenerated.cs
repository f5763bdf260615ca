/*
 * Pairs a concrete validator for the result-set model with an abstract base derived from
 * NodeValidator. The base's OnValidate override is the only check it adds, and it accepts every
 * node.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable()]
    public partial class CompanySearchAllCompaniesQueryResultSetModelValidator : Generated.CompanySearchAllCompaniesQueryResultSetModelValidatorGenerated
    {
    }
}

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    
    /// <summary>
    /// Validator for CompanySearchAllCompaniesQueryResultSetModel
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchAllCompaniesQueryResultSetModelValidatorGenerated    : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanySearchAllCompaniesQueryResultSetModel>
    {
        #region Validate
        ///<inheritdoc />
        protected override bool OnValidate(CompanySearchAllCompaniesQueryResultSetModel node)
        {
            // isValid starts true and nothing changes it, so the node is reported valid whatever
            // its field values hold.
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}

#pragma warning restore 1591

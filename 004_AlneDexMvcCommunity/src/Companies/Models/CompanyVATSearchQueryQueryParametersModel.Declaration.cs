/*
 * Declares empty, serializable concrete classes for the company VAT search query parameters: the
 * partial parameters model, a value-node collection over it, and its validator. Each takes all of
 * its behaviour from an abstract base in the Generated namespace.
 */
using System;

using System.Xml.XPath;

#region custom usings PUT CUSTOM USINGS HERE

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
    public partial class CompanyVATSearchQueryQueryParametersModel : Generated.CompanyVATSearchQueryQueryParametersModelGenerated
    {
    }

    #region Collections
	

	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryParametersModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}

/*
 * Concrete validator for the VAT-existence result set model, relying entirely on its generated
 * base validator.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ValidateCompanyVATExistenceQueryResultSetModelValidator : Generated.ValidateCompanyVATExistenceQueryResultSetModelValidatorGenerated
	{
		public ValidateCompanyVATExistenceQueryResultSetModelValidator() : base()
		{
		}
	}
}

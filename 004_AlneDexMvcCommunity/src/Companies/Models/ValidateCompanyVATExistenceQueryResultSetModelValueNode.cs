/*
 * Concrete value node for one VAT-existence result set model. Both constructors forward to the
 * generated base, and the second one passes in an initial model.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ValidateCompanyVATExistenceQueryResultSetModelValueNode : Generated.ValidateCompanyVATExistenceQueryResultSetModelValueNodeGenerated
	{
		public ValidateCompanyVATExistenceQueryResultSetModelValueNode() : base()
		{
		}

		public ValidateCompanyVATExistenceQueryResultSetModelValueNode(ValidateCompanyVATExistenceQueryResultSetModel value) : base(value)
		{
		}
	}
}

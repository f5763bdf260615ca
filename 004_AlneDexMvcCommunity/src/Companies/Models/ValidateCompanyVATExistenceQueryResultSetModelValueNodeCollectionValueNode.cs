/*
 * Concrete collection node of VAT-existence result set value nodes, with only a default
 * constructor that forwards to the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ValidateCompanyVATExistenceQueryResultSetModelValueNodeCollectionValueNode : Generated.ValidateCompanyVATExistenceQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public ValidateCompanyVATExistenceQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}

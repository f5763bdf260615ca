/*
 * Generated base that pairs a collection node with VAT-existence result set value nodes and their
 * model type; it declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class ValidateCompanyVATExistenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ValidateCompanyVATExistenceQueryResultSetModelValueNode, ValidateCompanyVATExistenceQueryResultSetModel>
	{
	}
}

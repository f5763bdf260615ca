/*
 * Concrete validator for the cancellation result model, inheriting an OnValidate that accepts
 * every node.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[System.Serializable]
	public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValidator:GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetModelValidatorGenerated
	{
	}
}

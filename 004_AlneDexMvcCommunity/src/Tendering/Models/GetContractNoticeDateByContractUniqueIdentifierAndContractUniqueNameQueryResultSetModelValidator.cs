/*
 * Concrete validator for the contract notice date result model, whose inherited OnValidate returns
 * true for every node.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[System.Serializable]
	public class GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValidator:GetContractNoticeDateByContractUniqueIdentifierAndContractUniqueNameQueryResultSetModelValidatorGenerated
	{
	}
}

/*
 * Serializable update contract for a whole categorization, with its item lists, metamodel name and
 * version number all inherited from the generated base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System;
	using System.Runtime.Serialization;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;


	[Serializable]
	[DataContract(Name=@"CategorizationUpdate", Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationUpdateDataContract : CategorizationUpdateDataContractGenerated
	{
	}

}

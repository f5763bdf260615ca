/*
 * Serializable data contract that gives a flat view of a categorization item: id, identifier,
 * reference-data codes, type, main flag and label, with no child lists.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System;
	using System.Runtime.Serialization;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;


	[Serializable]
	[DataContract(Name=@"CategorizationItemSimpleView", Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationItemSimpleViewDataContract : CategorizationItemSimpleViewDataContractGenerated
	{
	}

}

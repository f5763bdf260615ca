/*
 * An abstract base for the query-parameters model collection, typed as a NodeBase over the model,
 * that declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchAllCompaniesQueryParametersModelCollectionGenerated : NodeBase<Models.CompanySearchAllCompaniesQueryParametersModel>
	{
	}
}

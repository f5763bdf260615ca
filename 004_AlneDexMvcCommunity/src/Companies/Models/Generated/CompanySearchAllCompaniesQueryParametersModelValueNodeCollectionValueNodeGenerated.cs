/*
 * An abstract, serializable base for a collection node whose items are query-parameters model
 * value nodes. Item handling comes from MVCModelValueNodeCollectionBase over the node and model
 * types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class CompanySearchAllCompaniesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanySearchAllCompaniesQueryParametersModelValueNode, Models.CompanySearchAllCompaniesQueryParametersModel>
	{
            /// <summary>
            /// The constructor is protected and empty, so instances come only through subclasses
            /// such as the concrete collection value node.
            /// </summary>
            protected CompanySearchAllCompaniesQueryParametersModelValueNodeCollectionValueNodeGenerated()
            {
            }
    }
}

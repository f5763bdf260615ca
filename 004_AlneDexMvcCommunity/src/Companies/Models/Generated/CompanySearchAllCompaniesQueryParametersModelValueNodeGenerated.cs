/*
 * An abstract, serializable base for a value node that holds one search query-parameters model,
 * built on MVCModelValueNodeBase. The concrete value node subclass forwards to its two
 * constructors.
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
	public abstract class CompanySearchAllCompaniesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<Models.CompanySearchAllCompaniesQueryParametersModel>
	{
            /// <summary>
            /// Creates the node without a model, as needed where a parameterless constructor is
            /// required.
            /// </summary>
            public CompanySearchAllCompaniesQueryParametersModelValueNodeGenerated() { }
            /// <summary>
            /// Passes the given model to the base class, which stores it as the node's value.
            /// </summary>
            public CompanySearchAllCompaniesQueryParametersModelValueNodeGenerated(Models.CompanySearchAllCompaniesQueryParametersModel value)
                : base(value)
            {
            }
    }
}

/*
 * Concrete query-parameter model for the company VAT search, plus its value-node wrapper; both
 * only pass construction through to their CompanyVATSearchQueryQueryParametersModelGenerated
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
	public partial class CompanyVATSearchQueryQueryParametersModel : CompanyVATSearchQueryQueryParametersModelGenerated
	{
            public CompanyVATSearchQueryQueryParametersModel() : base()
            { } 
        }

	[System.Serializable]
	public class CompanyVATSearchQueryQueryParametersModelValueNode : CompanyVATSearchQueryQueryParametersModelValueNodeGenerated
	{
            public CompanyVATSearchQueryQueryParametersModelValueNode() : base()
            { } 
            /// <summary>
            /// Lets an existing parameters model be placed in a tree as a value node.
            /// </summary>
            public CompanyVATSearchQueryQueryParametersModelValueNode(CompanyVATSearchQueryQueryParametersModel value) : base(value)
            { } 
        }
}

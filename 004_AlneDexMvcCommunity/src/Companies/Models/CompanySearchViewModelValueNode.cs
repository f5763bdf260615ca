/*
 * Serializable value node that wraps a whole CompanySearchViewModel; the parameterless constructor
 * gives an empty node and the other passes the model on to the generated base.
 */
using System;
using System.Reflection.Extensions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchViewModelValueNode : CompanySearchViewModelValueNodeGenerated
    {
		public CompanySearchViewModelValueNode():base()
		{
		}

		public CompanySearchViewModelValueNode(CompanySearchViewModel value):base(value)
		{
		}
    }
}

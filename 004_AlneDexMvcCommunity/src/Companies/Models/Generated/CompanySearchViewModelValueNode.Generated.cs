/*
 * Abstract generated base for the value node wrapping a search view model; the second constructor
 * hands the given model to MVCModelValueNodeBase.
 */
using System;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchViewModelValueNodeGenerated : MVCModelValueNodeBase<CompanySearchViewModel>
	{
		public CompanySearchViewModelValueNodeGenerated()
		{
		}

		public CompanySearchViewModelValueNodeGenerated(CompanySearchViewModel value) : base(value)
		{
		}
	}
}

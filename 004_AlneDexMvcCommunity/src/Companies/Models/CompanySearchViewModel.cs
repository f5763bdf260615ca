/*
 * Serializable concrete company search view model; its constructor forwards the nullable init
 * action and perspective to the generated base, which stores them and supplies defaults when they
 * are null.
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
    public class CompanySearchViewModel : CompanySearchViewModelGenerated
    {
		public CompanySearchViewModel(CompanySearchViewInitActionEnum? initAction, CompanySearchViewPerspectiveEnum? initPerspective):base(initAction, initPerspective)
		{
		}
    }
}

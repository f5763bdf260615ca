/*
 * Serializable concrete collection type for company search view models; it only inherits from the
 * generated NodeBase typed on CompanySearchViewModel.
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
    public class CompanySearchViewModelCollection : CompanySearchViewModelCollectionGenerated
    {
		public CompanySearchViewModelCollection():base()
		{
		}
    }
}

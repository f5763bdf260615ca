/*
 * Serializable collection value node whose items are CompanySearchViewModelValueNode instances; it
 * adds nothing and takes all behaviour from the generated MVCModelValueNodeCollectionBase.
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
    public class CompanySearchViewModelValueNodeCollectionValueNode : CompanySearchViewModelValueNodeCollectionValueNodeGenerated
    {
		public CompanySearchViewModelValueNodeCollectionValueNode():base()
		{
		}
    }
}

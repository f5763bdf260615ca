/*
 * Abstract serializable base for company collections, deriving from NodeBase with CompanyModel as
 * its type argument and adding nothing.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyModelCollectionGenerated : NodeBase<CompanyModel>
	{
	}
}

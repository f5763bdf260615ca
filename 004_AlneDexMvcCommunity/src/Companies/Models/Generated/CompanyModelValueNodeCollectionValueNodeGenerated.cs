/*
 * Abstract serializable base that passes CompanyModelValueNode and CompanyModel as the two type
 * arguments of MVCEntityModelValueNodeCollectionBase; it declares no members.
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
	public abstract class CompanyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyModelValueNode, CompanyModel>
	{
	}
}

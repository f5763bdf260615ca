/*
 * Abstract serializable base for collections of recently-modified rows, deriving from NodeBase
 * over CompanyRecentlyModifiedQueryResultSetModel with no added members.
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
	public abstract class CompanyRecentlyModifiedQueryResultSetModelCollectionGenerated : NodeBase<CompanyRecentlyModifiedQueryResultSetModel>
	{
	}
}

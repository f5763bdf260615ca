/*
 * Abstract serializable base for the recently-modified row value node, built on
 * MVCModelValueNodeBase rather than the entity variant used for companies; both constructors just
 * forward to the base.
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
	public abstract class CompanyRecentlyModifiedQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRecentlyModifiedQueryResultSetModel>
	{
        public CompanyRecentlyModifiedQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        public CompanyRecentlyModifiedQueryResultSetModelValueNodeGenerated(CompanyRecentlyModifiedQueryResultSetModel value)
            : base(value)
        { }
		
	}
}

/*
 * Serializable value node wrapping a CompanyRecentlyModifiedQueryResultSetModel; the parameterless
 * constructor and the one taking an initial row both forward to the generated base.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompanyRecentlyModifiedQueryResultSetModelValueNode : CompanyRecentlyModifiedQueryResultSetModelValueNodeGenerated
	{
        public CompanyRecentlyModifiedQueryResultSetModelValueNode()
            : base()
        { }
        public CompanyRecentlyModifiedQueryResultSetModelValueNode(CompanyRecentlyModifiedQueryResultSetModel value)
            : base(value)
        { }
	}
}

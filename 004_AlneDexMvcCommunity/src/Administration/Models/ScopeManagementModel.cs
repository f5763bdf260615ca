/*
 * Concrete scope-management model that adds nothing to its generated base; its constructor only
 * passes arguments through.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
	/// Model representing ScopeManagementModel.
	/// </summary>    
	[Serializable()]
	public class ScopeManagementModel : ScopeManagementModelGenerated
	{
	    /// <summary>
	    /// Either argument may be null; the base getters fall back to Index and Default.
	    /// </summary>
	    public ScopeManagementModel(ScopeManagementInitActionEnum? initAction, ScopeManagementPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
}

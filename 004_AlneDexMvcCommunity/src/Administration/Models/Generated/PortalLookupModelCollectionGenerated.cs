using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	[Serializable()]

	public abstract partial class PortalLookupModelCollectionGenerated : NodeBase<PortalLookupModel>
	{
	}
}

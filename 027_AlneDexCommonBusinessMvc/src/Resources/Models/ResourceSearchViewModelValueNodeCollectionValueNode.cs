/*
 * Concrete collection of ResourceSearchViewModelValueNode items, adding nothing to its generated
 * base class.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
	#region Imports
	
    using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
	using System;
	
	#endregion

	[Serializable]
    public class ResourceSearchViewModelValueNodeCollectionValueNode : ResourceSearchViewModelValueNodeCollectionValueNodeGenerated
    {
    }
}

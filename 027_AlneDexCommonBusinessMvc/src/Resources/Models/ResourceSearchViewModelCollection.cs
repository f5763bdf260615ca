/*
 * Concrete, serializable collection of ResourceSearchViewModel nodes; it adds nothing to its
 * generated base.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
	#region Imports
	
    using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
	using System;
	
	#endregion
	
    [Serializable]
    public class ResourceSearchViewModelCollection : ResourceSearchViewModelCollectionGenerated
    {
    }
}

/*
 * Concrete value node wrapping a ResourceSearchViewModel; both constructors pass straight through
 * to the generated base.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
#region Imports

using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
using System;

#endregion
        
    
    [Serializable]
    public class ResourceSearchViewModelValueNode : ResourceSearchViewModelValueNodeGenerated
    {
		public ResourceSearchViewModelValueNode() 
		{
		}
		
		public ResourceSearchViewModelValueNode(ResourceSearchViewModel value) : base(value)
		{
		}
    }
}

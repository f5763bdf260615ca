/*
 * Concrete value node wrapping a LocationModel; both constructors, empty or with a model, pass
 * straight to the generated base.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using System;


namespace AlneDex.Mvc.Community.Common.Models 
{
    /// <summary>
    /// Value node for LocationModel
    /// </summary> 
    [Serializable]
    public class LocationModelValueNode : LocationModelValueNodeGenerated 
	{
		public LocationModelValueNode() : base() {}
		public LocationModelValueNode(LocationModel value): base(value) {}
	}
}

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// ValueNode, that is able to hold [BTMModel] type object
	/// </summary>
	[System.Serializable]
	public partial class BTMModelValueNode : BTMModelValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the generated base; the value passed may be any BTMModel.
		/// </summary>
		public BTMModelValueNode() : base()
		{
		}
		public BTMModelValueNode(BTMModel value) : base(value)
		{
		}
	}
}

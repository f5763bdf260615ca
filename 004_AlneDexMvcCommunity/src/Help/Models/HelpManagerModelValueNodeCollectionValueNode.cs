using System;

namespace AlneDex.Mvc.Community.Help.Models
{
	using AlneDex.Mvc.Community.Help.Models.Generated;

	/// <summary>
	/// Represents the ValueNode collection class for HelpManagerModelValueNode objects.
	/// </summary>
	[Serializable]
	public class HelpManagerModelValueNodeCollectionValueNode : HelpManagerModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Concrete collection of HelpManagerModel value nodes; all behaviour is inherited.
		/// </summary>
		public HelpManagerModelValueNodeCollectionValueNode()
		{
		}
		#endregion Constructors
	}
}

using System;

namespace AlneDex.Mvc.Community.Help.Models
{
	using AlneDex.Mvc.Community.Help.Models.Generated;

	/// <summary>
	/// Represents the ValueNode collection class for HelpManagerManagementModelValueNode objects.
	/// </summary>
	[Serializable]
	public class HelpManagerManagementModelValueNodeCollectionValueNode : HelpManagerManagementModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Creates an empty collection value node; all behaviour lives in the base classes.
		/// </summary>
		public HelpManagerManagementModelValueNodeCollectionValueNode()
		{
		}
		#endregion Constructors
	}
}

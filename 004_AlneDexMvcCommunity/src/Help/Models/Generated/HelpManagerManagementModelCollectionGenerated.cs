 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// Model collection class for HelpManagerManagement
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementModelCollectionGenerated : NodeBase<HelpManagerManagementModel>
	{
		#region Constructors

		/// <summary>
		/// Specialized constructor for use only by derived class.
		/// </summary>
		protected HelpManagerManagementModelCollectionGenerated()
			: base ()
		{
		}
		#endregion
	}
}

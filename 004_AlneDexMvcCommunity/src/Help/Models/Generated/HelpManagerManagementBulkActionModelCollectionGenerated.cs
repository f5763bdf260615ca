 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// Model collection class for HelpManagerManagementBulkAction
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementBulkActionModelCollectionGenerated : NodeBase<HelpManagerManagementBulkActionModel>
	{
		#region Constructors

		/// <summary>
		/// Specialized constructor for use only by derived class.
		/// </summary>
		protected HelpManagerManagementBulkActionModelCollectionGenerated()
			: base ()
		{
		}
		#endregion
	}
}

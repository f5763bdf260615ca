 using System;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models
{
	/// <summary>
	/// Concrete class for Node Collection HelpManagerManagementBulkActionModelCollection
	/// </summary>
	[Serializable]
	public class HelpManagerManagementBulkActionModelCollection : HelpManagerManagementBulkActionModelCollectionGenerated
	{
		/// <summary>
		/// Generate a new instance of the model collection
		/// </summary>
		public HelpManagerManagementBulkActionModelCollection()
			: base()
		{
		}		
	}
}

 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementModel ValueNode class
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementModelValueNodeGenerated : MVCModelValueNodeBase<HelpManagerManagementModel>
	{
		/// <summary>
		/// HelpManagerManagementModelValueNode Constructor
		/// </summary>
		public HelpManagerManagementModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// HelpManagerManagementModelValueNode Constructor
		/// </summary>
		public HelpManagerManagementModelValueNodeGenerated(HelpManagerManagementModel value)
			: base(value)
		{
		}

	}
	
}

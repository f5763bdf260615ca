using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

//<JavaScriptNodeModelRequiredReferences>true</JavaScriptNodeModelRequiredReferences>

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUserIdQueryParametersModelValueNode : UserAccessGetByUserIdQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// parameterless constructor
		/// </summary>	
		public UserAccessGetByUserIdQueryParametersModelValueNode()
		{
		}
		
		/// <summary>
		/// parameterized constructor
		/// </summary>
		/// <param name="value" type="UserAccessGetByUserIdQueryParametersModel">value</param>
		public UserAccessGetByUserIdQueryParametersModelValueNode(UserAccessGetByUserIdQueryParametersModel value)
			: base(value)
		{
        }   
	}
}

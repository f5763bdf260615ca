using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

//<JavaScriptNodeModelRequiredReferences>true</JavaScriptNodeModelRequiredReferences>

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUsernameQueryParametersModelValueNode : UserAccessGetByUsernameQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// parameterless constructor
		/// </summary>	
		public UserAccessGetByUsernameQueryParametersModelValueNode()
		{
		}
		
		/// <summary>
		/// parameterized constructor
		/// </summary>
		/// <param name="value" type="UserAccessGetByUsernameQueryParametersModel">value</param>
		public UserAccessGetByUsernameQueryParametersModelValueNode(UserAccessGetByUsernameQueryParametersModel value)
			: base(value)
		{
        }   
	}
}

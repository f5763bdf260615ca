using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

//<JavaScriptNodeModelRequiredReferences>true</JavaScriptNodeModelRequiredReferences>

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUsernameQueryResultSetModelValueNode : UserAccessGetByUsernameQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// parameterless constructor
		/// </summary>	
		public UserAccessGetByUsernameQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// parameterized constructor
		/// </summary>
		/// <param name="value" type="UserAccessGetByUsernameQueryResultSetModel">value</param>
		public UserAccessGetByUsernameQueryResultSetModelValueNode(UserAccessGetByUsernameQueryResultSetModel value)
			: base(value)
		{
        }   
	}
}

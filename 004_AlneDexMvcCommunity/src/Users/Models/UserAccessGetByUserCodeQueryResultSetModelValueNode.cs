using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

//<JavaScriptNodeModelRequiredReferences>true</JavaScriptNodeModelRequiredReferences>

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUserCodeQueryResultSetModelValueNode : UserAccessGetByUserCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// parameterless constructor
		/// </summary>	
		public UserAccessGetByUserCodeQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// parameterized constructor
		/// </summary>
		/// <param name="value" type="UserAccessGetByUserCodeQueryResultSetModel">value</param>
		public UserAccessGetByUserCodeQueryResultSetModelValueNode(UserAccessGetByUserCodeQueryResultSetModel value)
			: base(value)
		{
        }   
	}
}

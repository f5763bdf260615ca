using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

//<JavaScriptNodeModelRequiredReferences>true</JavaScriptNodeModelRequiredReferences>

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUsernameQueryResultSetModelValueNodeCollectionValueNode : UserAccessGetByUsernameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}

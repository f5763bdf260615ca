using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
    public partial class UserAccessGetByUserCodeQueryResultSetModelCollection : UserAccessGetByUserCodeQueryResultSetModelCollectionGenerated
	{
	}
}

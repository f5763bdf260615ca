/*
 * Declares the concrete, serializable model type; all of its members come from the generated base
 * class.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetUserByUserAccessCodeQueryResultSetModel : GetUserByUserAccessCodeQueryResultSetModelGenerated
	{
	}

}

/*
 * Declares the instantiable collection. It derives, through the generated base, from NodeBase over
 * this result set's model.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetUserByUserNameQueryResultSetModelCollection : GetUserByUserNameQueryResultSetModelCollectionGenerated
	{
	}
}

/*
 * Declares the instantiable model. Its generated constructor creates and registers nine child
 * value nodes and sets the validator.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetUserByUserCodeQueryResultSetModel : GetUserByUserCodeQueryResultSetModelGenerated
	{
	}

}

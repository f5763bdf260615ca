/*
 * Declares the base value node that wraps one result row model. The parameterless constructor adds
 * nothing to the base's default construction, and the other passes the given model to the base
 * constructor.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class UserAcknowledgeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserAcknowledgeQueryResultSetModel>
	{ 
		#region Constructors
		
		public UserAcknowledgeQueryResultSetModelValueNodeGenerated()
		{
			
		}

		public UserAcknowledgeQueryResultSetModelValueNodeGenerated(UserAcknowledgeQueryResultSetModel value): base(value)
		{
		}
		
		#endregion
	}
}
#pragma warning restore 109

/*
 * Declares an abstract, serializable base that pairs the result row model with its value node type
 * through the library's value node collection base, adding nothing.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class UserAcknowledgeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserAcknowledgeQueryResultSetModelValueNode, UserAcknowledgeQueryResultSetModel>
	{
		#region Constructors
		#endregion
	}
}
#pragma warning restore 109

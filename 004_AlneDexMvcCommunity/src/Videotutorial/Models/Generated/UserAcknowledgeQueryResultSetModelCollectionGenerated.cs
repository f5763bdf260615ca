/*
 * Declares an abstract, serializable class named as a collection of
 * UserAcknowledgeQueryResultSetModel, deriving from NodeBase of that model and adding no members.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
	[Serializable]
	public abstract class UserAcknowledgeQueryResultSetModelCollectionGenerated : NodeBase<UserAcknowledgeQueryResultSetModel> {}
}
#pragma warning restore 109

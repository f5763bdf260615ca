/*
 * Provides the validator base for the query result row model. Its OnValidate override runs no
 * checks and always returns true, so every row passes.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class UserAcknowledgeQueryResultSetModelValidatorGenerated : NodeValidator<UserAcknowledgeQueryResultSetModel>
    {
		#region Constructors
		
		protected override bool OnValidate(UserAcknowledgeQueryResultSetModel node)
		{
			bool ret = true;
			
			return ret;
		}
		
		#endregion (Constructors)
    }
}
#pragma warning restore 109

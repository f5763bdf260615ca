namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	using System;
	
	/// <inheritdoc />
	[Serializable]
	public class UserAcknowledgeQueryResultSetModelCollection : Generated.UserAcknowledgeQueryResultSetModelCollectionGenerated
    {
    }
}

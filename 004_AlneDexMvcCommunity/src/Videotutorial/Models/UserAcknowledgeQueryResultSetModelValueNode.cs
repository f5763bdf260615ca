namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    
	/// <inheritdoc />
	[Serializable]
    public class UserAcknowledgeQueryResultSetModelValueNode : Generated.UserAcknowledgeQueryResultSetModelValueNodeGenerated
    {
		/// <inheritdoc />
        public UserAcknowledgeQueryResultSetModelValueNode()
        {
        }

		/// <inheritdoc />
		public UserAcknowledgeQueryResultSetModelValueNode(UserAcknowledgeQueryResultSetModel value) : base(value)
        {
        }
    }
}

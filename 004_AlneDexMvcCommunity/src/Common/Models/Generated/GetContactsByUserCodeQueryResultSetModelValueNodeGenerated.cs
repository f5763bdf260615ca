namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContactsByUserCodeQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Constructor with initial setter for value.
		/// </summary>
		/// <param name="value">Bound model value.</param>
		public GetContactsByUserCodeQueryResultSetModelValueNodeGenerated(GetContactsByUserCodeQueryResultSetModel value) : base(value)
		{
		}
	}
}

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node collection item implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContactsByUserCodeQueryResultSetModelValueNode, GetContactsByUserCodeQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetContactsByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node collection implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsByUserCodeQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetContactsByUserCodeQueryResultSetModelCollectionGenerated() : base()
		{
		}
	}
}

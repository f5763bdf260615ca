namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node collection item implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContactsByUserCodeQueryParametersModelValueNode, GetContactsByUserCodeQueryParametersModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetContactsByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}

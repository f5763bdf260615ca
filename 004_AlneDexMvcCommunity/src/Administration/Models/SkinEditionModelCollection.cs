namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Strongly typed collection of SkinEditionModel list
	/// Only create a new instance if this class if you need a collection of the SkinEditionModel, otherwise you'll probably want one SkinEditionModel only.
	/// </summary>
	[global::System.Serializable()]
	public partial class SkinEditionModelCollection : Generated.SkinEditionModelCollectionGenerated
	{
		/// <summary>
		/// constructor
		/// </summary>
		public SkinEditionModelCollection() : base()
		{ }
	}
}

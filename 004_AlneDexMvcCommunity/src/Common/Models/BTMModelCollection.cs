using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// Represents a collection of [BTMModel] objects
	/// </summary>
	[System.Serializable]
	public partial class BTMModelCollection : BTMModelCollectionGenerated
	{
	}
}

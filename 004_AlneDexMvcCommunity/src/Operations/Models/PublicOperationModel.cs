/*
 * Lets an operation model appear in a flat tree view, using the string form of its Code value as
 * the node's unique code.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public class PublicOperationModel : PublicOperationModelGenerated, IMVCViewFlatTreeNode
	{
		public string GetFlatTreeUniqueCode()
		{
			return Code.Value.ToString();
		}
	}
}

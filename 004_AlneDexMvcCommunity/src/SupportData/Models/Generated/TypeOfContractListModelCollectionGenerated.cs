/*
 * Serializable abstract base for a tree node whose children are TypeOfContractListModel items; it
 * adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using System.CodeDom.Compiler;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class TypeOfContractListModelCollectionGenerated : NodeBase<TypeOfContractListModel>
	{
		#region Methods

		#endregion
	}
}

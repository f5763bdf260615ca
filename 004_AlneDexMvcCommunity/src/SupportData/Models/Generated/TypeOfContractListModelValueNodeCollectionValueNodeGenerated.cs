/*
 * Serializable abstract base for a value node that holds TypeOfContractListModel entities, each
 * wrapped in a TypeOfContractListModelValueNode; all of its behaviour comes from the generic base
 * class.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using System.CodeDom.Compiler;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class TypeOfContractListModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<TypeOfContractListModelValueNode, TypeOfContractListModel>
	{
	}
}

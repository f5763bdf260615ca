/*
 * Serializable abstract base for a value node that wraps one TypeOfContractListModel. The empty
 * constructor passes nothing to the base, and the other hands the given model to the base
 * constructor.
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
	public abstract class TypeOfContractListModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<TypeOfContractListModel>
	{
		#region Constructors
		
		public TypeOfContractListModelValueNodeGenerated()
		{
		}


		public TypeOfContractListModelValueNodeGenerated(TypeOfContractListModel value)
		: base(value)
		{
		}


		#endregion
	}
}

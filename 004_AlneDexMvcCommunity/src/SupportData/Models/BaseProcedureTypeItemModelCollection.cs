/*
 * Serializable collection of procedure type item models that adds no members of its own; its
 * parameterless constructor only chains to the base constructor, which supplies all behaviour.
 */
#region Fenlalio Generated Code
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseProcedureTypeItemModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeItemModelCollectionGenerated
	{
		public BaseProcedureTypeItemModelCollection()
			: base()
		{
		}
	}
}

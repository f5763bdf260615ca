/*
 * Serializable value node for a collection of procedure type item value nodes, used as the list
 * model's BaseProcedureTypes; it adds only a pass-through constructor.
 */
#region Fenlalio Generated Code
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseProcedureTypeItemModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeItemModelValueNodeCollectionValueNodeGenerated
	{
		public BaseProcedureTypeItemModelValueNodeCollectionValueNode()
			: base()
		{ }
	}
}

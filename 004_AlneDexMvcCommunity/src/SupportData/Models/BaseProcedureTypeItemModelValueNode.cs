/*
 * Serializable value node wrapping one procedure type item model; both the empty constructor and
 * the one taking a model only pass through to the matching base constructors.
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
	public class BaseProcedureTypeItemModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeItemModelValueNodeGenerated
	{
		public BaseProcedureTypeItemModelValueNode()
      : base()
		{ }
		public BaseProcedureTypeItemModelValueNode(BaseProcedureTypeItemModel value)
      : base(value)
		{ }
	}
}

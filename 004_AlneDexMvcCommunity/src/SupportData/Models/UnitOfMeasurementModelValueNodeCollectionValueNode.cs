/*
 * Concrete value node whose value is a collection of UnitOfMeasurementModelValueNode items. The
 * second constructor runs the parameterless one first through this() and then assigns the supplied
 * node collection as its Value.
 */
#region Custom
using AlneDex.Services.Community.Contracts.SecurityManagement;
using AlneDex.Services.Community.Contracts.SecurityManagement.Access;
using AlneDex.Services.Community.Contracts.SecurityManagement.Role;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Content;
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class UnitOfMeasurementModelValueNodeCollectionValueNode : Generated.UnitOfMeasurementModelValueNodeCollectionValueNodeGenerated
	{
		public UnitOfMeasurementModelValueNodeCollectionValueNode() { }
		public UnitOfMeasurementModelValueNodeCollectionValueNode(NodeBase<UnitOfMeasurementModelValueNode> unitValues) : this()
		{
			// Assigned after this() has run, so any setup done during base construction is
			// complete before the collection is stored.
			this.Value = unitValues;
		}
	}
}
#endregion

/*
 * Concrete value node that wraps one UnitOfMeasurementModel. Both constructors forward to the
 * generated base, so a node can be created empty or already holding a given model.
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
	public class UnitOfMeasurementModelValueNode : Generated.UnitOfMeasurementModelValueNodeGenerated
	{
		public UnitOfMeasurementModelValueNode() : base() { }
		public UnitOfMeasurementModelValueNode(UnitOfMeasurementModel value) : base(value) { }
	}
}
#endregion

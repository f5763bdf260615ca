/*
 * Concrete collection of UnitOfMeasurementModel nodes. It adds only a public parameterless
 * constructor to its generated base, whose own constructor is protected, so this is the type code
 * can actually instantiate.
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
	public class UnitOfMeasurementModelCollection : Generated.UnitOfMeasurementModelCollectionGenerated
	{
		public UnitOfMeasurementModelCollection() {}
	}
}
#endregion

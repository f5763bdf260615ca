/*
 * Concrete validator with no members of its own. All its rules come from
 * UnitOfMeasurementModelValidatorGenerated.OnValidate, which checks that Symbol and Description
 * have values.
 */
#region Custom
using AlneDex.Services.Community.Contracts.SecurityManagement;
using AlneDex.Services.Community.Contracts.SecurityManagement.Access;
using AlneDex.Services.Community.Contracts.SecurityManagement.Role;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Content;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class UnitOfMeasurementModelValidator : Generated.UnitOfMeasurementModelValidatorGenerated
	{

	}
}
#endregion

/*
 * Declares the concrete, serializable validator for the bulk-action model on top of its generated
 * base. Its public parameterless constructor does nothing more, so all of its behavior comes from
 * that base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Runtime.CompilerServices;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
	public class AdminIpsManagementBulkActionModelValidator : Generated.AdminIpsManagementBulkActionModelValidatorGenerated
    {
        public AdminIpsManagementBulkActionModelValidator()
        {
        }
	}
}

/*
 * Declares the concrete, serializable collection value node for the bulk-action model on top of
 * its generated base. The empty public parameterless constructor does no setup, so any behavior
 * comes from that generated class.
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
	public class AdminIpsManagementBulkActionModelValueNodeCollectionValueNode : Generated.AdminIpsManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        public AdminIpsManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
	} 
}

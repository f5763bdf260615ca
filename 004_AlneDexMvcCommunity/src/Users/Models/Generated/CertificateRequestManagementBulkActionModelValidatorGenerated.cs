/*
 * Validation hook for the bulk-action model. OnValidate returns true without reading the node, so
 * every instance passes the check defined here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract partial class CertificateRequestManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CertificateRequestManagementBulkActionModel>
	{
      	/// <summary>
      	/// The node argument is not read; isValid starts as true and nothing changes it before the
      	/// return.
      	/// </summary>
      	protected override bool OnValidate(CertificateRequestManagementBulkActionModel node)
        {
      		bool isValid = true;
            return isValid;
		}
	}

}

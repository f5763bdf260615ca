/*
 * Declares the concrete certificate request bulk-action model, adding no members to the model
 * class it derives from.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Core.NavigationControl;
using Fenlalio.CommonLibrary.Services.Contracts;
using SubReferenceDataContracts = AlneDex.ReferenceData.Contracts;

using USERS_SERVICE_DATA_CONTRACTS = AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public class CertificateRequestManagementBulkActionModel : CertificateRequestManagementBulkActionModelGenerated
    {
    }
}

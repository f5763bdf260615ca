/*
 * Declares the concrete, serializable result-entry model for the admin IPs search, an empty
 * subclass whose Id, IP, Name and VersionDate nodes come from its generated base.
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
	public class AdminIpsSearchQueryResultSetModel : Generated.AdminIpsSearchQueryResultSetModelGenerated
    {
    }
}

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public partial class CompanyTypeSearchQueryParametersModel : Generated.CompanyTypeSearchQueryParametersModelGenerated
	{
	}
}

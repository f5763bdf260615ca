using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controls;

namespace AlneDex.Mvc.Community.Companies.Controllers
{	
	public partial class ConnectUsersManagementController : ConnectUsersManagementControllerGenerated
	{
	
	}
	
	
}

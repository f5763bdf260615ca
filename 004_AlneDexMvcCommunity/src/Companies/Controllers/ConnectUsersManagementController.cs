using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Services.Translator.Contracts;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common.Objects;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Frwk;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.UOW;
using Fenlalio.ReferenceData.Mvc.Lib.DataObjects;
using Fenlalio.ReferenceData.Mvc.Lib.MetaModels;
using Fenlalio.Receiver.MvcLib.DataWrappers;
using Fenlalio.ReferenceData.Mvc.Lib;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Metamodels;

namespace AlneDex.Mvc.Community.Companies.Controllers
{	
	public partial class ConnectUsersManagementController : ConnectUsersManagementControllerGenerated
	{
	
	}
	
	
}

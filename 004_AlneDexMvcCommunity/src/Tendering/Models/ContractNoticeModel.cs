namespace AlneDex.Mvc.Community.Tendering.Models
{
	using AlneDex.CommonBusiness.Mvc.Contracts.BaseInterfaces;
	using Newtonsoft.Json;
	using Fenlalio.Translator.Mvc.Contracts;
	using Fenlalio.CommonLibrary.Common.Collections;
	using Fenlalio.CommonLibrary.Common.TreeModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.Translator.Services.Contracts.Entities;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.Receiver.Services.Contracts.Contracts;
	using Fenlalio.Receiver.Services.Contracts.Entities;
	using Fenlalio.CommonLibrary.Workflow.Bpm.Contracts;
	using Fenlalio.CommonLibrary.Dao.Framework.Core.EntityOperations;
	using Fenlalio.CommonLibrary.Dao.Framework.NHibernate.EntityOperations;
	using AlneDex.Mvc.Community.Service;
	using AlneDex.Services.Community.Contracts.Entities;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Projections.Entities;
	using AlneDex.Services.Community.Contracts.Search;
	using AlneDex.Services.Community.Contracts.Search.Entities;
	using Fenlalio.CommonLibrary.Dao.Contracts.Filters;
    using AlneDex.CommonBusiness.Services.Contracts.Entities.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Factory;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ExportImport;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models;

	public partial class ContractNoticeModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated
	{

	
	}
}

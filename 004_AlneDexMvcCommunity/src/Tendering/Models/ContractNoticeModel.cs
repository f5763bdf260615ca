namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.Common.Collections;
	using Fenlalio.CommonLibrary.Common.TreeModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.Services.Community.Contracts.Entities;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Search;
    using Fenlalio.CommonLibrary.MvcLib;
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

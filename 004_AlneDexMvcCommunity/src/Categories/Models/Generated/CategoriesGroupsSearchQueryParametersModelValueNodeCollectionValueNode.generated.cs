namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Configuration.Infrastructure;
	using System.Web;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.Common.Helper;
	using Fenlalio.CommonLibrary.Common.Log;
	using AlneDex.Mvc.Community.Categories.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
	using Fenlalio.Translator.Mvc.Translator.Models;
	using Fenlalio.Receiver.Mvc.ValueNodes;
	
	
    public abstract partial class CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CategoriesGroupsSearchQueryParametersModelValueNode, CategoriesGroupsSearchQueryParametersModel>
    {    
    }
}

using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public partial class GetActiveFiduciaryEntitiesListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveFiduciaryEntitiesListQueryParametersModelGenerated
	{   
	}
}

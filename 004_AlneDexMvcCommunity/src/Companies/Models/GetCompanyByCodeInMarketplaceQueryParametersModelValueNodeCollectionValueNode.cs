#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;
using ThreadsConstants = Fenlalio.CommonLibrary.Common.ThreadsConstants;
using LibDefaultValues = Fenlalio.CommonLibrary.Common.LibDefaultValues;

namespace AlneDex.Mvc.Community.Companies.Models
{
     
    [Serializable]
     
    public partial class GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode : Generated.GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}

/*
 * Holds a list of AdZoneSearchOrderParamValueNode items, each carrying a nullable order-parameter
 * enum value. All list behaviour comes from PrimitiveValueNodeCollectionBase, and the only
 * constructor just calls the base one.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
    public class AdZoneSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdZoneSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract?>
    {
        public AdZoneSearchOrderParamValueNodeCollection()
            : base()
		{
		}
	}
}

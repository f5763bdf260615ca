/*
 * Concrete collection value node for best-match result sets, typed by its generated base over the
 * result set value node and model. Its public constructor is its only member and reaches the
 * protected base constructor.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable()]
    public class GetBestMatchSupportDataQueryResultSetModelValueNodeCollectionValueNode:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetBestMatchSupportDataQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}

/*
 * Serializable concrete node for a collection of amendment notice model value nodes; it declares
 * nothing beyond AmendmentNoticeModelValueNodeCollectionValueNodeGenerated.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AmendmentNoticeModelValueNodeCollectionValueNode : AmendmentNoticeModelValueNodeCollectionValueNodeGenerated
    {
    }
}

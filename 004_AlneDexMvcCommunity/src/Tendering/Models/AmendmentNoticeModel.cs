/*
 * Serializable concrete model that adds no members to AmendmentNoticeModelGenerated, so its whole
 * behaviour comes from that base class.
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
    public class AmendmentNoticeModel : AmendmentNoticeModelGenerated
    {

    }
}

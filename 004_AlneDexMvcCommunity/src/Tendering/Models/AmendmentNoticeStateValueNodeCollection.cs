/*
 * Serializable collection of AmendmentNoticeStateValueNode items whose values are nullable
 * AmendmentNoticeStateDataContract; all behaviour comes from PrimitiveValueNodeCollectionBase,
 * with nothing added here.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AmendmentNoticeStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AmendmentNoticeStateValueNode, AmendmentNoticeStateDataContract?>
    {
    }
}

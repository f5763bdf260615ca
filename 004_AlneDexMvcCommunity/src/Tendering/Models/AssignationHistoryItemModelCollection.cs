/*
 * Serializable concrete collection of assignation history item models; it adds nothing to
 * AssignationHistoryItemModelCollectionGenerated, a NodeBase over AssignationHistoryItemModel.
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
    public class AssignationHistoryItemModelCollection : AssignationHistoryItemModelCollectionGenerated
    {
    }
}

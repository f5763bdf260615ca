/*
 * Serializable value node holding one AssignationHistoryItemModel; the two constructors only
 * forward to AssignationHistoryItemModelValueNodeGenerated and through it to
 * MVCEntityModelValueNodeBase, so this type adds no behaviour.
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
    public class AssignationHistoryItemModelValueNode : AssignationHistoryItemModelValueNodeGenerated
    {
        public AssignationHistoryItemModelValueNode()
            : base()
        {
        }

        public AssignationHistoryItemModelValueNode(AssignationHistoryItemModel value)
            : base(value)
        {
        }
    }
}

/*
 * Wraps an AmendmentNoticeModel as a serializable value node; both constructors only forward to
 * AmendmentNoticeModelValueNodeGenerated, adding no state or logic.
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
    public class AmendmentNoticeModelValueNode : AmendmentNoticeModelValueNodeGenerated
    {
        public AmendmentNoticeModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base unchanged; the base decides how it is held.
        /// </summary>
        public AmendmentNoticeModelValueNode(AmendmentNoticeModel value)
            : base(value)
        {
        }
    }
}

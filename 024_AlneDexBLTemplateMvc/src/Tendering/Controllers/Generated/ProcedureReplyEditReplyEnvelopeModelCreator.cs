/*
 * Gives a concrete, otherwise empty creator class for one reply envelope item of a procedure reply
 * edit model, with all behaviour inherited from its generated base.
 */
using System.Web;
using AlneDex.Mvc.Marketplace.Core;
using Fenlalio.CommonLibrary.MetaModels;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureReplyEditReplyEnvelopeModelCreator : ProcedureReplyEditReplyEnvelopeModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent model, item and index unchanged to the base constructor; this class
        /// adds no null or range checks of its own.
        /// </summary>
        public ProcedureReplyEditReplyEnvelopeModelCreator(ProcedureReplyEditModel parentModel, ReplyEnvelopeModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex) { }
    }
}

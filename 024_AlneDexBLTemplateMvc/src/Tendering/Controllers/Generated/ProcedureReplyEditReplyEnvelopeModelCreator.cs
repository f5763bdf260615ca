using System.Web;
using AlneDex.Mvc.Marketplace.Core;
using AlneDex.Mvc.Marketplace.Threads.Models.Reply;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Core.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Control;
using Fenlalio.CommonLibrary.EntitiesBase.Resources.LocalizationResources;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels.Management.Entity;
using Fenlalio.CommonLibrary.MetaModels.Management;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using BusinessItem = ForAccessTo.UsingPropertyNames.PropertyNamesIn.BusinessItemMetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.MetaModels;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Hand-written layer over the generated creator for one envelope of a procedure reply being
    /// edited; behaviour comes entirely from the generated base.
    /// </summary>
    public class ProcedureReplyEditReplyEnvelopeModelCreator : ProcedureReplyEditReplyEnvelopeModelCreatorGenerated
    {
        /// <summary>
        /// Forwards the parent reply model, the envelope node and its index unchanged, so itemIndex
        /// must match the envelope's position in the parent reply.
        /// </summary>
        public ProcedureReplyEditReplyEnvelopeModelCreator(ProcedureReplyEditModel parentModel, ReplyEnvelopeModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex) { }
    }
}

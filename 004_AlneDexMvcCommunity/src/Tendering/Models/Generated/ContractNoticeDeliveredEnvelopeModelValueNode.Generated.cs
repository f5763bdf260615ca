/*
 * Generated abstract value node wrapping a single ContractNoticeDeliveredEnvelopeModel through
 * MVCEntityModelValueNodeBase, so one envelope model can be the value of one node. Both
 * constructors forward straight to the base, without a model or with the model to wrap. The
 * concrete ContractNoticeDeliveredEnvelopeModelValueNode exposes the same two forms.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class ContractNoticeDeliveredEnvelopeModelValueNodeGenerated: MVCEntityModelValueNodeBase<ContractNoticeDeliveredEnvelopeModel>
    {
        /// <summary>
        /// Parameterless form, reached through the concrete subclass's parameterless constructor;
        /// the initial wrapped value is whatever the base sets.
        /// </summary>
        public ContractNoticeDeliveredEnvelopeModelValueNodeGenerated(): base()
        {
        }
        
        /// <param name="value">The wrapped node.</param>
        public ContractNoticeDeliveredEnvelopeModelValueNodeGenerated(ContractNoticeDeliveredEnvelopeModel value): base(value)
        {
        }
    }
}

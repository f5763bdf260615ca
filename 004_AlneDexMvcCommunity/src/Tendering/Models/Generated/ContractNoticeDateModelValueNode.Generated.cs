/*
 * Generated abstract value node that wraps one ContractNoticeDateModel through
 * MVCEntityModelValueNodeBase, so a whole date model can be held as the value of a single node.
 * Both constructors forward directly to the base, one with no model and one with the model to
 * wrap.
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

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class ContractNoticeDateModelValueNodeGenerated: MVCEntityModelValueNodeBase<ContractNoticeDateModel>
    {
        /// <summary>
        /// Parameterless form, needed by the concrete subclass's parameterless constructor; what
        /// the base holds initially is left to the base.
        /// </summary>
        public ContractNoticeDateModelValueNodeGenerated(): base()
        {
        }
        
        /// <param name="value">The wrapped node.</param>
        public ContractNoticeDateModelValueNodeGenerated(ContractNoticeDateModel value): base(value)
        {
        }
    }
}

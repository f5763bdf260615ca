/*
 * Generated abstract validator for the delivered-envelope model. OnValidate returns true for every
 * node without reading any of its fields, so validation never fails on this model's own data.
 * ContractNoticeDeliveredEnvelopeModelValidator inherits it unchanged.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class ContractNoticeDeliveredEnvelopeModelValidatorGenerated: NodeValidator<ContractNoticeDeliveredEnvelopeModel>
    {
        
        /// <param name="node">The target node.</param>
        /// <returns>True if valid, false if not.</returns>
        protected override bool OnValidate(ContractNoticeDeliveredEnvelopeModel node)
        {
            bool isValid = true;
            return isValid;
        }
        /// <summary>
        /// Protected, so only a subclass such as ContractNoticeDeliveredEnvelopeModelValidator can
        /// be instantiated.
        /// </summary>
        protected ContractNoticeDeliveredEnvelopeModelValidatorGenerated() { }
    }
}

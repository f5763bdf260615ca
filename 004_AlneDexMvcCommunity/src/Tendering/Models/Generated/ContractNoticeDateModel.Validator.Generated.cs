/*
 * Generated abstract validator for the date model. OnValidate returns true for any node without
 * reading it, so validating a date model never fails on account of its own fields. The concrete
 * ContractNoticeDateModelValidator inherits this unchanged.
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

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class ContractNoticeDateModelValidatorGenerated: NodeValidator<ContractNoticeDateModel>
    {
        
        /// <param name="node">The target node.</param>
        /// <returns>True if valid, false if not.</returns>
        protected override bool OnValidate(ContractNoticeDateModel node)
        {
            bool isValid = true;
            return isValid;
        }
        /// <summary>
        /// Protected, so only a derived validator can be constructed from this base.
        /// </summary>
        protected ContractNoticeDateModelValidatorGenerated() { }
    }
}

/*
 * Gives the contract detail model a parameterless Clone override that passes false to the
 * single-argument Clone overload.
 */
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Services.Community.Contracts.Types;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Model for the ContractDetailModel BO
    /// </summary>
    public abstract partial class ContractDetailModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Returns Object to match the overridden signature, so callers must cast the result back
        /// to the model type.
        /// </summary>
        public override Object Clone()
        {
            // The argument is always false on this path, so a caller that needs true must call the
            // overload directly.
            return Clone(false);
        }
    }
}

/*
 * Supplies the company model's parameterless Clone override, which hands all the work to a Clone
 * overload taking a boolean argument.
 */
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Common.Interfaces;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    public abstract partial class CompanyModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Overrides the base Clone, so calls made through an MVCEntityModelBase reference reach
        /// this forwarding.
        /// </summary>
        public override object Clone()
        {
            // Always passes false; the overload's result is returned unchanged.
            return Clone(false);
        }
    }
}

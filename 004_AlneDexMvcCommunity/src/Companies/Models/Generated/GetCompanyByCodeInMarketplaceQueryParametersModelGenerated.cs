#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;
using ThreadsConstants = Fenlalio.CommonLibrary.Common.ThreadsConstants;
using LibDefaultValues = Fenlalio.CommonLibrary.Common.LibDefaultValues;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCodeInMarketplaceQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Returns only the base dirty state, because this model registers no child nodes that
        /// could add to it.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCompanyByCodeInMarketplaceQueryParametersModelGenerated" /> class
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModelGenerated() : base()
        {
            
            // This runs after base() has returned, so it replaces any Validator the base
            // constructor left in place.
            Validator = new GetCompanyByCodeInMarketplaceQueryParametersModelValidator();
        }
    }
}

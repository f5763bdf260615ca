/*
 * Carries a collection of string values, Codes, as a child of the model tree. IsDirty reports a
 * change when the base or that collection is dirty, and the constructor attaches a validator once
 * the collection exists.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetMarketByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// Created in the constructor and dereferenced by IsDirty, so it has to remain non-null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _codes;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Codes
        {
            get
            {
                return _codes;
            }
            protected set
            {
                _codes = value;
            }
        }

        /// <summary>
        /// Short-circuits: the Codes collection is checked only when base.IsDirty is false.
        /// </summary>
        public override bool IsDirty => base.IsDirty || 
             _codes.IsDirty;
	   
        public GetMarketByCodeInMarketplaceQueryParametersModelGenerated()
            : base()
        {
            #region Value node collection creation
            Codes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            // Codes was assigned just above, so the collection registered as a child is the new
            // instance.
            this.AddChildNode(Codes);
            #endregion
            this.Validator = new GetMarketByCodeInMarketplaceQueryParametersModelValidator();
        }
    }
}

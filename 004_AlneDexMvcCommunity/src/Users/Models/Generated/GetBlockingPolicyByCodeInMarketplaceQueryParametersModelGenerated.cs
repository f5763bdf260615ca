/*
 * Carries the parameters of the blocking-policy-by-code-in-marketplace query as a tree node with a
 * single child, a collection of string codes. The constructor creates the collection, adds it as a
 * child and then attaches the parameters validator. IsDirty is true when the base node or the code
 * collection is dirty.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelGenerated.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Holds any number of codes in one StringValueNodeCollection rather than a single string
        /// value; it is non-null after construction, which IsDirty relies on.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _codes;
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelGenerated default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelGenerated()
            : base()
        {
            // Created and added as a child before the validator is set, so the validator is
            // attached to a node that already has its collection.
            this.Codes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.Codes);
            base.Validator = new GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValidator();
        }
        
        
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
        /// Gets whether a node has unsaved changes or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 	base.IsDirty
                || _codes.IsDirty;
            }
        }
    }
}

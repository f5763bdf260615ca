using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Contains the object model fields related to the GetPublicOperationByCodeInMarketplace query parameters.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
    {
		/// <summary>
		/// Gets the Codes node.
		/// </summary>
		public virtual StringValueNodeCollection Codes
		{
			protected set {_codes = value;}
			get {return _codes;}
		}
		private StringValueNodeCollection _codes;

		/// <summary>
		/// Flag indicating whether or not any of the children has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when the base node or the Codes collection reports a change; a change to
				// the collection counts as a change to the whole parameter set.
				return base.IsDirty || 
					_codes.IsDirty;
			}
		}

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersModel with all of its fields.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModelGenerated() : base()
        {
            // Codes starts as an empty collection, never null, so callers can add codes without
            // creating it first.
            Codes = new StringValueNodeCollection();
            AddChildNode(Codes);

            // The validator is set after Codes is registered as a child node.
            this.Validator = new GetPublicOperationByCodeInMarketplaceQueryParametersModelValidator();
        }
    }
}

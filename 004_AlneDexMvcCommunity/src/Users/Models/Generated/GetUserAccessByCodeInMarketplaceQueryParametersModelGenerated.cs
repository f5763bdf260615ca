using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// <p>Code generated model base class of "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
	/// <p>This class (GetUserAccessByCodeInMarketplaceQueryParametersModelGenerated) is auto-generated and should not be changed. Any code added here will be lost in the next auto-code generate.
	/// <br/>In order to add additional code, use the derived class "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// The codes are held as a collection node, so a query can carry zero, one or many codes;
		/// an empty collection is a valid state here.
		/// </summary>
		private StringValueNodeCollection _codes;

		#endregion

		#region Properties

		/// <summary>
		/// <p>The Codes node.</p>
		/// </summary>
            public virtual StringValueNodeCollection Codes
		{
			get { return _codes; }
			protected set
			{
				_codes = value;
			}
		}

		/// <summary>
		/// <p>Get IsDirty flag for this instance.</p>
		/// </summary>
		public override bool IsDirty
		{
			// Dirty when the base or the Codes collection reports a change; the collection decides
			// how additions and removals count.
			get { return base.IsDirty ||
				_codes.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <p>Constructor that preallocates all available child nodes.</p>
		/// </summary>
		public GetUserAccessByCodeInMarketplaceQueryParametersModelGenerated()
		{
			// The collection is created and registered as a child before the validator, so it is
			// never null after construction.
			Codes = new StringValueNodeCollection();
			this.AddChildNode(Codes);
			// The validator comes after the collection exists so checks can walk its items.
			Validator = new GetUserAccessByCodeInMarketplaceQueryParametersModelValidator();
		}

		#endregion
	}

	/// <summary>
	/// <p>Validator class for model "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<GetUserAccessByCodeInMarketplaceQueryParametersModel>
	{
		/// <summary>
		/// <p>Validates the node.</p>
		/// </summary>
		protected override bool OnValidate(GetUserAccessByCodeInMarketplaceQueryParametersModel node)
		{
			// No generated rules, so an empty Codes collection still validates as true; any
			// minimum count must be enforced in the derived validator.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// <p>Code Model Value Node Class for "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		public GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeGenerated() { }

		/// <summary>
		/// <p>Constructor that accepts an object.</p>
		/// </summary>
		public GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetUserAccessByCodeInMarketplaceQueryParametersModel value) : base(value) {}

		#endregion
	}

    /// <summary>
    /// <p>Collection class for containing zero or more instances of "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
    /// </summary>
    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// <p>Default constructor.</p>
        /// </summary>
        protected GetUserAccessByCodeInMarketplaceQueryParametersModelCollectionGenerated()
        {
        }

        #endregion
    }

	/// <summary>
	/// <p>Code Model Value Node Collection Class for "GetUserAccessByCodeInMarketplaceQueryParametersModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode, GetUserAccessByCodeInMarketplaceQueryParametersModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		protected GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}

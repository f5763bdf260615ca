/*
 * Defines the abstract base for a rides-request search result: a model carrying a company code,
 * name and VAT as string nodes and a ride request status node, together with abstract bases for
 * its validator, a single-model value node and two collections. The constructor builds and
 * registers each child node and then attaches a RidesRequestSearchQueryResultSetModelValidator;
 * IsDirty combines the base flag with the four children. The concrete classes over these bases
 * only add public constructors, so all behaviour of a result model lives here.
 */
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
    public abstract class RidesRequestSearchQueryResultSetModelGenerated : MVCModelBase
    {

        #region Members

        /// <summary>
        /// Every field is assigned by the constructor before use; IsDirty reads all four without
        /// null checks, so replacing one through a protected setter must never leave it null.
        /// </summary>
        private StringValueNode _companyCode;

        private StringValueNode _companyName;

        private StringValueNode _companyVAT;

        /// <summary>
        /// Typed status node; its dirty state counts toward IsDirty just like the three string
        /// fields.
        /// </summary>
        private RideRequestStatusValueNode _rideRequestStatus;


        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets CompanyCode value
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return this._companyCode; }
            protected set { this._companyCode = value; }
        }
        /// <summary>
        /// Gets or sets CompanyName value
        /// </summary>
        public virtual StringValueNode CompanyName
        {
            get { return this._companyName; }
            protected set { this._companyName = value; }
        }
        /// <summary>
        /// Gets or sets CompanyVAT value
        /// </summary>
        public virtual StringValueNode CompanyVAT
        {
            get { return this._companyVAT; }
            protected set { this._companyVAT = value; }
        }
        /// <summary>
        /// Gets or sets RideRequestStatus value
        /// </summary>
        public virtual RideRequestStatusValueNode RideRequestStatus
        {
            get { return this._rideRequestStatus; }
            protected set { this._rideRequestStatus = value; }
        }


        #endregion

        #region Dirty Flag

        /// <summary>
        /// Get the dirty flag value.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // Short-circuit OR in declaration order: if only CompanyVAT changed, the base,
                // code and name terms are false, the VAT term yields true and the status node is
                // not read.
                return base.IsDirty ||
				this._companyCode.IsDirty ||
				this._companyName.IsDirty ||
				this._companyVAT.IsDirty ||
				this._rideRequestStatus.IsDirty;
            }
        }


        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelGenerated()
        {
			// Creating and registering each node as a pair keeps the property value and the
			// registered child the same object.
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);

			this.CompanyName = new StringValueNode();
			this.AddChildNode(this.CompanyName);

			this.CompanyVAT = new StringValueNode();
			this.AddChildNode(this.CompanyVAT);

			this.RideRequestStatus = new RideRequestStatusValueNode();
			this.AddChildNode(this.RideRequestStatus);


			// Assigned last, once all children exist; the validator created here accepts every
			// model.
			this.Validator = new RidesRequestSearchQueryResultSetModelValidator();
        }

    }
	/// <summary>
	/// Its OnValidate returns true for any node; the concrete subclass adds only a public
	/// constructor.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryResultSetModelValidatorGenerated : NodeValidator<RidesRequestSearchQueryResultSetModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryResultSetModelValidatorGenerated() { }

        /// <summary>
        /// Describe the validation business rules
        /// </summary>
        protected override Boolean OnValidate(RidesRequestSearchQueryResultSetModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }
	/// <summary>
	/// Holds one result model as a value, empty by default or set through the second constructor.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RidesRequestSearchQueryResultSetModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructor with an initial value
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValueNodeGenerated(RidesRequestSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
	/// <summary>
	/// Typed node container for result models with only a protected constructor; the concrete
	/// subclass makes it public.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryResultSetModelCollectionGenerated : NodeBase<RidesRequestSearchQueryResultSetModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryResultSetModelCollectionGenerated()
            : base()
        {
        }
    }
	/// <summary>
	/// Collection of result-model value nodes, pairing the wrapper node type with the model type it
	/// wraps.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RidesRequestSearchQueryResultSetModelValueNode, RidesRequestSearchQueryResultSetModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}

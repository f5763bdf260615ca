/*
 * Defines the abstract base for the rides-request search query parameters: a model holding four
 * child value nodes (a ride id, a start index, an end index and an order parameter), plus abstract
 * bases for its validator, a value node wrapping the model, and two collection types. The model's
 * constructor creates each child node, registers it with AddChildNode and then attaches a
 * RidesRequestSearchQueryParametersModelValidator, so a parameters model is fully populated as
 * soon as it exists. IsDirty reports a change when the base flag or any of the four children is
 * dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
    public abstract class RidesRequestSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {

        #region Members

        /// <summary>
        /// Set by the constructor and replaceable only through the protected setter; IsDirty reads
        /// it without a null check.
        /// </summary>
        private Int64ValueNode _rideId;

        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        /// <summary>
        /// Holds the chosen ordering as an enum node over RidesRequestSearchOrderParamDataContract,
        /// whose value may be absent.
        /// </summary>
        private RidesRequestSearchOrderParamValueNode _orderParam;


        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets RideId value
        /// </summary>
        public virtual Int64ValueNode RideId
        {
            get { return this._rideId; }
            protected set { this._rideId = value; }
        }
        /// <summary>
        /// Gets or sets StartIdx value
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return this._startIdx; }
            protected set { this._startIdx = value; }
        }
        /// <summary>
        /// Gets or sets EndIdx value
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return this._endIdx; }
            protected set { this._endIdx = value; }
        }
        /// <summary>
        /// Gets or sets OrderParam value
        /// </summary>
        public virtual RidesRequestSearchOrderParamValueNode OrderParam
        {
            get { return this._orderParam; }
            protected set { this._orderParam = value; }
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
                // Short-circuit OR in declaration order: any single dirty child makes the whole
                // model dirty, e.g. changing only EndIdx makes this return true.
                return base.IsDirty ||
				this._rideId.IsDirty ||
				this._startIdx.IsDirty ||
				this._endIdx.IsDirty ||
				this._orderParam.IsDirty;
            }
        }


        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryParametersModelGenerated()
        {
			// Each node is assigned before AddChildNode, so the registered child is the same
			// object that the property and IsDirty later read.
			this.RideId = new Int64ValueNode();
			this.AddChildNode(this.RideId);

			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);

			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);

			this.OrderParam = new RidesRequestSearchOrderParamValueNode();
			this.AddChildNode(this.OrderParam);


			// A new validator is created for each model instance; the concrete type keeps the
			// OnValidate below, which accepts every model.
			this.Validator = new RidesRequestSearchQueryParametersModelValidator();
        }

    }
	/// <summary>
	/// Base for the parameters validator; the concrete subclass adds only a public constructor.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryParametersModelValidatorGenerated : NodeValidator<RidesRequestSearchQueryParametersModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryParametersModelValidatorGenerated() { }

        /// <summary>
        /// Describe the validation business rules
        /// </summary>
        protected override Boolean OnValidate(RidesRequestSearchQueryParametersModel node)
        {
            // No rules are checked, so validating a parameters model succeeds for any input.
            Boolean isValid = true;
            return isValid;
        }
    }
	/// <summary>
	/// Wraps a whole parameters model as a single value, empty by default or seeded through the
	/// second constructor.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RidesRequestSearchQueryParametersModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructor with an initial value
        /// </summary>
        public RidesRequestSearchQueryParametersModelValueNodeGenerated(RidesRequestSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
	/// <summary>
	/// Typed node container for parameters models with only a protected constructor; the concrete
	/// subclass makes it public.
	/// </summary>
	[Serializable]
    public abstract class RidesRequestSearchQueryParametersModelCollectionGenerated : NodeBase<RidesRequestSearchQueryParametersModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }
	[Serializable]
    public abstract class RidesRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RidesRequestSearchQueryParametersModelValueNode, RidesRequestSearchQueryParametersModel>
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        protected RidesRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}

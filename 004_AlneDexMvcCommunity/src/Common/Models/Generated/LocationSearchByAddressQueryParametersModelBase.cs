/*
 * Builds a query-parameter model that holds an address string, start and end indexes and an
 * audit-fields flag, each kept as a value node registered as a child of the model. The constructor
 * creates every node, attaches it with AddChildNode and then sets the validator, so all four
 * fields are non-null once construction ends. IsDirty combines the base flag with each node's own
 * flag. The validator, value-node wrapper and collection types let the concrete model be checked,
 * wrapped as a single value or grouped in collections.
 */
using System;
using System.Web;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonWeb.Models;
using Fenlalio.ReferenceData.MvcClient.Models;
using Fenlalio.AlneDex.MvcClient.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract partial class LocationSearchByAddressQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly rather than the virtual properties, so a
        /// subclass override of a property getter does not change what IsDirty checks.
        /// </summary>
        private StringValueNode _address;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private BooleanValueNode _getAuditFields;
        /// <summary>
        /// The protected setter only swaps the field, so a node assigned after construction is not
        /// passed to AddChildNode here, although IsDirty will then read the new node.
        /// </summary>
        public virtual StringValueNode Address
        {
            get
            {
                return _address;
            }
            protected set
            {
                _address = value;
            }
        }
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
        /// <summary>
        /// Evaluated left to right with short-circuit: base.IsDirty comes first and the first dirty
        /// node ends the check, e.g. a dirty StartIdx means EndIdx and GetAuditFields are never
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || this._address.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._getAuditFields.IsDirty; }
        }
        public LocationSearchByAddressQueryParametersModelGenerated() : base()
        {
            // Each node is assigned before it is added, because AddChildNode receives the value
            // read back through the virtual property, and any override of that getter runs here
            // before a subclass constructor body does.
            this.Address = new StringValueNode();
            this.AddChildNode(this.Address);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            // Every instance is checked by the concrete
            // LocationSearchByAddressQueryParametersModelValidator class.
            this.Validator = new LocationSearchByAddressQueryParametersModelValidator();
        }
    }
    [Serializable]
    public abstract partial class LocationSearchByAddressQueryParametersModelValidatorGenerated : NodeValidator<LocationSearchByAddressQueryParametersModel>
    {
        protected override bool OnValidate(AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModel node)
        {
            // Nothing changes valid after it starts as true, so every node passes whatever its
            // four field values are.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract partial class LocationSearchByAddressQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModel>
    {
        /// <summary>
        /// Both constructors only forward to the base, and the second takes the model to hold as
        /// the node's value.
        /// </summary>
        public LocationSearchByAddressQueryParametersModelValueNodeGenerated() : base() { }
        public LocationSearchByAddressQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public abstract partial class LocationSearchByAddressQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModel>
    {
    }
    [Serializable]
    public abstract partial class LocationSearchByAddressQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModelValueNode,
                                                                                                   AlneDex.Mvc.Community.Common.Models.LocationSearchByAddressQueryParametersModel>
    {
    }
}

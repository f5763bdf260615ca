/*
 * Holds one item-line row made of twelve value nodes. There is an Int64 id; string identifier,
 * code, description, unit and observations; decimal line, received, to-receive and total received
 * quantities; and expected and real delivery dates. The constructor builds the nodes in field
 * order, registers each as a child and then attaches the validator. IsDirty ORs the base flag with
 * every node's flag and stops at the first true one. No member computes one value from another, so
 * the quantities and dates are only carried, not checked against each other.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetItemLinesByContractDetailIdQueryResultSetModelGenerated : MVCModelBase
    {
        #region Private Fields

        /// <summary>
        /// Each field backs one property and is assigned in the constructor through the protected
        /// setter. IsDirty reads every field directly, so none may be left unset.
        /// </summary>
        private Int64ValueNode _businessItemLineId;
        private StringValueNode _businessItemLineIdentifier;
        private StringValueNode _businessItemLineItemCode;
        private StringValueNode _businessItemLineDescription;
        private StringValueNode _businessItemLineUnit;
        private DecimalValueNode _businessItemLineQuantity;
        /// <summary>
        /// This node, TotalReceivedQuantity and QuantityToReceive are separate nodes. Nothing in
        /// this class keeps any sum or difference between them in step.
        /// </summary>
        private DecimalValueNode _receivedQuantity;
        /// <summary>
        /// This date and RealDeliveryDate are independent. No ordering between them is enforced
        /// here, and the validator accepts any pair.
        /// </summary>
        private DateTimeValueNode _expectedDeliveryDate;
        private DecimalValueNode _quantityToReceive;
        private DateTimeValueNode _realDeliveryDate;
        private StringValueNode _deliveryObservations;
        private DecimalValueNode _totalReceivedQuantity;

        #endregion

        #region Public Properties

        /// <summary>
        /// The properties are virtual. A subclass override could return a node other than the one
        /// AddChildNode registered, while IsDirty would still read the field.
        /// </summary>
        public virtual Int64ValueNode BusinessItemLineId
        {
            get { return _businessItemLineId; }
            // A protected setter lets subclasses swap the node. The replacement is not registered
            // as a child unless the subclass calls AddChildNode itself.
            protected set { _businessItemLineId = value; }
        }

        public virtual StringValueNode BusinessItemLineIdentifier
        {
            get { return _businessItemLineIdentifier; }
            protected set { _businessItemLineIdentifier = value; }
        }

        public virtual StringValueNode BusinessItemLineItemCode
        {
            get { return _businessItemLineItemCode; }
            protected set { _businessItemLineItemCode = value; }
        }

        public virtual StringValueNode BusinessItemLineDescription
        {
            get { return _businessItemLineDescription; }
            protected set { _businessItemLineDescription = value; }
        }

        public virtual StringValueNode BusinessItemLineUnit
        {
            get { return _businessItemLineUnit; }
            protected set { _businessItemLineUnit = value; }
        }

        public virtual DecimalValueNode BusinessItemLineQuantity
        {
            get { return _businessItemLineQuantity; }
            protected set { _businessItemLineQuantity = value; }
        }

        public virtual DecimalValueNode ReceivedQuantity
        {
            get { return _receivedQuantity; }
            protected set { _receivedQuantity = value; }
        }

        public virtual DateTimeValueNode ExpectedDeliveryDate
        {
            get { return _expectedDeliveryDate; }
            protected set { _expectedDeliveryDate = value; }
        }

        public virtual DecimalValueNode QuantityToReceive
        {
            get { return _quantityToReceive; }
            protected set { _quantityToReceive = value; }
        }

        public virtual DateTimeValueNode RealDeliveryDate
        {
            get { return _realDeliveryDate; }
            protected set { _realDeliveryDate = value; }
        }

        public virtual StringValueNode DeliveryObservations
        {
            get { return _deliveryObservations; }
            protected set { _deliveryObservations = value; }
        }

        public virtual DecimalValueNode TotalReceivedQuantity
        {
            get { return _totalReceivedQuantity; }
            protected set { _totalReceivedQuantity = value; }
        }

        
        #endregion

        #region MVCModelBase overrides

        public override bool IsDirty
        {
            get
            {
                // Lists all twelve fields in declaration order. A node added to the class is
                // checked by this override only if it is also added to this chain.
                return base.IsDirty ||
                   _businessItemLineId.IsDirty ||    _businessItemLineIdentifier.IsDirty ||    _businessItemLineItemCode.IsDirty ||    _businessItemLineDescription.IsDirty ||    _businessItemLineUnit.IsDirty ||    _businessItemLineQuantity.IsDirty ||    _receivedQuantity.IsDirty ||    _expectedDeliveryDate.IsDirty ||    _quantityToReceive.IsDirty ||    _realDeliveryDate.IsDirty ||    _deliveryObservations.IsDirty ||    _totalReceivedQuantity.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetItemLinesByContractDetailIdQueryResultSetModelGenerated() : base()
        {
            // Each node is assigned through its property and then passed to AddChildNode. Doing it
            // in that order makes the stored field and the registered child the same instance, and
            // the children are registered in field order.
            BusinessItemLineId = new Int64ValueNode() { };
            this.AddChildNode(BusinessItemLineId);
            BusinessItemLineIdentifier = new StringValueNode() { };
            this.AddChildNode(BusinessItemLineIdentifier);
            BusinessItemLineItemCode = new StringValueNode() { };
            this.AddChildNode(BusinessItemLineItemCode);
            BusinessItemLineDescription = new StringValueNode() { };
            this.AddChildNode(BusinessItemLineDescription);
            BusinessItemLineUnit = new StringValueNode() { };
            this.AddChildNode(BusinessItemLineUnit);
            BusinessItemLineQuantity = new DecimalValueNode() { };
            this.AddChildNode(BusinessItemLineQuantity);
            ReceivedQuantity = new DecimalValueNode() { };
            this.AddChildNode(ReceivedQuantity);
            ExpectedDeliveryDate = new DateTimeValueNode() { };
            this.AddChildNode(ExpectedDeliveryDate);
            QuantityToReceive = new DecimalValueNode() { };
            this.AddChildNode(QuantityToReceive);
            RealDeliveryDate = new DateTimeValueNode() { };
            this.AddChildNode(RealDeliveryDate);
            DeliveryObservations = new StringValueNode() { };
            this.AddChildNode(DeliveryObservations);
            // This is the last of the twelve nodes. Adding a node means adding a field, a
            // property, a line here and a term in IsDirty.
            TotalReceivedQuantity = new DecimalValueNode() { };
            this.AddChildNode(TotalReceivedQuantity);

            // Attached only after all twelve children exist. Its OnValidate returns true for any
            // row.
            this.Validator = new GetItemLinesByContractDetailIdQueryResultSetModelValidator();
        }

        #endregion
    }
}

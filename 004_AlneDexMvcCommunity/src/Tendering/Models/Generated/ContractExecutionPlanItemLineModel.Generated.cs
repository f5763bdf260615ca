using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// This represents the ContractExecutionPlanItemLineModel.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
	public abstract class ContractExecutionPlanItemLineModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
		#region Constructors
		/// <summary>
		/// Each value node is created and then registered as a child, in declaration order; a node
		/// that is not added is left out of whatever the base walks through its child nodes.
		/// </summary>
		public ContractExecutionPlanItemLineModelGenerated(): base()
		{
            // Identifier of the business item line this plan line refers to, kept separately from
            // the plan line's own Id.
            BusinessItemLineId = new Int64ValueNode();
            AddChildNode(BusinessItemLineId);

            BusinessItemLineIdentifier = new StringValueNode();
            AddChildNode(BusinessItemLineIdentifier);

            BusinessItemLineItemCode = new StringValueNode();
            AddChildNode(BusinessItemLineItemCode);

            BusinessItemLineDescription = new StringValueNode();
            AddChildNode(BusinessItemLineDescription);

            BusinessItemLineUnit = new StringValueNode();
            AddChildNode(BusinessItemLineUnit);

            BusinessItemLineQuantity = new DecimalValueNode();
            AddChildNode(BusinessItemLineQuantity);

            // The property name is spelled ReceivedQuanity; views, adapters and bindings use that
            // exact spelling, so renaming it means changing every caller.
            ReceivedQuanity = new DecimalValueNode();
            AddChildNode(ReceivedQuanity);

            // Received and to-receive quantities are independent nodes; nothing here keeps them in
            // step with BusinessItemLineQuantity, so any relation between the three comes from
            // outside this class.
            QuantityToReceive = new DecimalValueNode();
            AddChildNode(QuantityToReceive);

            // Registered last among the children; the validator is assigned only after all
            // children exist.
            ContractExecutionPlanItemLinesId = new Int64ValueNode();
            AddChildNode(ContractExecutionPlanItemLinesId);
            Validator = new ContractExecutionPlanItemLineModelValidator();
		}
		#endregion

		#region Properties

		#region BusinessItemLineId
        private Int64ValueNode _businessItemLineId;
        /// <summary>
        /// This represents the model property for BusinessItemLineId
        /// </summary>
        public virtual Int64ValueNode BusinessItemLineId
        {
            get{ return _businessItemLineId; }

            protected set { _businessItemLineId = value; }
        }
		#endregion

		#region BusinessItemLineIdentifier
        private StringValueNode _businessItemLineIdentifier;
        /// <summary>
        /// This represents the model property for BusinessItemLineIdentifier
        /// </summary>
        public virtual StringValueNode BusinessItemLineIdentifier
        {
            get{ return _businessItemLineIdentifier; }

            protected set { _businessItemLineIdentifier = value; }
        }
		#endregion

		#region BusinessItemLineItemCode
        private StringValueNode _businessItemLineItemCode;
        /// <summary>
        /// This represents the model property for BusinessItemLineItemCode
        /// </summary>
        public virtual StringValueNode BusinessItemLineItemCode
        {
            get{ return _businessItemLineItemCode; }

            protected set { _businessItemLineItemCode = value; }
        }
		#endregion

		#region BusinessItemLineDescription
        private StringValueNode _businessItemLineDescription;
        /// <summary>
        /// This represents the model property for BusinessItemLineDescription
        /// </summary>
        public virtual StringValueNode BusinessItemLineDescription
        {
            get{ return _businessItemLineDescription; }

            protected set { _businessItemLineDescription = value; }
        }
		#endregion

		#region BusinessItemLineUnit
        private StringValueNode _businessItemLineUnit;
        /// <summary>
        /// This represents the model property for BusinessItemLineUnit
        /// </summary>
        public virtual StringValueNode BusinessItemLineUnit
        {
            get{ return _businessItemLineUnit; }

            protected set { _businessItemLineUnit = value; }
        }
		#endregion

		#region BusinessItemLineQuantity
        private DecimalValueNode _businessItemLineQuantity;
        /// <summary>
        /// This represents the model property for BusinessItemLineQuantity
        /// </summary>
        public virtual DecimalValueNode BusinessItemLineQuantity
        {
            get{ return _businessItemLineQuantity; }

            protected set { _businessItemLineQuantity = value; }
        }
		#endregion

		#region ReceivedQuanity
        private DecimalValueNode _receivedQuanity;
        /// <summary>
        /// This represents the model property for ReceivedQuanity
        /// </summary>
        public virtual DecimalValueNode ReceivedQuanity
        {
            get{ return _receivedQuanity; }

            protected set { _receivedQuanity = value; }
        }
		#endregion

		#region QuantityToReceive
        private DecimalValueNode _quantityToReceive;
        /// <summary>
        /// This represents the model property for QuantityToReceive
        /// </summary>
        public virtual DecimalValueNode QuantityToReceive
        {
            get{ return _quantityToReceive; }

            protected set { _quantityToReceive = value; }
        }
		#endregion

		#region ContractExecutionPlanItemLinesId
        private Int64ValueNode _contractExecutionPlanItemLinesId;
        /// <summary>
        /// This represents the model property for ContractExecutionPlanItemLinesId
        /// </summary>
        public virtual Int64ValueNode ContractExecutionPlanItemLinesId
        {
            get{ return _contractExecutionPlanItemLinesId; }

            protected set { _contractExecutionPlanItemLinesId = value; }
        }
		#endregion

		#endregion

        #region Clone from this models
        /// <summary>
        /// This represents the Clone method that clones the data from and to the ContractExecutionPlanItemLineModel property for all properties in the parent and child entities that are not parent/child/list properties
        /// </summary>
        public override object Clone()
        {
            // Plain cloning keeps the same Id and does not mark the copy as new, so persisting it
            // updates the existing line instead of creating one.
            return this.Clone(false);
        }

        /// <summary>
        /// This represents the Clone method that clones the data from and to the ContractExecutionPlanItemLineModel property for all properties in the parent and child entities that are not parent/child/list properties
        /// </summary>
        /// <param name="markAsNew">Use this parameter to mark the model as a new one - with a new generated ID</param>
        /// <returns>The new or updated model based on the current filled data</returns>
        public virtual ContractExecutionPlanItemLineModel Clone(bool markAsNew)
        {
            // Builds a fresh model through its constructor, so the copy has its own value nodes
            // and shares none with this instance.
            ContractExecutionPlanItemLineModel newModel = new ContractExecutionPlanItemLineModel();

            // Copies values only, never node objects, so later edits to the copy do not reach the
            // source.
            newModel.BusinessItemLineId.Value = this.BusinessItemLineId.Value;

            newModel.BusinessItemLineIdentifier.Value = this.BusinessItemLineIdentifier.Value;

            newModel.BusinessItemLineItemCode.Value = this.BusinessItemLineItemCode.Value;

            newModel.BusinessItemLineDescription.Value = this.BusinessItemLineDescription.Value;

            newModel.BusinessItemLineUnit.Value = this.BusinessItemLineUnit.Value;

            newModel.BusinessItemLineQuantity.Value = this.BusinessItemLineQuantity.Value;

            newModel.ReceivedQuanity.Value = this.ReceivedQuanity.Value;

            newModel.QuantityToReceive.Value = this.QuantityToReceive.Value;

            // Id is copied first so the copy points at the same record; the markAsNew branch below
            // replaces it afterwards.
            newModel.Id.Value = this.Id.Value;
            newModel.ContractExecutionPlanItemLinesId.Value = this.ContractExecutionPlanItemLinesId.Value;

            // With markAsNew the copy becomes a new line: it is flagged new and given a generated
            // Id, so Persist sends it as a create rather than an update of the source.
            if (markAsNew)
            {
                newModel.MarkNew();
                // The whole Id node is replaced instead of its value, so the Id copied a few lines
                // above is dropped for the new model.
                newModel.Id = GenerateRandomId();
            }

            return newModel;

        }
        #endregion

        #region IsDirty
        /// <summary>
        /// This is the IsDirty property which checks all the properties if something has changed against the read-only state
        /// In addition it also checks the new state flag
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A line counts as changed when the base reports a change, for example the new
                // flag, or when any single field differs; adding a field means adding its node to
                // this chain or edits to it go unseen.
                return
                    base.IsDirty ||

                    BusinessItemLineId.IsDirty ||

                    BusinessItemLineIdentifier.IsDirty ||

                    BusinessItemLineItemCode.IsDirty ||

                    BusinessItemLineDescription.IsDirty ||

                    BusinessItemLineUnit.IsDirty ||

                    BusinessItemLineQuantity.IsDirty ||

                    ReceivedQuanity.IsDirty ||

                    QuantityToReceive.IsDirty ||

                    ContractExecutionPlanItemLinesId.IsDirty;
            }
        }
		#endregion

	}

	/// <summary>
	/// This represents the validator for ContractExecutionPlanItemLineModel.
	///
	/// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
	/// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
	/// </summary>
	[Serializable]
	public abstract class ContractExecutionPlanItemLineModelValidatorGenerated : NodeValidator<ContractExecutionPlanItemLineModel>
    {
		#region CustomValidation
        /// <summary>
        /// Custom validation hook for a plan line; with no checks it always passes, so negative or
        /// inconsistent quantities are not rejected at this level.
        /// </summary>
        protected override bool OnValidate(ContractExecutionPlanItemLineModel node)
        {
            bool isValid = true;

            return isValid;
        }
		#endregion
    }

    /// <summary>
    /// This represents the value node for ContractExecutionPlanItemLineModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
	[Serializable]
	public abstract class ContractExecutionPlanItemLineModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ContractExecutionPlanItemLineModel>
    {
        /// <summary>
        /// This represents the entity generation.
        ///
        /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
        /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
        /// </summary>
        public ContractExecutionPlanItemLineModelValueNodeGenerated() : base() { }

        /// <summary>
        /// This represents the entity generation.
        ///
        /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
        /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
        /// </summary>
        public ContractExecutionPlanItemLineModelValueNodeGenerated(ContractExecutionPlanItemLineModel value) : base(value) { }
    }

    /// <summary>
    /// This represents the tree node collection for ContractExecutionPlanItemLineModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
	public abstract class ContractExecutionPlanItemLineModelCollectionGenerated : NodeBase<ContractExecutionPlanItemLineModel>
    {
    }

    /// <summary>
    /// This represents the list value node for ContractExecutionPlanItemLineModel via entity generation.
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanItemLineModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ContractExecutionPlanItemLineModelValueNode, ContractExecutionPlanItemLineModel>
    {
    }
}

/*
 * Holds a single string parameter, PPI, as a model node. The constructor creates PPI, registers it
 * as a child and then attaches the validator, and IsDirty combines the base state with that one
 * node. The validator, value-node wrapper and collection bases follow the same pattern as the
 * party model but derive from the non-entity MVCModelBase family.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;


    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelGenerated : MVCModelBase
    {
      
        private StringValueNode _pPI;
        #region Properties        
        
		public virtual StringValueNode PPI 
        { 
            get { return _pPI; }
            protected set { _pPI = value; }
        }
        #endregion

        #region Node overriden properties
        public override bool IsDirty
        {
            get 
            { 
                // True when the base or the PPI node has changed; it depends on the constructor
                // having created _pPI.
                return base.IsDirty || _pPI.IsDirty;
            }

        }
        #endregion



        #region Constructors

        /// <summary>
        /// Creates and registers the PPI node before assigning the validator, so IsDirty never
        /// meets a null field once construction finishes.
        /// </summary>
        public PlanedAcquisitionsSupplierCountQueryParametersModelGenerated() : base()
        {
            
			PPI = new StringValueNode();
            this.AddChildNode(PPI);
            
            Validator = new PlanedAcquisitionsSupplierCountQueryParametersModelValidator();
        }
		#endregion
        

		#region Serialization
        #endregion
    }

    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValidatorGenerated : NodeValidator<PlanedAcquisitionsSupplierCountQueryParametersModel>
    {
        /// <summary>
        /// Always reports valid, with no check on PPI, so even a null or empty value passes.
        /// </summary>
        protected override bool OnValidate(PlanedAcquisitionsSupplierCountQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PlanedAcquisitionsSupplierCountQueryParametersModel>
    {
        public PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated() : base() { }
        public PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated(PlanedAcquisitionsSupplierCountQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelCollectionGenerated : NodeBase<PlanedAcquisitionsSupplierCountQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PlanedAcquisitionsSupplierCountQueryParametersModelValueNode, PlanedAcquisitionsSupplierCountQueryParametersModel>
    {
    }// end of class
}// end of namespace

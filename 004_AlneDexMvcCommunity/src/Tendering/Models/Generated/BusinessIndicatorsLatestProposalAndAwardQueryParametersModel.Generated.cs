/*
 * Defines the parameter model for the latest-proposal-and-award query as a tree with one
 * SupplierCode string child. The constructor creates that child, registers it with AddChildNode
 * and installs the concrete validator. The validator base accepts every model, and a value-node
 * wrapper lets one model sit inside another tree.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.Json;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BusinessIndicatorsLatestProposalAndAwardQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Holds the only child node; IsDirty reads it without a null check, so it must stay
        /// non-null after construction.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierCode;



        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode
        {
            get { return _supplierCode; }
            protected set { _supplierCode = value; }
        }
        

        /// <summary>
        /// The model is dirty when the base is or when SupplierCode has changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _supplierCode.IsDirty ;
            }
        }


        public BusinessIndicatorsLatestProposalAndAwardQueryParametersModelGenerated()
            : base()
        {
			SupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SupplierCode);



			// Uses the concrete validator subclass; without an override there, the OnValidate
			// below decides the result.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValidator();


        }
    }
    
    
    
    [Serializable()]
    public abstract class BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValidatorGenerated : NodeValidator<BusinessIndicatorsLatestProposalAndAwardQueryParametersModel>
    {
        /// <summary>
        /// Always returns true and never reads the node.
        /// </summary>
        protected  override bool OnValidate(BusinessIndicatorsLatestProposalAndAwardQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    
    }
    
	
	/// <summary>
	/// Wraps one model as a node value. The second constructor starts with a supplied model.
	/// </summary>
	[Serializable()]
	public abstract class BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BusinessIndicatorsLatestProposalAndAwardQueryParametersModel>
	{
		public BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNodeGenerated(BusinessIndicatorsLatestProposalAndAwardQueryParametersModel value)
			: base(value)
		{
		}
    }
}

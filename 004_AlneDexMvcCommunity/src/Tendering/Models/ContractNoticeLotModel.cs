/*
 * Concrete, serializable lot types that complete the abstract Generated bases: the lot model, its
 * value node, a collection, a collection value node and the validator that the Generated model
 * constructor instantiates. Every class only forwards to its base constructor, and node setup,
 * dirty tracking and cloning live in the Generated lot model.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{    
	[Serializable]
	public class ContractNoticeLotModel : ContractNoticeLotModelGenerated
    {
        public ContractNoticeLotModel()
            : base()
        { }
    }

	[Serializable]
    public class ContractNoticeLotModelValueNode : ContractNoticeLotModelValueNodeGenerated 
	{ 
        public ContractNoticeLotModelValueNode() : base () { } 
        public ContractNoticeLotModelValueNode(ContractNoticeLotModel value) : base(value) { } 
    }

	[Serializable]
    public class ContractNoticeLotModelCollection : ContractNoticeLotModelCollectionGenerated
	{
		/// <summary>
		/// This constructor is public because the Generated base constructor is protected.
		/// </summary>
		public ContractNoticeLotModelCollection() : base() { }
    }

	[Serializable]
    public class ContractNoticeLotModelValueNodeCollectionValueNode : ContractNoticeLotModelValueNodeCollectionValueNodeGenerated
	{
		public ContractNoticeLotModelValueNodeCollectionValueNode() : base() { }
	}

	[Serializable]
    public class ContractNoticeLotModelValidator : ContractNoticeLotModelValidatorGenerated
    {
        public ContractNoticeLotModelValidator() : base() { }
    }
}

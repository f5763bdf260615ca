/*
 * Concrete, serializable types for the PPI query result set: a model, a value node that wraps one
 * model, a collection, a collection value node and a validator. Each class only forwards its
 * constructors to the matching abstract Generated base, which holds all the behaviour, so these
 * are the types that other code can instantiate.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{    
	[Serializable]
	public class ContractNoticeInfoByPPIQueryResultSetModel : ContractNoticeInfoByPPIQueryResultSetModelGenerated
    {
        public ContractNoticeInfoByPPIQueryResultSetModel()
            : base()
        { }
    }

	[Serializable]
    public class ContractNoticeInfoByPPIQueryResultSetModelValueNode : ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated 
	{ 
        public ContractNoticeInfoByPPIQueryResultSetModelValueNode() : base () { } 
        /// <summary>
        /// Passes the given model to the Generated base, which hands it on to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public ContractNoticeInfoByPPIQueryResultSetModelValueNode(ContractNoticeInfoByPPIQueryResultSetModel value) : base(value) { } 
    }

	[Serializable]
    public class ContractNoticeInfoByPPIQueryResultSetModelCollection : ContractNoticeInfoByPPIQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// This constructor is public because the Generated collection base has only a protected
		/// one.
		/// </summary>
		public ContractNoticeInfoByPPIQueryResultSetModelCollection() : base() { }
    }

	[Serializable]
    public class ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNode : ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNode() : base() { }
	}

	[Serializable]
    public class ContractNoticeInfoByPPIQueryResultSetModelValidator : ContractNoticeInfoByPPIQueryResultSetModelValidatorGenerated
    {
        public ContractNoticeInfoByPPIQueryResultSetModelValidator() : base() { }
    }
}

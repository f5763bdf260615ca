/*
 * Generated bases for the PPI query result set model. The model constructor attaches a new
 * concrete validator, and that validator's OnValidate makes no checks and returns true for every
 * node. The value node and collection classes only pass typed arguments to their library bases,
 * binding the model type and its concrete value node type. Cloning copies just the Id, because the
 * model declares no nodes of its own, and it can turn the copy into a new entity.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   [Serializable]
    public abstract class ContractNoticeInfoByPPIQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeInfoByPPIQueryResultSetModel>
    {
	    protected override bool OnValidate(ContractNoticeInfoByPPIQueryResultSetModel node)
        {
            bool valid = true;

            return valid;

		}
    }
    
    [Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeInfoByPPIQueryResultSetModel>
	{
		public ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated()
			: base() { }

		public ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated(ContractNoticeInfoByPPIQueryResultSetModel value)
			: base(value) { }
	}

	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelCollectionGenerated : MVCEntityModelCollectionBase<ContractNoticeInfoByPPIQueryResultSetModelValueNode, ContractNoticeInfoByPPIQueryResultSetModel>
	{
		protected ContractNoticeInfoByPPIQueryResultSetModelCollectionGenerated()
			: base() { }
	}

	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeInfoByPPIQueryResultSetModelValueNode, ContractNoticeInfoByPPIQueryResultSetModel>
	{
		protected ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base() { }
	}

	
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelGenerated : MVCEntityModelBase
    {
        #region Constructors
        
        public ContractNoticeInfoByPPIQueryResultSetModelGenerated()
        {
             // This runs for every instance, including the blank one that Clone creates, so a
             // clone also carries its own validator.
             this.Validator = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeInfoByPPIQueryResultSetModelValidator();

        }

        #endregion

        public override Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// With markAsNew false, the copy keeps the source Id value. With true, the copy is marked
        /// new and its Id node is replaced by a generated random Id, which overwrites the copied
        /// Id. Clone() calls this with false.
        /// </summary>
        public virtual ContractNoticeInfoByPPIQueryResultSetModel Clone(bool markAsNew)
        {
			ContractNoticeInfoByPPIQueryResultSetModel ContractNoticeInfoByPPIQueryResultSetModel = new ContractNoticeInfoByPPIQueryResultSetModel();
			ContractNoticeInfoByPPIQueryResultSetModel.Id.Value = Id.Value;
			if (markAsNew)
			{
				ContractNoticeInfoByPPIQueryResultSetModel.MarkNew();
				ContractNoticeInfoByPPIQueryResultSetModel.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return ContractNoticeInfoByPPIQueryResultSetModel;
		}
	}
}

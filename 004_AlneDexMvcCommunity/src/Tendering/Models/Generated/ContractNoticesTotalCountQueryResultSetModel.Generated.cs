/*
 * Defines the generated base for a result that carries only a total count of contract notices,
 * held in one Int32 value node registered as the model's only child. The companion validator,
 * value node and collection bases mirror those of the search result model, and the concrete
 * classes in Models derive from them.
 */
using System;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.ModelsAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated

{
    [Serializable]
    public abstract class ContractNoticesTotalCountQueryResultSetModelGenerated : MVCModelBase
    {
           
        /// <summary>
        /// Created in the constructor and never reassigned here, so IsDirty reads it without a null
        /// check; a subclass setting it to null through the protected setter would make IsDirty
        /// throw.
        /// </summary>
        private Int32ValueNode _totalContractNotices; 
        public virtual Int32ValueNode TotalContractNotices 
        {
            get
            {
                return _totalContractNotices;
            }
            protected set
            {
                this._totalContractNotices = value;
            }
        }
        /// <summary>
        /// True when the base reports changes or the count node does; as the only child, the count
        /// node is the sole field-level source of dirtiness.
        /// </summary>
        public override bool IsDirty 
        {
            get
            { 
                return base.IsDirty 
                    || _totalContractNotices.IsDirty 
                ;
            }
        }
        /// <summary>
        /// Registers the node before attaching the validator, the same order the search result
        /// model uses.
        /// </summary>
        public ContractNoticesTotalCountQueryResultSetModelGenerated()
        {
            TotalContractNotices=new Int32ValueNode();
            AddChildNode(TotalContractNotices);
            this.Validator = new Models.ContractNoticesTotalCountQueryResultSetModelValidator();
		}
    }
    [Serializable]
    public abstract class ContractNoticesTotalCountQueryResultSetModelValidatorGenerated : NodeValidator<Models.ContractNoticesTotalCountQueryResultSetModel>
    {
        /// <summary>
        /// Override this method to perform custom validation on node
        /// </summary>
        /// <param name="node">Node to perform validation on</param>
        /// <returns>True if node validated ok</returns>
        protected override bool OnValidate(Models.ContractNoticesTotalCountQueryResultSetModel node)
        {
            // No checks are made, so validation passes for any count, including zero or a negative
            // value.
            bool retVal = true;
            return retVal;
		}
    }
    [Serializable]
    public abstract class ContractNoticesTotalCountQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Models.ContractNoticesTotalCountQueryResultSetModel>
    {
        public ContractNoticesTotalCountQueryResultSetModelValueNodeGenerated()
        {
		}
        public ContractNoticesTotalCountQueryResultSetModelValueNodeGenerated(Models.ContractNoticesTotalCountQueryResultSetModel value): base(value)
		{
		}
    }
    [Serializable]
    public abstract class ContractNoticesTotalCountQueryResultSetModelCollectionGenerated : NodeBase<Models.ContractNoticesTotalCountQueryResultSetModel>
    {
    }
    [Serializable]
    public abstract class ContractNoticesTotalCountQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Models.ContractNoticesTotalCountQueryResultSetModelValueNode, Models.ContractNoticesTotalCountQueryResultSetModel>
    {
    }
}

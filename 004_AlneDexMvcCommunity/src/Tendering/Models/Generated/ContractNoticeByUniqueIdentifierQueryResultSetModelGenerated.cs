/*
 * Generated base of the unique-identifier result-set model, holding one string value node for the
 * returned identifier. The constructor creates that node, passes it to AddChildNode and attaches
 * the concrete validator. IsDirty is true when the base or that node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _uniqueIdentifier;

        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Reads the backing field rather than the virtual UniqueIdentifier property, so a property
        /// override does not affect the check. The base flag is tested first.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }

        /// <summary>
        /// The node is created first because IsDirty dereferences the field. The concrete validator
        /// subclass is assigned last, so rules added there apply.
        /// </summary>
        public ContractNoticeByUniqueIdentifierQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            
            Validator = new ContractNoticeByUniqueIdentifierQueryResultSetModelValidator();
        }
    }
}

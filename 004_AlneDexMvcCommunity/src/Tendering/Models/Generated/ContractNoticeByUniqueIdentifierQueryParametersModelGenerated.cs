/*
 * Generated base of the query-parameters model, holding one string value node for the requested
 * unique identifier. The constructor creates that node, passes it to AddChildNode and attaches the
 * concrete validator. IsDirty reports true when either the base or that node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _requestUniqueIdentifier;

        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Reads the backing field, not the virtual property, so an override of
        /// RequestUniqueIdentifier does not change what is checked. The || stops as soon as the
        /// base reports dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _requestUniqueIdentifier.IsDirty;
            }
        }

        /// <summary>
        /// The node must exist before IsDirty is read, because the getter dereferences the field.
        /// Validator is the concrete subclass type, so rules added there take effect.
        /// </summary>
        public ContractNoticeByUniqueIdentifierQueryParametersModelGenerated()
        {
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            
            Validator = new ContractNoticeByUniqueIdentifierQueryParametersModelValidator();
        }
    }
}

/*
 * Concrete, serializable classes that complete the generated date model family: the model, a value
 * node wrapping one model, a collection, a collection value node and a validator. Each body
 * declares only an empty constructor. All fields, child-node setup, dirty tracking and cloning
 * come from the generated base classes in the Generated namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class ContractNoticeDateModel : Generated.ContractNoticeDateModelGenerated
    {
        public ContractNoticeDateModel()
        {

        }
    }
    [Serializable()]
    public class ContractNoticeDateModelValueNode: Generated.ContractNoticeDateModelValueNodeGenerated
	{
        public ContractNoticeDateModelValueNode()
        {
        }
        
        /// <summary>
        /// Hands the wrapped model straight to the generated base constructor, which forwards it to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public ContractNoticeDateModelValueNode(ContractNoticeDateModel value): base(value)
        {
        }
    }
    [Serializable()]
    public class ContractNoticeDateModelCollection: Generated.ContractNoticeDateModelCollectionGenerated
    {
        public ContractNoticeDateModelCollection()
        {
        }
    }
    [Serializable()]
    public class ContractNoticeDateModelValueNodeCollectionValueNode: Generated.ContractNoticeDateModelValueNodeCollectionValueNodeGenerated
	{
        public ContractNoticeDateModelValueNodeCollectionValueNode()
        {
        }
	}
    /// <summary>
    /// ContractNoticeDateModelGenerated creates this validator in its constructor; its generated
    /// base has only a protected constructor, so this concrete type is the one that can be
    /// instantiated.
    /// </summary>
    [Serializable()]
    public class ContractNoticeDateModelValidator: Generated.ContractNoticeDateModelValidatorGenerated
    {
        public ContractNoticeDateModelValidator()
        {
        }
    }
}

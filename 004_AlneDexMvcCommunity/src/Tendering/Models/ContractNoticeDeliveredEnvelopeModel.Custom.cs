/*
 * Concrete, serializable classes for the delivered-envelope model family: the model, a value node
 * wrapping one model, a collection, a collection value node and a validator. Each class adds only
 * an empty constructor. The nodes, dirty tracking, cloning and validation hook all come from the
 * generated base classes they derive from.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeModel : Generated.ContractNoticeDeliveredEnvelopeModelGenerated
    {
        public ContractNoticeDeliveredEnvelopeModel()
        {

        }
    }
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeModelValueNode: Generated.ContractNoticeDeliveredEnvelopeModelValueNodeGenerated
	{
        public ContractNoticeDeliveredEnvelopeModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the wrapped envelope model unchanged to the generated base constructor.
        /// </summary>
        public ContractNoticeDeliveredEnvelopeModelValueNode(ContractNoticeDeliveredEnvelopeModel value): base(value)
        {
        }
    }
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeModelCollection: Generated.ContractNoticeDeliveredEnvelopeModelCollectionGenerated
    {
        public ContractNoticeDeliveredEnvelopeModelCollection()
        {
        }
    }
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeModelValueNodeCollectionValueNode: Generated.ContractNoticeDeliveredEnvelopeModelValueNodeCollectionValueNodeGenerated
	{
        public ContractNoticeDeliveredEnvelopeModelValueNodeCollectionValueNode()
        {
        }
	}
    /// <summary>
    /// This is the validator type that ContractNoticeDeliveredEnvelopeModelGenerated creates in its
    /// constructor, because its generated base can only be constructed by a derived class.
    /// </summary>
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeModelValidator: Generated.ContractNoticeDeliveredEnvelopeModelValidatorGenerated
    {
        public ContractNoticeDeliveredEnvelopeModelValidator()
        {
        }
    }
}

/*
 * Concrete types over their generated bases: the model itself, a value node wrapping one model, a
 * node collection of models, and a value node holding a collection of those value nodes. None of
 * them adds members, so all behaviour comes from the generated classes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Query;
    
    [System.SerializableAttribute()]
    public class ContractEnvelopeItemDocModel : ContractEnvelopeItemDocModelGenerated
    {
        /// <summary>
        /// Runs the generated base constructor, which creates the eighteen child value nodes and
        /// attaches the validator.
        /// </summary>
        public ContractEnvelopeItemDocModel()
        {
        }
    }
    
    [System.SerializableAttribute()]
    public class ContractEnvelopeItemDocModelValueNode : ContractEnvelopeItemDocModelValueNodeGenerated
    {
        public ContractEnvelopeItemDocModelValueNode() : base()
        { 
        }
        
        /// <summary>
        /// Wraps an existing model through the base constructor, while the parameterless form above
        /// leaves the held value to the base default.
        /// </summary>
        public ContractEnvelopeItemDocModelValueNode(ContractEnvelopeItemDocModel value) : base(value)
        {
        }
    }
    
    [System.SerializableAttribute()]
    public class ContractEnvelopeItemDocModelCollection : ContractEnvelopeItemDocModelCollectionGenerated
    {
        public ContractEnvelopeItemDocModelCollection()
        {
        }
    }
    
    [System.SerializableAttribute()]
    public class ContractEnvelopeItemDocModelValueNodeCollectionValueNode : ContractEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated
    {
        public ContractEnvelopeItemDocModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}

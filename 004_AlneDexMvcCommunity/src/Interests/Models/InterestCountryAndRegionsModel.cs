/*
 * Provides the concrete classes that can be instantiated over the abstract
 * InterestCountryAndRegionsModel bases. Each class only declares an empty constructor, so node
 * creation, dirty tracking, cloning and validation all come from the Generated bases. Every class
 * is partial, so further members can be declared alongside.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    
    /// <summary>
    /// InterestCountryAndRegionsModel
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCountryAndRegionsModel : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCountryAndRegionsModelGenerated
    {
        /// <summary>
        /// The body is empty. The base constructor has already built the seven location and
        /// interest nodes and set the validator before it runs.
        /// </summary>
        public InterestCountryAndRegionsModel()
        {
        }
    }

    /// <summary>
    /// InterestCountryAndRegionsModelValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCountryAndRegionsModelValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCountryAndRegionsModelValueNodeGenerated
    {
        public InterestCountryAndRegionsModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the model on unchanged to the Generated base and from there to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public InterestCountryAndRegionsModelValueNode(InterestCountryAndRegionsModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// InterestCountryAndRegionsModelCollection
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCountryAndRegionsModelCollection : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCountryAndRegionsModelCollectionGenerated
    {
        /// <summary>
        /// Inherits everything from NodeBase of InterestCountryAndRegionsModel.
        /// </summary>
        public InterestCountryAndRegionsModelCollection()
        {
        }
    }

    /// <summary>
    /// InterestCountryAndRegionsModelCollectionValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCountryAndRegionsModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCountryAndRegionsModelValueNodeCollectionValueNodeGenerated
    {
        public InterestCountryAndRegionsModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// InterestCountryAndRegionsModelValidator
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCountryAndRegionsModelValidator : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCountryAndRegionsModelValidatorGenerated
    {
        /// <summary>
        /// The inherited OnValidate accepts every model.
        /// </summary>
        public InterestCountryAndRegionsModelValidator()
        {
        }
    }
}

/*
 * Provides the concrete classes that can be instantiated on top of the abstract
 * InterestCategoryRefDataModel bases. Each class has only an empty constructor, so its behaviour
 * comes entirely from the Generated bases, and because every class is partial, more members can be
 * declared alongside.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    
    /// <summary>
    /// InterestCategoryRefDataModel
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCategoryRefDataModel : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCategoryRefDataModelGenerated
    {
        /// <summary>
        /// The body is empty. By the time it runs, the base constructor has already created and
        /// registered the seven nodes and set the validator.
        /// </summary>
        public InterestCategoryRefDataModel()
        {
        }
    }

    /// <summary>
    /// InterestCategoryRefDataModelValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCategoryRefDataModelValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCategoryRefDataModelValueNodeGenerated
    {
        public InterestCategoryRefDataModelValueNode()
        {
        }
        
        /// <summary>
        /// Forwards the model to the Generated base, which forwards it to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public InterestCategoryRefDataModelValueNode(InterestCategoryRefDataModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// InterestCategoryRefDataModelCollection
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCategoryRefDataModelCollection : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCategoryRefDataModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to NodeBase of InterestCategoryRefDataModel.
        /// </summary>
        public InterestCategoryRefDataModelCollection()
        {
        }
    }

    /// <summary>
    /// InterestCategoryRefDataModelCollectionValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCategoryRefDataModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCategoryRefDataModelValueNodeCollectionValueNodeGenerated
    {
        public InterestCategoryRefDataModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// InterestCategoryRefDataModelValidator
    /// </summary>
    [global::System.SerializableAttribute()]
    public partial class InterestCategoryRefDataModelValidator : AlneDex.Mvc.Community.Interests.Models.Generated.InterestCategoryRefDataModelValidatorGenerated
    {
        /// <summary>
        /// OnValidate comes from the Generated base and accepts every model.
        /// </summary>
        public InterestCategoryRefDataModelValidator()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region > ValidatorGenerated
    
    /// <summary>
	/// This abstract class contains the DB-based metadata for the complex model ReplyDetail.
    /// It is supposed to be merged with the hand-written validation logic in ReplyDetailModelValidator.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ReplyDetailModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ReplyDetailModel>
    {
        /// <summary>
        /// Performs model validation.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.ReplyDetailModel node)
        {
            // No generated rules exist for this entity, so every node passes here; checks belong
            // in the hand-written ReplyDetailModelValidator.
            bool validated = true;            
            return validated;
        }
    }
    #endregion
    /// <summary>
    /// Represents the configuration class of the ReplyDetail model entity.
    /// It is supposed to be merged with the hand-written logic in ReplyDetailModelValueNode.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ReplyDetailModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ReplyDetailModel>
    {
        #region > Constructor
        /// <summary>
        /// A parameterless constructor leaves the node without a value, as model binding and
        /// serialization may need.
        /// </summary>
        public ReplyDetailModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing model so it can take part in the tree as a value node.
        /// </summary>
        public ReplyDetailModelValueNodeGenerated(ReplyDetailModel value)
            : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// Represents the default generated class for the models that define collections of ReplyDetail.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ReplyDetailModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyDetailModel>
    {
        #region > Constructor
        /// <summary>
        /// Protected, so only the hand-written ReplyDetailModelCollection can be created as the
        /// root node.
        /// </summary>
        protected ReplyDetailModelCollectionGenerated()
            : base()
        {
        }
        #endregion
    }


    /// <summary>
    /// Represents a snapshot/clone model of the ReplyDetail entities collection. Inheriting classes are supposed 
    /// to define the certain clone model collection using this as a default implementation.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ReplyDetailModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ReplyDetailModelValueNode, ReplyDetailModel>
    {
        #region > Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="ReplyDetailModelValueNodeCollectionValueNodeGenerated" /> class.
        /// </summary>
        protected ReplyDetailModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
        #endregion
    }
}

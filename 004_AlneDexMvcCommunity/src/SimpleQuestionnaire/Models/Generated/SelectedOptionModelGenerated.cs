/*
 * Holds one chosen answer option as three value nodes on top of an entity base that also supplies
 * Id. The constructor builds and registers the nodes and assigns the validator, and IsDirty folds
 * their change flags into the base flag. Clone copies the node values into a fresh concrete model
 * and, when asked, marks the copy as new with a freshly generated id. The other abstract types
 * only pass constructors through to generic bases.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {

    /// <summary>
    ///Represents the generated mvc model for selected options. You should use and inherit the main mvc model, not this generated one.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SelectedOptionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionLineUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionOptionUniqueIdentifier;
        /// <summary>
        /// This Int64 node is separate from the entity Id inherited from the base class, and Clone
        /// copies both.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _questionAnswerSelectedOptionsId;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionLineUniqueIdentifier {
            get {
                return this._questionLineUniqueIdentifier;
            }
            protected set {
                this._questionLineUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionOptionUniqueIdentifier {
            get {
                return this._questionOptionUniqueIdentifier;
            }
            protected set {
                this._questionOptionUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode QuestionAnswerSelectedOptionsId {
            get {
                return this._questionAnswerSelectedOptionsId;
            }
            protected set {
                this._questionAnswerSelectedOptionsId = value;
            }
        }

        /// <summary>
        /// Returns true if the base entity or any of the three nodes has changed, stopping at the
        /// first true flag.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty
                            || (this._questionLineUniqueIdentifier.IsDirty
                            || (this._questionOptionUniqueIdentifier.IsDirty
                            || this._questionAnswerSelectedOptionsId.IsDirty)));
            }
        }

        /// <summary>
        /// Every node must exist before IsDirty or Clone runs, since both read the nodes without
        /// null checks.
        /// </summary>
        public SelectedOptionModelGenerated()  {
            this.QuestionLineUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuestionLineUniqueIdentifier);
            this.QuestionOptionUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuestionOptionUniqueIdentifier);
            this.QuestionAnswerSelectedOptionsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.QuestionAnswerSelectedOptionsId);
            this.Validator = new SelectedOptionModelValidator();
        }
 
        /// <summary>
        /// The parameterless override keeps the existing Id and does not mark the copy as new.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }

        /// <summary>
        /// The copy is built through the concrete SelectedOptionModel constructor, so it gets its
        /// own fresh nodes and validator. Only the Value of each node is copied across, never the
        /// node instances.
        /// </summary>
        public virtual SelectedOptionModel Clone(bool markAsNew) {
            SelectedOptionModel clone = new SelectedOptionModel();
            clone.QuestionLineUniqueIdentifier.Value = this.QuestionLineUniqueIdentifier.Value;
            clone.QuestionOptionUniqueIdentifier.Value = this.QuestionOptionUniqueIdentifier.Value;
            // Id comes from the entity base class and is copied like the other values; with
            // markAsNew it is replaced just below.
            clone.Id.Value = this.Id.Value;
            clone.QuestionAnswerSelectedOptionsId.Value = this.QuestionAnswerSelectedOptionsId.Value;

            // With markAsNew true, the clone is flagged new and its Id node is replaced by
            // GenerateRandomId, so the copy keeps the question line and option values but not the
            // source id. With false, the copy keeps the source Id value.
            if (markAsNew) {
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class SelectedOptionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SelectedOptionModel> {

        /// <summary>
        /// Returns true without checking any node, and SelectedOptionModelValidator adds only a
        /// constructor, so every selected option passes validation.
        /// </summary>
        protected override bool OnValidate(SelectedOptionModel node) {
            bool valid = true;
            return valid;
        }

        protected SelectedOptionModelValidatorGenerated() {
        }
    }

    /// <summary>
    /// Wraps one selected option model as a node value; the one-argument constructor passes the
    /// model to the entity value-node base.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SelectedOptionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<SelectedOptionModel> {

        public SelectedOptionModelValueNodeGenerated() {
        }

        public SelectedOptionModelValueNodeGenerated(SelectedOptionModel value) : 
                base(value) {
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class SelectedOptionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedOptionModel> {

        /// <summary>
        /// Initializes the SelectedOptionModelCollectionGenerated
        /// </summary>
        protected SelectedOptionModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// Pairs the concrete value-node wrapper with the model type, so the entity collection base can
    /// hold selected options as value nodes.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SelectedOptionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SelectedOptionModelValueNode, SelectedOptionModel> {

        /// <summary>
        /// Initializes the SelectedOptionModelValueNodeCollectionValueNodeGenerated
        /// </summary>
        protected SelectedOptionModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}

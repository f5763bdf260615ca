/*
 * Holds one row of a received company evaluation search result as a tree of value nodes, together
 * with the validator, value-node wrapper and collection types built around it. The constructor
 * creates each of the ten nodes, registers it with AddChildNode and only then sets the validator,
 * so every node exists before any property or IsDirty is read. IsDirty combines the base flag with
 * the flag of every child node. The remaining abstract classes only forward constructors to
 * generic base types, typed to the concrete model class.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated {

    /// <summary>
    ///Represents the generated query result set model for received query results. You should use and inherit the main query result set model, not this generated one.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        /// <summary>
        /// Each field backs the matching virtual property but is read directly by IsDirty, so
        /// overriding a property getter does not change which node IsDirty checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentReference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluatorCompanyName;
        /// <summary>
        /// The evaluation document and the side use their own node types rather than the generic
        /// string, Int64 and date nodes, yet IsDirty reads their flags the same way as the others.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastChangeDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluatorCompany;
        private AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireEvaluationSideValueNode _side;

        /// <summary>
        /// Setters are protected, so code outside the class hierarchy keeps the node instances the
        /// constructor created and works on the node itself rather than swapping it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id {
            get {
                return this._id;
            }
            // The setter only stores the reference and does not call AddChildNode; in the
            // constructor each assignment is followed by its own AddChildNode call.
            protected set {
                this._id = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            protected set {
                this._uniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentReference {
            get {
                return this._documentReference;
            }
            protected set {
                this._documentReference = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference {
            get {
                return this._requestReference;
            }
            protected set {
                this._requestReference = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluatorCompanyName {
            get {
                return this._evaluatorCompanyName;
            }
            protected set {
                this._evaluatorCompanyName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode EvaluationDocument {
            get {
                return this._evaluationDocument;
            }
            protected set {
                this._evaluationDocument = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastChangeDate {
            get {
                return this._lastChangeDate;
            }
            protected set {
                this._lastChangeDate = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDate {
            get {
                return this._publishDate;
            }
            protected set {
                this._publishDate = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluatorCompany {
            get {
                return this._evaluatorCompany;
            }
            protected set {
                this._evaluatorCompany = value;
            }
        }

        public virtual AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireEvaluationSideValueNode Side {
            get {
                return this._side;
            }
            protected set {
                this._side = value;
            }
        }

        /// <summary>
        /// Short-circuit OR in declaration order: it returns true as soon as the base model or any
        /// one of the ten nodes reports a change. For example, an edited PublishDate alone makes
        /// the result true even when every other node is unchanged. A new node field counts only if
        /// it is added here as well as in the constructor.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty
                            || (this._id.IsDirty
                            || (this._uniqueIdentifier.IsDirty
                            || (this._documentReference.IsDirty
                            || (this._requestReference.IsDirty
                            || (this._evaluatorCompanyName.IsDirty
                            || (this._evaluationDocument.IsDirty
                            || (this._lastChangeDate.IsDirty
                            || (this._publishDate.IsDirty
                            || (this._evaluatorCompany.IsDirty
                            || this._side.IsDirty))))))))));
            }
        }

        /// <summary>
        /// In each pair the property is assigned first, and AddChildNode then gets the instance
        /// read back through the virtual getter. A subclass that overrides a getter therefore
        /// changes which node is registered.
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelGenerated()  {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.DocumentReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentReference);
            this.RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestReference);
            this.EvaluatorCompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EvaluatorCompanyName);
            this.EvaluationDocument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode();
            this.AddChildNode(this.EvaluationDocument);
            this.LastChangeDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.LastChangeDate);
            this.PublishDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.PublishDate);
            this.EvaluatorCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EvaluatorCompany);
            this.Side = new AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireEvaluationSideValueNode();
            this.AddChildNode(this.Side);
            // The validator is the concrete subclass from the main models file, whose only member
            // is a constructor, so validation runs the generated OnValidate below.
            this.Validator = new ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidator();
        }
    }

    [System.SerializableAttribute()]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel> {

        /// <summary>
        /// The flag starts at true and is returned untouched, so every node passes this check
        /// whatever its values.
        /// </summary>
        protected override bool OnValidate(ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel node) {
            bool valid = true;
            return valid;
        }

        protected ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidatorGenerated() {
        }
    }

 

   /// <summary>
   /// Wraps a whole result model as the value of a single node, so one row can sit inside another
   /// model tree. The one-argument constructor hands the model to the base class.
   /// </summary>
   [System.SerializableAttribute()]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel> {

        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated()  {
        }

        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated(ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel value)  : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Typed collection node for result rows. It adds nothing but a protected constructor, so only
    /// subclasses such as the main collection class can be created.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel> {
        
        /// <summary>
        /// Initializes the ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated
        /// </summary>
        protected ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// The generic arguments pair the concrete value-node wrapper with the model type it wraps, so
    /// the base collection can hold rows as value nodes.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode, ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel> {

        /// <summary>
        /// Initializes the ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
        /// </summary>
        protected ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    using System;

    /// <summary>
    /// TreeModel Node that represents an instance of the QuestionLine entity.
    /// 
    /// This class represents the base for a question line model class. This class also contains all properties, composition of nodes and their directives are defined here.
    /// 
    /// Do NOT perform data access operations in this class as it is generated.
    /// </summary>
    [Serializable]
    public abstract class QuestionLineModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _text;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Text
        {
            get
            {
                return this._text;
            }
            protected set
            {
                this._text = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _position;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Position
        {
            get
            {
                return this._position;
            }
            protected set
            {
                this._position = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _questionLinesId;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode QuestionLinesId
        {
            get
            {
                return this._questionLinesId;
            }
            protected set
            {
                this._questionLinesId = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            protected set
            {
                this._defaultLanguage = value;
            }
        }

        /// <summary>
        /// Determines if this or any child node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the base state or any of the five value nodes has changed. A new value
                // node added to this class must be added here too, or its edits will not count as
                // changes.
                return base.IsDirty || this._text.IsDirty || this._position.IsDirty || this._uniqueIdentifier.IsDirty || this._questionLinesId.IsDirty || this._defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Each value node is created and registered as a child right away, because IsDirty and
        /// Clone read them without a null check.
        /// </summary>
        public QuestionLineModelGenerated()
        {
            this.Text = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            AddChildNode(this.Text);
            this.Position = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(this.Position);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.UniqueIdentifier);
            this.QuestionLinesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(this.QuestionLinesId);
            this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(this.DefaultLanguage);
            // The validator is attached last, after every node it could check has been created.
            this.Validator = new QuestionLineModelValidator();
        }

        /// <summary>
        /// Clone the instance, keeps the original 'IsNew' state. Use the overload to specify a mark as new.
        /// </summary>
        public override object Clone()
        {
            // Keeps the source's Id and IsNew state, so the copy refers to the same stored entity.
            return Clone(false);
        }

        /// <summary>
        /// Creates a new instance of this class
        /// </summary>
        /// <param name="markAsNew">Specifies if the NEW entity to be returned should be flagged as new</param>
        /// <returns>A new object containing the same values from this object (except the Id if <paramref name="markAsNew"/> is true)</returns>
        public virtual AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel Clone(bool markAsNew)
        {
            var newQuestionLineModel = new AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionLineModel();
            // Only the values are copied into the new model's own nodes, so the two models' nodes
            // stay separate.
            newQuestionLineModel.Text.Value = this.Text.Value;
            newQuestionLineModel.Position.Value = this.Position.Value;
            // The Id is copied first and replaced below only when the copy is marked new.
            newQuestionLineModel.Id.Value = this.Id.Value;
            newQuestionLineModel.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            newQuestionLineModel.QuestionLinesId.Value = this.QuestionLinesId.Value;
            newQuestionLineModel.DefaultLanguage.Value = this.DefaultLanguage.Value;
            if (markAsNew)
            {
                // MarkNew together with a new random id makes a later Persist create a new entity
                // instead of updating the source.
                newQuestionLineModel.MarkNew();
                // The whole Id node is replaced here rather than its value, unlike the copied
                // fields above.
                newQuestionLineModel.Id = GenerateRandomId();
            }
            return newQuestionLineModel;
        }
    }
}

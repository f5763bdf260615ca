/*
 * Defines the base of a question option model as a tree node that holds six value nodes:
 * multi-language text, an integer position, a selected flag, a string identifier, a long
 * QuestionOptionsId and a default-language string. The constructor creates each node and adds it
 * as a child. IsDirty and Clone then read those same nodes. Companion abstract bases supply a
 * validator that accepts every node, a value-node wrapper and two collection types for the same
 * model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable()]
    public abstract class QuestionOptionModelGenerated : MVCEntityModelBase
    {
        private MultiLanguageStringValueNode _value;
        public virtual MultiLanguageStringValueNode Value
		{
            get{ return _value; }
            protected set{ _value = value;}
        }
        private Int32ValueNode _position;
        public virtual Int32ValueNode Position
		{
            get{ return _position; }
            protected set{ _position = value;}
        }
        private BooleanValueNode _selected;
        public virtual BooleanValueNode Selected
		{
            get{ return _selected; }
            protected set{ _selected = value;}
        }
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
		{
            get{ return _uniqueIdentifier; }
            protected set{ _uniqueIdentifier = value;}
        }
        private Int64ValueNode _questionOptionsId;
        public virtual Int64ValueNode QuestionOptionsId
		{
            get{ return _questionOptionsId; }
            protected set{ _questionOptionsId = value;}
        }
        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
		{
            get{ return _defaultLanguage; }
            protected set{ _defaultLanguage = value;}
        }

        /// <summary>
        /// True when the base reports changes or any of the six child nodes does. It reads the
        /// backing fields directly, so each must be non-null. The constructor ensures this unless a
        /// subclass later assigns null through a protected setter.
        /// </summary>
        public override bool IsDirty
        {
           get 
           {
                return base.IsDirty || 
                                                                                                                                                                _value.IsDirty ||                             _position.IsDirty ||                             _selected.IsDirty ||                             _uniqueIdentifier.IsDirty ||                             _questionOptionsId.IsDirty ||                             _defaultLanguage.IsDirty    ;
           }
        }
        /// <summary>
        /// Each node is created and then added as a child, so the tree, IsDirty and Clone all work
        /// on the same instances.
        /// </summary>
        public QuestionOptionModelGenerated()
        {
            this.Value = new MultiLanguageStringValueNode();
            this.AddChildNode(Value);
            this.Position = new Int32ValueNode();
            this.AddChildNode(Position);
            this.Selected = new BooleanValueNode();
            this.AddChildNode(Selected);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            this.QuestionOptionsId = new Int64ValueNode();
            this.AddChildNode(QuestionOptionsId);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

            this.Validator = new QuestionOptionModelValidator();
        }
        /// <summary>
        /// The parameterless clone keeps the source's Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Builds a fresh QuestionOptionModel and copies the Value of each node, and of Id, into
        /// the new object's own nodes.
        /// </summary>
        public virtual QuestionOptionModel Clone(bool markAsNew)
        {
            QuestionOptionModel clonedNode= new QuestionOptionModel();
            clonedNode.Value.Value = this.Value.Value;
            clonedNode.Position.Value = this.Position.Value;
            clonedNode.Selected.Value = this.Selected.Value;
			clonedNode.Id.Value = this.Id.Value;
            clonedNode.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clonedNode.QuestionOptionsId.Value = this.QuestionOptionsId.Value;
            clonedNode.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // With markAsNew the copy is flagged new and its whole Id node is replaced by
            // GenerateRandomId's result, discarding the Id value copied above. Without it the copy
            // keeps the source Id.
            if (markAsNew)
            {
                clonedNode.MarkNew();
                clonedNode.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clonedNode;
        }
    }

    [Serializable()]
    public abstract class QuestionOptionModelValidatorGenerated : NodeValidator<QuestionOptionModel>
    {
        /// <summary>
        /// result starts true and nothing changes it, so this base check accepts every node.
        /// </summary>
        protected override bool OnValidate(QuestionOptionModel node)
        {
            Boolean result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps one QuestionOptionModel as a value node; the second constructor hands the model to the
    /// base.
    /// </summary>
    [Serializable()]    
    public abstract class QuestionOptionModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuestionOptionModel> 
    {
        public QuestionOptionModelValueNodeGenerated(){}
        public QuestionOptionModelValueNodeGenerated(QuestionOptionModel value) : base(value) { }
    }

    /// <summary>
    /// Empty; it only fixes NodeBase's type argument to the option model.
    /// </summary>
    [Serializable()]
    public abstract class QuestionOptionModelCollectionGenerated : NodeBase<QuestionOptionModel>
    {

    }

    /// <summary>
    /// Empty; it pairs the option value-node type with the option model as the collection's type
    /// arguments.
    /// </summary>
    [Serializable()]
    public abstract class QuestionOptionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuestionOptionModelValueNode,QuestionOptionModel>
    {
 
    }
}

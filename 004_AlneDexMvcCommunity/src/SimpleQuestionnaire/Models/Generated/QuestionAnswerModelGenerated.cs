/*
 * Builds the generated base for a question-answer entity as a tree of value nodes, together with
 * abstract validator, value-node wrapper and collection types that the concrete model classes
 * extend. The constructor creates one value node per property and registers each one as a child,
 * and the validator is set last. The selected-options collection is wired through its setter to
 * handlers that keep each option's back-link to this answer's Id current as options are added or
 * removed. Clone copies every value and deep-copies the options, can mark the copy as new with a
 * generated Id, and then points the copied options at the copy's Id.
 */
using System;


using System.ComponentModel.DataAnnotations;




using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;



using Fenlalio.CommonLibrary.Common;







namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated

{
    /// <summary>

    /// Model Generated

    /// </summary>

    [Serializable]

    public abstract class QuestionAnswerModelGenerated : MVCEntityModelBase

    {

    

        #region Properties

        /// <summary>
        /// Each backing field holds a value node that the constructor also registers as a child.
        /// IsDirty reads these fields directly, so they must be assigned before it is read.
        /// </summary>
        private StringValueNode _questionUniqueIdentifier;

        private StringValueNode _textValue;

        private BooleanValueNode _binValue;

        private DecimalValueNode _numberValue;

        private StringValueNode _selectedValue;

        private SelectedOptionModelValueNodeCollectionValueNode _selectedOptions;

        private BooleanValueNode _isValid;

        private Int64ValueNode _companyEvaluationInstanceQuestionAnswersId;

        public virtual StringValueNode QuestionUniqueIdentifier
        {
            get 
            {
                return _questionUniqueIdentifier;
            }
            protected set
            {
                _questionUniqueIdentifier = value;
            }
        }
        public virtual StringValueNode TextValue
        {
            get 
            {
                return _textValue;
            }
            protected set
            {
                _textValue = value;
            }
        }
        public virtual BooleanValueNode BinValue
        {
            get 
            {
                return _binValue;
            }
            protected set
            {
                _binValue = value;
            }
        }
        public virtual DecimalValueNode NumberValue
        {
            get 
            {
                return _numberValue;
            }
            protected set
            {
                _numberValue = value;
            }
        }
        public virtual StringValueNode SelectedValue
        {
            get 
            {
                return _selectedValue;
            }
            protected set
            {
                _selectedValue = value;
            }
        }
        public virtual SelectedOptionModelValueNodeCollectionValueNode SelectedOptions
        {
            get 
            {
                return _selectedOptions;
            }
            protected set
            {
                // Reassigning the same instance does nothing, so the handlers are never subscribed
                // twice to one collection.
                if (_selectedOptions != value)
                {
                    if (_selectedOptions != null)
                    {
                        // The old collection is detached first; otherwise it would keep rewriting
                        // the link on options that no longer belong to this answer.
                        _selectedOptions.AddedValueItem -= SelectedOptionsOnAddedValueItem;
                        _selectedOptions.RemovedValueItem -= SelectedOptionsOnRemovedValueItem;
                    }

                    _selectedOptions = value;

                    if (_selectedOptions != null)
                    {
                        _selectedOptions.AddedValueItem += SelectedOptionsOnAddedValueItem;
                        _selectedOptions.RemovedValueItem += SelectedOptionsOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Clears an option's back-link when it leaves the collection, so it no longer points at
        /// this answer.
        /// </summary>
        private void SelectedOptionsOnRemovedValueItem(SelectedOptionModelValueNode childNode)
        {
            childNode.Value.QuestionAnswerSelectedOptionsId.Value = null;
        }
        private void SelectedOptionsOnAddedValueItem(SelectedOptionModelValueNode childNode)
        {
            // Reads this.Id at the moment of the add. An option added earlier keeps the old value
            // if Id is replaced later, which is why Clone relinks its options explicitly.
            childNode.Value.QuestionAnswerSelectedOptionsId.Value = this.Id.Value;
        }
        public virtual BooleanValueNode IsValid
        {
            get 
            {
                return _isValid;
            }
            protected set
            {
                _isValid = value;
            }
        }
        
         public virtual Int64ValueNode CompanyEvaluationInstanceQuestionAnswersId
        {
            get
            {
                return _companyEvaluationInstanceQuestionAnswersId;
            }
            protected set
            {
                _companyEvaluationInstanceQuestionAnswersId = value;
            }
        }
        #endregion



        /// <summary>

        /// Is Dirty

        /// </summary>

        public override bool IsDirty

        {

            get

            {

                // The model counts as dirty if its own base state or any of its eight value nodes
                // is dirty; the first true operand ends the check.
                return base.IsDirty || _questionUniqueIdentifier.IsDirty || _textValue.IsDirty || _binValue.IsDirty || _numberValue.IsDirty || _selectedValue.IsDirty || _selectedOptions.IsDirty || _isValid.IsDirty || _companyEvaluationInstanceQuestionAnswersId.IsDirty ;

            }

        }



        #region ctor

        /// <summary>
        /// Each node goes through its property setter before AddChildNode. For SelectedOptions,
        /// this means the add and remove handlers are attached before the collection joins the
        /// tree.
        /// </summary>
        public QuestionAnswerModelGenerated()

        {

            #region Properties

            QuestionUniqueIdentifier = new StringValueNode();

            AddChildNode(QuestionUniqueIdentifier);

            TextValue = new StringValueNode();

            AddChildNode(TextValue);

            BinValue = new BooleanValueNode();

            AddChildNode(BinValue);

            NumberValue = new DecimalValueNode();

            AddChildNode(NumberValue);

            SelectedValue = new StringValueNode();

            AddChildNode(SelectedValue);

            SelectedOptions = new SelectedOptionModelValueNodeCollectionValueNode();

            AddChildNode(SelectedOptions);

            IsValid = new BooleanValueNode();

            AddChildNode(IsValid);

            CompanyEvaluationInstanceQuestionAnswersId = new Int64ValueNode();

            AddChildNode(CompanyEvaluationInstanceQuestionAnswersId);

            #endregion



            #region Other

            // The validator is assigned after all nodes exist, so it sees a fully built model.
            Validator =  new QuestionAnswerModelValidator();

            #endregion

        }

        #endregion



        /// <summary>

        /// Clone

        /// </summary>

        /// <returns></returns>

        public override object Clone()

        {

            // Passes false, so the copy keeps the source's Id and is not marked as new.
            return Clone(false);

        }



        /// <summary>

        /// Clone

        /// </summary>

        /// <param name="markAsNew"></param>

        /// <returns></returns>

        public virtual QuestionAnswerModel Clone(bool markAsNew)

        {

            // Constructing the copy runs the constructor above, so every target node and the
            // validator already exist before values are written.
            QuestionAnswerModel toReturn = new QuestionAnswerModel();



            #region Properties

            toReturn.QuestionUniqueIdentifier.Value = this.QuestionUniqueIdentifier.Value;

            toReturn.TextValue.Value = this.TextValue.Value;

            toReturn.BinValue.Value = this.BinValue.Value;

            toReturn.NumberValue.Value = this.NumberValue.Value;

            toReturn.SelectedValue.Value = this.SelectedValue.Value;

            // The copy gets options only when the source has at least one. With none, the copy's
            // collection keeps whatever its constructor gave it.
            if (SelectedOptions.HasValue && SelectedOptions.Value.ChildNodesCount > 0)
            {
                // A fresh list is built so that the source and the copy never share one options
                // container.
                toReturn.SelectedOptions.Value = new NodeBase<SelectedOptionModelValueNode>();
                foreach (var childNode in SelectedOptions.Value)
                {
                    // Each option is cloned with the same markAsNew flag and wrapped in a new
                    // value node. Copying an answer as new therefore also copies its options as
                    // new.
                    toReturn.SelectedOptions.Value.AddChildNode(new SelectedOptionModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }

            toReturn.IsValid.Value = this.IsValid.Value;

            // Id is copied here and may be overwritten below. The option links are therefore set
            // only after that decision.
            toReturn.Id.Value = this.Id.Value;

            toReturn.CompanyEvaluationInstanceQuestionAnswersId.Value = this.CompanyEvaluationInstanceQuestionAnswersId.Value;

            #endregion



            #region Other

            if (markAsNew)

            {

                toReturn.MarkNew();

                // MarkNew runs first, then the copied Id is replaced with a generated one, so the
                // copy no longer shares the source's identity.
                toReturn.Id = MVCEntityModelBase.GenerateRandomId();

            }

            // The copied options are linked to the copy's final Id: the copied one, or the new one.
            foreach (var childNode in toReturn.SelectedOptions.Value)
            {
                // Example: source Id 5 with two options. With markAsNew false, both copied options
                // link to 5. With true, the copy gets a generated Id and both cloned options link
                // to that new value.
                childNode.Value.QuestionAnswerSelectedOptionsId.Value = toReturn.Id.Value;
            }

            #endregion



            return toReturn;

        }

    }



    /// <summary>

    /// Model Validator

    /// </summary>

    [Serializable]

    public abstract class QuestionAnswerModelValidatorGenerated : NodeValidator<QuestionAnswerModel>

    {

        /// <summary>
        /// Accepts every node: isValid starts true and nothing changes it, so validation of this
        /// model always succeeds here.
        /// </summary>
        protected override bool OnValidate(QuestionAnswerModel node)

        {

            bool isValid = true;

            

            return isValid;

        }

    }



    /// <summary>

    /// Node Value Node

    /// </summary>

    [Serializable]

    public abstract class QuestionAnswerModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuestionAnswerModel>

    {



        /// <summary>

        /// ctor

        /// </summary>

        public QuestionAnswerModelValueNodeGenerated()

        {

        }



        /// <summary>

        /// ctor

        /// </summary>

        /// <param name="value"></param>

        public QuestionAnswerModelValueNodeGenerated(QuestionAnswerModel value) : base(value)

        {

        }

    }



    /// <summary>

    /// Collection of QuestionAnswerModel

    /// </summary>

    [Serializable]

    public abstract class QuestionAnswerModelCollectionGenerated : NodeBase<QuestionAnswerModel>

    {

    }





    /// <summary>

    /// Collection Value Node of QuestionAnswerModel

    /// </summary>

    [Serializable]

    public abstract class QuestionAnswerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuestionAnswerModelValueNode, QuestionAnswerModel>

    {

    }

}

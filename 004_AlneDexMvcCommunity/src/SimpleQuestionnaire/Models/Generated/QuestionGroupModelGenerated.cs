/*
 * Builds the generated base for a question-group entity as a tree of value nodes, with abstract
 * validator, value-node wrapper and collection types that the concrete classes extend. The
 * constructor creates and registers one value node per property, and then assigns the validator.
 * The questions collection is connected through its setter to handlers that set or clear each
 * question's back-link to this group's Id. Clone copies the group's values and deep-copies its
 * questions, can give the copy a new identity, and then relinks every copied question to the
 * copy's final Id.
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

    public abstract class QuestionGroupModelGenerated : MVCEntityModelBase

    {

    

        #region Properties

        /// <summary>
        /// The fields hold the same node instances that the constructor registers as children.
        /// IsDirty and Clone read through these fields and properties, so a subclass that replaces
        /// one through the protected setter changes what both of them see.
        /// </summary>
        private MultiLanguageStringValueNode _groupName;

        private MultiLanguageStringValueNode _warningMessage;

        private Int32ValueNode _position;

        private QuestionModelValueNodeCollectionValueNode _questions;

        private StringValueNode _uniqueIdentifier;

        private Int64ValueNode _companyEvaluationQuestionnaireQuestionGroupsId;

        private StringValueNode _defaultLanguage;

        public virtual MultiLanguageStringValueNode GroupName
        {
            get 
            {
                return _groupName;
            }
            protected set
            {
                _groupName = value;
            }
        }
        public virtual MultiLanguageStringValueNode WarningMessage
        {
            get 
            {
                return _warningMessage;
            }
            protected set
            {
                _warningMessage = value;
            }
        }
        public virtual Int32ValueNode Position
        {
            get 
            {
                return _position;
            }
            protected set
            {
                _position = value;
            }
        }
        public virtual QuestionModelValueNodeCollectionValueNode Questions
        {
            get 
            {
                return _questions;
            }
            protected set
            {
                // The guard skips reassignment of the current instance, which keeps each handler
                // subscribed once at most.
                if (_questions != value)
                {
                    if (_questions != null)
                    {
                        // Handlers are removed from the outgoing collection before the swap, so it
                        // stops editing the links of questions that now belong elsewhere.
                        _questions.AddedValueItem -= QuestionsOnAddedValueItem;
                        _questions.RemovedValueItem -= QuestionsOnRemovedValueItem;
                    }

                    _questions = value;

                    if (_questions != null)
                    {
                        _questions.AddedValueItem += QuestionsOnAddedValueItem;
                        _questions.RemovedValueItem += QuestionsOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// A question removed from the group loses its link, which is set to null.
        /// </summary>
        private void QuestionsOnRemovedValueItem(QuestionModelValueNode childNode)
        {
            childNode.Value.QuestionGroupQuestionsId.Value = null;
        }
        private void QuestionsOnAddedValueItem(QuestionModelValueNode childNode)
        {
            // Uses the group's Id as it is when the question is added. A later Id change does not
            // reach questions that are already linked.
            childNode.Value.QuestionGroupQuestionsId.Value = this.Id.Value;
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get 
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
         public virtual Int64ValueNode CompanyEvaluationQuestionnaireQuestionGroupsId
        {
            get
            {
                return _companyEvaluationQuestionnaireQuestionGroupsId;
            }
            protected set
            {
                _companyEvaluationQuestionnaireQuestionGroupsId = value;
            }
        }
        public virtual StringValueNode DefaultLanguage
        {
            get 
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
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

                // True when the base reports changes or any of the seven value nodes, including
                // the questions collection, is dirty.
                return base.IsDirty || _groupName.IsDirty || _warningMessage.IsDirty || _position.IsDirty || _questions.IsDirty || _uniqueIdentifier.IsDirty || _companyEvaluationQuestionnaireQuestionGroupsId.IsDirty || _defaultLanguage.IsDirty ;

            }

        }



        #region ctor

        /// <summary>
        /// The setter-then-AddChildNode order means the questions collection has its handlers
        /// before it is placed in the tree.
        /// </summary>
        public QuestionGroupModelGenerated()

        {

            #region Properties

            GroupName = new MultiLanguageStringValueNode();

            AddChildNode(GroupName);

            WarningMessage = new MultiLanguageStringValueNode();

            AddChildNode(WarningMessage);

            Position = new Int32ValueNode();

            AddChildNode(Position);

            Questions = new QuestionModelValueNodeCollectionValueNode();

            AddChildNode(Questions);

            UniqueIdentifier = new StringValueNode();

            AddChildNode(UniqueIdentifier);

            CompanyEvaluationQuestionnaireQuestionGroupsId = new Int64ValueNode();

            AddChildNode(CompanyEvaluationQuestionnaireQuestionGroupsId);

            DefaultLanguage = new StringValueNode();

            AddChildNode(DefaultLanguage);

            #endregion



            #region Other

            // The validator is created once all value nodes are in place.
            Validator =  new QuestionGroupModelValidator();

            #endregion

        }

        #endregion



        /// <summary>

        /// Clone

        /// </summary>

        /// <returns></returns>

        public override object Clone()

        {

            // Shorthand for a copy that keeps the same Id and is not flagged as new.
            return Clone(false);

        }



        /// <summary>

        /// Clone

        /// </summary>

        /// <param name="markAsNew"></param>

        /// <returns></returns>

        public virtual QuestionGroupModel Clone(bool markAsNew)

        {

            // The copy's constructor has already created all of its nodes, so each assignment
            // below fills an existing node.
            QuestionGroupModel toReturn = new QuestionGroupModel();



            #region Properties

            toReturn.GroupName.Value = this.GroupName.Value;

            toReturn.WarningMessage.Value = this.WarningMessage.Value;

            toReturn.Position.Value = this.Position.Value;

            // Questions are copied only when the source has at least one. Otherwise the copy's
            // questions value is left as its constructor set it.
            if (Questions.HasValue && Questions.Value.ChildNodesCount > 0)
            {
                // A new container keeps the copy's question list separate from the source's list.
                toReturn.Questions.Value = new NodeBase<QuestionModelValueNode>();
                foreach (var childNode in Questions.Value)
                {
                    // Each question is cloned with the same markAsNew flag and then rewrapped, so
                    // a new group carries new questions as well.
                    toReturn.Questions.Value.AddChildNode(new QuestionModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }

            // The Id is copied as is and may be replaced just below when markAsNew is true.
            toReturn.Id.Value = this.Id.Value;

            toReturn.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            toReturn.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = this.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;

            toReturn.DefaultLanguage.Value = this.DefaultLanguage.Value;

            #endregion



            #region Other

            if (markAsNew)

            {

                toReturn.MarkNew();

                // After MarkNew, a generated Id replaces the copied one, so the copy is a distinct
                // entity rather than a second view of the source.
                toReturn.Id = MVCEntityModelBase.GenerateRandomId();

            }

            // The copied questions are linked to the copy's final Id: the copied one, or the new one.
            foreach (var childNode in toReturn.Questions.Value)
            {
                // Example: a group with Id 12 and three questions cloned with false leaves all
                // three pointing at 12. Cloned with true, they point at the copy's generated Id
                // instead.
                childNode.Value.QuestionGroupQuestionsId.Value = toReturn.Id.Value;
            }

            #endregion



            // The returned group is independent of the source for its questions list. Scalar
            // values were assigned directly from the source nodes.
            return toReturn;

        }

    }



    /// <summary>

    /// Model Validator

    /// </summary>

    [Serializable]

    public abstract class QuestionGroupModelValidatorGenerated : NodeValidator<QuestionGroupModel>

    {

        /// <summary>
        /// Always reports valid: isValid is initialised to true and returned unchanged.
        /// </summary>
        protected override bool OnValidate(QuestionGroupModel node)

        {

            bool isValid = true;

            

            return isValid;

        }

    }



    /// <summary>

    /// Node Value Node

    /// </summary>

    [Serializable]

    public abstract class QuestionGroupModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuestionGroupModel>

    {



        /// <summary>

        /// ctor

        /// </summary>

        public QuestionGroupModelValueNodeGenerated()

        {

        }



        /// <summary>

        /// ctor

        /// </summary>

        /// <param name="value"></param>

        public QuestionGroupModelValueNodeGenerated(QuestionGroupModel value) : base(value)

        {

        }

    }



    /// <summary>

    /// Collection of QuestionGroupModel

    /// </summary>

    [Serializable]

    public abstract class QuestionGroupModelCollectionGenerated : NodeBase<QuestionGroupModel>

    {

    }





    /// <summary>

    /// Collection Value Node of QuestionGroupModel

    /// </summary>

    [Serializable]

    public abstract class QuestionGroupModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuestionGroupModelValueNode, QuestionGroupModel>

    {

    }

}

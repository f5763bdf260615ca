/*
 * Defines the base of the questionnaire viewer's instance model. It carries an init action and a
 * perspective chosen at construction, a collection of question-group value nodes and a string node
 * for an other option. The constructor stores both nullable choices, names the node with itself as
 * owner, adds the two child nodes and attaches the validator. The getters supply defaults when no
 * choice was passed, and IsDirty combines the base flag with the two child nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable()]
    public abstract class QuestionnaireViewerModelGenerated : MVCInstanceModelBase
    {
        private Nullable<QuestionnaireViewerInitActionEnum> _initAction;
        public QuestionnaireViewerInitActionEnum InitAction
        {
            get
            {
                // A null init action reads as Detail. The default is written back to the field, so
                // later reads no longer see it as unset.
                if (!_initAction.HasValue)
                {
                    _initAction = QuestionnaireViewerInitActionEnum.Detail;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        private Nullable<QuestionnaireViewerPerspectiveEnum> _enumCurrentPerspective = null;
        public QuestionnaireViewerPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a null perspective reads as Default without being stored, so
                // the field stays null until a value is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return QuestionnaireViewerPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        private QuestionGroupModelValueNodeCollectionValueNode _currentQuestionnaireGroups;
        public virtual QuestionGroupModelValueNodeCollectionValueNode CurrentQuestionnaireGroups
        {
            get{ return _currentQuestionnaireGroups; }
            protected set{ _currentQuestionnaireGroups = value;}
        }

        private StringValueNode _otherOptionValue;
        public virtual StringValueNode OtherOptionValue
        {
            get{ return _otherOptionValue; }
            protected set{ _otherOptionValue = value;}
        }

        public override bool IsDirty
        {
           get 
           {
                // Reads the backing fields directly; both are assigned in the constructor before
                // anything can query the flag.
                return base.IsDirty || 
                                            _currentQuestionnaireGroups.IsDirty ||                        _otherOptionValue.IsDirty    ;
           }
        }

        public QuestionnaireViewerModelGenerated(Nullable<QuestionnaireViewerInitActionEnum> initAction,Nullable<QuestionnaireViewerPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeIdentifier identifier = new NodeIdentifier();
            identifier.Name = "QuestionnaireViewerModel";
            identifier.Owner = this;
            this.NodeId = identifier;
            this.CurrentQuestionnaireGroups = new QuestionGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentQuestionnaireGroups);
            this.OtherOptionValue = new StringValueNode();
            // AddChildNode receives the property through its virtual getter. A subclass that
            // overrides that getter therefore decides which instance becomes the child, even
            // though the setter above filled the base field.
            this.AddChildNode(OtherOptionValue);

            this.Validator = new QuestionnaireViewerModelValidator();
        }
    }

    [Serializable()]
    public abstract class QuestionnaireViewerModelValidatorGenerated : NodeValidator<QuestionnaireViewerModel>
    {
        protected override bool OnValidate(QuestionnaireViewerModel node)
        {
            // Accepts every node, because result is never changed from true.
            Boolean result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps one viewer model as a value node; the second constructor passes the model to the base.
    /// </summary>
    [Serializable()]    
    public abstract class QuestionnaireViewerModelValueNodeGenerated : MVCModelValueNodeBase<QuestionnaireViewerModel> 
    {
        public QuestionnaireViewerModelValueNodeGenerated(){}
        public QuestionnaireViewerModelValueNodeGenerated(QuestionnaireViewerModel value) : base(value) { }
    }

    /// <summary>
    /// Empty; it fixes NodeBase's type argument to the viewer model.
    /// </summary>
    [Serializable()]
    public abstract class QuestionnaireViewerModelCollectionGenerated : NodeBase<QuestionnaireViewerModel>
    {

    }

    /// <summary>
    /// Empty; it pairs the viewer value-node type with the viewer model as the collection's type
    /// arguments.
    /// </summary>
    [Serializable()]
    public abstract class QuestionnaireViewerModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QuestionnaireViewerModelValueNode,QuestionnaireViewerModel>
    {
 
    }
}

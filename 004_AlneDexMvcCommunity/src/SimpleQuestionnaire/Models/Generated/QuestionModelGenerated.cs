namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Util;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// The generated class of QuestionModel. It contains all properties generated for this model (updatable or not).<br/>
	/// The member properties are generated from the properties of the MVC Entity
	/// </summary>
	[Serializable]
    public abstract class QuestionModelGenerated : MVCEntityModelBase
	{
	
		private  MultiLanguageStringValueNode _text;
				/// <summary>
		/// Gets or sets a value of type MultiLanguageStringValueNode which is the model the view renders to display and input the property Text
		/// </summary>
		public virtual MultiLanguageStringValueNode Text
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
	
		private  MultiLanguageStringValueNode _warningMessage;
				/// <summary>
		/// Gets or sets a value of type MultiLanguageStringValueNode which is the model the view renders to display and input the property WarningMessage
		/// </summary>
		public virtual MultiLanguageStringValueNode WarningMessage
		{ 
			get
			{
				return this._warningMessage;
			}
			protected set
			{
				this._warningMessage = value;
			}
		}
	
		private  BooleanValueNode _isMandatory;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property IsMandatory
		/// </summary>
		public virtual BooleanValueNode IsMandatory
		{ 
			get
			{
				return this._isMandatory;
			}
			protected set
			{
				this._isMandatory = value;
			}
		}
	
		private  BooleanValueNode _singleLine;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property SingleLine
		/// </summary>
		public virtual BooleanValueNode SingleLine
		{ 
			get
			{
				return this._singleLine;
			}
			protected set
			{
				this._singleLine = value;
			}
		}
	
		private  BooleanValueNode _acceptMultipleAnswers;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property AcceptMultipleAnswers
		/// </summary>
		public virtual BooleanValueNode AcceptMultipleAnswers
		{ 
			get
			{
				return this._acceptMultipleAnswers;
			}
			protected set
			{
				this._acceptMultipleAnswers = value;
			}
		}
	
		private  BooleanValueNode _answerMustBeTrue;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property AnswerMustBeTrue
		/// </summary>
		public virtual BooleanValueNode AnswerMustBeTrue
		{ 
			get
			{
				return this._answerMustBeTrue;
			}
			protected set
			{
				this._answerMustBeTrue = value;
			}
		}
	
		private  Int32ValueNode _maxNumberOfCharacters;
				/// <summary>
		/// Gets or sets a value of type Int32ValueNode which is the model the view renders to display and input the property MaxNumberOfCharacters
		/// </summary>
		public virtual Int32ValueNode MaxNumberOfCharacters
		{ 
			get
			{
				return this._maxNumberOfCharacters;
			}
			protected set
			{
				this._maxNumberOfCharacters = value;
			}
		}
	
		private  Int32ValueNode _position;
				/// <summary>
		/// Gets or sets a value of type Int32ValueNode which is the model the view renders to display and input the property Position
		/// </summary>
		public virtual Int32ValueNode Position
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
	
		private  SimpleQuestionnaireQuestionTypeValueNode _type;
				/// <summary>
		/// Gets or sets a value of type SimpleQuestionnaireQuestionTypeValueNode which is the model the view renders to display and input the property Type
		/// </summary>
		public virtual SimpleQuestionnaireQuestionTypeValueNode Type
		{ 
			get
			{
				return this._type;
			}
			protected set
			{
				this._type = value;
			}
		}
	
		private  BooleanValueNode _isSystemMandatory;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property IsSystemMandatory
		/// </summary>
		public virtual BooleanValueNode IsSystemMandatory
		{ 
			get
			{
				return this._isSystemMandatory;
			}
			protected set
			{
				this._isSystemMandatory = value;
			}
		}
	
		private  BooleanValueNode _enableOtherOption;
				/// <summary>
		/// Gets or sets a value of type BooleanValueNode which is the model the view renders to display and input the property EnableOtherOption
		/// </summary>
		public virtual BooleanValueNode EnableOtherOption
		{ 
			get
			{
				return this._enableOtherOption;
			}
			protected set
			{
				this._enableOtherOption = value;
			}
		}
	
		private  QuestionLineModelValueNodeCollectionValueNode _lines;
				/// <summary>
		/// Gets or sets a value of type QuestionLineModelValueNodeCollectionValueNode which is the model the view renders to display and input the property Lines
		/// </summary>
		public virtual QuestionLineModelValueNodeCollectionValueNode Lines
		{ 
			get
			{
				return this._lines;
			}
			protected set
			{
			    // The handlers are moved only when a different collection is assigned; reassigning
			    // the same instance would otherwise subscribe twice and run each handler twice per
			    // added or removed line.
			    if (this._lines != value)
			    {
			        // The old collection is unsubscribed first so that lines added to it later no
			        // longer rewrite their parent link to this question.
			        if (this._lines != null) {
			            this._lines.AddedValueItem -= this.LinesOnAddedValueItem;
			            this._lines.RemovedValueItem -= this.LinesOnRemovedValueItem;
			        }
					this._lines = value;
                    if (this._lines != null) {
                        this._lines.AddedValueItem += this.LinesOnAddedValueItem;
                        this._lines.RemovedValueItem += this.LinesOnRemovedValueItem;
                    }			        
			    }
			}
		}
		private void LinesOnRemovedValueItem(QuestionLineModelValueNode childNode) {
		    // A removed line loses its link to the question by having its QuestionLinesId cleared
		    // to null.
		    childNode.Value.QuestionLinesId.Value = null;    
		}

	    private void LinesOnAddedValueItem(QuestionLineModelValueNode childNode) {
		    // An added line takes this question's current Id. A line added before the Id is set,
		    // or before Clone replaces the Id, keeps the earlier value and is not updated
		    // afterwards.
		    childNode.Value.QuestionLinesId.Value = this.Id.Value;    
		}

	    private  QuestionOptionModelValueNodeCollectionValueNode _options;
				/// <summary>
		/// Gets or sets a value of type QuestionOptionModelValueNodeCollectionValueNode which is the model the view renders to display and input the property Options
		/// </summary>
		public virtual QuestionOptionModelValueNodeCollectionValueNode Options
		{ 
			get
			{
				return this._options;
			}
			protected set
			{
			    // This follows the same rule as Lines: the handlers are moved only on a real
			    // change of collection, and the old one is unsubscribed before the new one is
			    // wired.
			    if (this._options != value)
			    {
			        if (this._options != null) {
			            this._options.AddedValueItem -= this.OptionsOnAddedValueItem;
			            this._options.RemovedValueItem -= this.OptionsOnRemovedValueItem;
			        }
					this._options = value;
                    if (this._options != null) {
                        this._options.AddedValueItem += this.OptionsOnAddedValueItem;
                        this._options.RemovedValueItem += this.OptionsOnRemovedValueItem;
                    }			        
			    }
			}
		}
		private void OptionsOnRemovedValueItem(QuestionOptionModelValueNode childNode) {
		    // A removed option loses its link to the question by having its QuestionOptionsId
		    // cleared to null.
		    childNode.Value.QuestionOptionsId.Value = null;    
		}

	    private void OptionsOnAddedValueItem(QuestionOptionModelValueNode childNode) {
		    // An added option is stamped with this question's Id as it is at the moment of adding,
		    // just as with lines.
		    childNode.Value.QuestionOptionsId.Value = this.Id.Value;    
		}

	    private  QuestionAnswerModelValueNode _questionAnswer;
				/// <summary>
		/// Gets or sets a value of type QuestionAnswerModelValueNode which is the model the view renders to display and input the property QuestionAnswer
		/// </summary>
		public virtual QuestionAnswerModelValueNode QuestionAnswer
		{ 
			get
			{
				return this._questionAnswer;
			}
			protected set
			{
			    // Unlike Lines and Options, the answer node has no event handlers, so assigning it
			    // never changes any link on the answer.
			    if (this._questionAnswer != value)
			    {
					this._questionAnswer = value;
			    }
			}
		}
	
		private  StringValueNode _uniqueIdentifier;
				/// <summary>
		/// Gets or sets a value of type StringValueNode which is the model the view renders to display and input the property UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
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
	
		private  Int64ValueNode _questionGroupQuestionsId;
				/// <summary>
		/// Gets or sets a value of type Int64ValueNode which is the model the view renders to display and input the property QuestionGroupQuestionsId
		/// </summary>
		public virtual Int64ValueNode QuestionGroupQuestionsId
		{ 
			get
			{
				return this._questionGroupQuestionsId;
			}
			protected set
			{
				this._questionGroupQuestionsId = value;
			}
		}
	
		private  StringValueNode _defaultLanguage;
				/// <summary>
		/// Gets or sets a value of type StringValueNode which is the model the view renders to display and input the property DefaultLanguage
		/// </summary>
		public virtual StringValueNode DefaultLanguage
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
        /// Gets a value indicating whether the model has notified any changes since the last clear notification
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The constructor assigns every field below, so none of them is null here unless a
                // derived class sets a property to null, which would make this getter throw.
                bool isBaseDirty = base.IsDirty;

				// Each child is read on its own, with no short circuit, so every child's IsDirty
				// getter runs even once one of them is already dirty.
				var isTextDirty = this._text.IsDirty;
				var isWarningMessageDirty = this._warningMessage.IsDirty;
				var isIsMandatoryDirty = this._isMandatory.IsDirty;
				var isSingleLineDirty = this._singleLine.IsDirty;
				var isAcceptMultipleAnswersDirty = this._acceptMultipleAnswers.IsDirty;
				var isAnswerMustBeTrueDirty = this._answerMustBeTrue.IsDirty;
				var isMaxNumberOfCharactersDirty = this._maxNumberOfCharacters.IsDirty;
				var isPositionDirty = this._position.IsDirty;
				var isTypeDirty = this._type.IsDirty;
				var isIsSystemMandatoryDirty = this._isSystemMandatory.IsDirty;
				var isEnableOtherOptionDirty = this._enableOtherOption.IsDirty;
				var isLinesDirty = this._lines.IsDirty;
				var isOptionsDirty = this._options.IsDirty;
				var isQuestionAnswerDirty = this._questionAnswer.IsDirty;
				var isUniqueIdentifierDirty = this._uniqueIdentifier.IsDirty;
				var isQuestionGroupQuestionsIdDirty = this._questionGroupQuestionsId.IsDirty;
				var isDefaultLanguageDirty = this._defaultLanguage.IsDirty;

                return (isBaseDirty || isTextDirty || isWarningMessageDirty || isIsMandatoryDirty || isSingleLineDirty || isAcceptMultipleAnswersDirty || isAnswerMustBeTrueDirty || isMaxNumberOfCharactersDirty || isPositionDirty || isTypeDirty || isIsSystemMandatoryDirty || isEnableOtherOptionDirty || isLinesDirty || isOptionsDirty || isQuestionAnswerDirty || isUniqueIdentifierDirty || isQuestionGroupQuestionsIdDirty || isDefaultLanguageDirty);
            }
        }	

        /// <summary>
        /// Creates a new instance of type QuestionModelGenerated.
        /// </summary>
		public QuestionModelGenerated()
        {
			// Each node is assigned and then added as a child, so the tree and the dirty tracking
			// see it. A property added later needs both lines, a Clone line, and an IsDirty term.
			this.Text = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Text);
			this.WarningMessage = new MultiLanguageStringValueNode();
			this.AddChildNode(this.WarningMessage);
			this.IsMandatory = new BooleanValueNode();
			this.AddChildNode(this.IsMandatory);
			this.SingleLine = new BooleanValueNode();
			this.AddChildNode(this.SingleLine);
			this.AcceptMultipleAnswers = new BooleanValueNode();
			this.AddChildNode(this.AcceptMultipleAnswers);
			this.AnswerMustBeTrue = new BooleanValueNode();
			this.AddChildNode(this.AnswerMustBeTrue);
			this.MaxNumberOfCharacters = new Int32ValueNode();
			this.AddChildNode(this.MaxNumberOfCharacters);
			this.Position = new Int32ValueNode();
			this.AddChildNode(this.Position);
			this.Type = new SimpleQuestionnaireQuestionTypeValueNode();
			this.AddChildNode(this.Type);
			this.IsSystemMandatory = new BooleanValueNode();
			this.AddChildNode(this.IsSystemMandatory);
			this.EnableOtherOption = new BooleanValueNode();
			this.AddChildNode(this.EnableOtherOption);
			// Lines is assigned through its setter, which also hooks the add and remove handlers
			// that keep each line's QuestionLinesId in step.
			this.Lines = new QuestionLineModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Lines);
			this.Options = new QuestionOptionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Options);
			this.QuestionAnswer = new QuestionAnswerModelValueNode();
			this.AddChildNode(this.QuestionAnswer);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.QuestionGroupQuestionsId = new Int64ValueNode();
			this.AddChildNode(this.QuestionGroupQuestionsId);
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
            // The validator is set last, after every child node exists.
            this.Validator = new QuestionModelValidator();
        }

        /// <summary>
        /// Clones this instance
        /// </summary>        
        public override object Clone()
        {
            // A plain Clone keeps the same Id and state; only Clone(true) produces a new record.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [is new].</param>
        public virtual QuestionModel Clone(bool markAsNew)
        {
            // The copy is built as the concrete QuestionModel, so its own constructor creates
            // fresh child nodes and fresh handlers on its Lines and Options.
            QuestionModel objRef = new QuestionModel();

			objRef.Text.Value = this.Text.Value;
			objRef.WarningMessage.Value = this.WarningMessage.Value;
			objRef.IsMandatory.Value = this.IsMandatory.Value;
			objRef.SingleLine.Value = this.SingleLine.Value;
			objRef.AcceptMultipleAnswers.Value = this.AcceptMultipleAnswers.Value;
			objRef.AnswerMustBeTrue.Value = this.AnswerMustBeTrue.Value;
			objRef.MaxNumberOfCharacters.Value = this.MaxNumberOfCharacters.Value;
			objRef.Position.Value = this.Position.Value;
			objRef.Type.Value = this.Type.Value;
			objRef.IsSystemMandatory.Value = this.IsSystemMandatory.Value;
			objRef.EnableOtherOption.Value = this.EnableOtherOption.Value;
			// When there are no lines, or the collection has no value, the copy keeps the empty
			// collection its constructor made instead of a new NodeBase.
			if (this.Lines.HasValue && this.Lines.Value.ChildNodesCount > 0)
			{
			    // Lines are copied one by one, each cloned with the same markAsNew, so the copy
			    // shares no line model with the source.
			    objRef.Lines.Value = new NodeBase<QuestionLineModelValueNode>();
			    foreach (QuestionLineModelValueNode item in this.Lines.Value)
			    {
			        // The copy's Id still holds its default at this point, so the added handler
			        // stamps each cloned line with that value rather than the source's Id.
			        objRef.Lines.Value.AddChildNode(new QuestionLineModelValueNode(item.Value.Clone(markAsNew)));
			    }
			}			
			if (this.Options.HasValue && this.Options.Value.ChildNodesCount > 0)
			{
			    // Options are copied in the same way as lines: each is cloned on its own with the
			    // same markAsNew, and nothing is copied when the collection is empty.
			    objRef.Options.Value = new NodeBase<QuestionOptionModelValueNode>();
			    foreach (QuestionOptionModelValueNode item in this.Options.Value)
			    {
			        objRef.Options.Value.AddChildNode(new QuestionOptionModelValueNode(item.Value.Clone(markAsNew)));
			    }
			}			
			// An answer that is absent stays null in the copy; an answer that is present is
			// cloned, passing markAsNew down.
			objRef.QuestionAnswer.Value = this.QuestionAnswer.HasValue ? this.QuestionAnswer.Value.Clone(markAsNew) : null;
			// The Id is copied only after the lines and options, so the parent Id stamped on them
			// on adding is not this value.
			objRef.Id.Value = this.Id.Value;
			objRef.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			objRef.QuestionGroupQuestionsId.Value = this.QuestionGroupQuestionsId.Value;
			objRef.DefaultLanguage.Value = this.DefaultLanguage.Value;

            // Cloning as new first copies everything, then marks the copy new and gives it a
            // random Id. Lines and options are then given the copy's final Id as their parent Id.
            if (markAsNew)
            {
                objRef.MarkNew();
                objRef.Id = MVCEntityModelBase.GenerateRandomId();
            }

            if (objRef.Lines.HasValue)
            {
                foreach (QuestionLineModelValueNode item in objRef.Lines.Value)
                {
                    item.Value.QuestionLinesId.Value = objRef.Id.Value;
                }
            }
            if (objRef.Options.HasValue)
            {
                foreach (QuestionOptionModelValueNode item in objRef.Options.Value)
                {
                    item.Value.QuestionOptionsId.Value = objRef.Id.Value;
                }
            }

            return objRef;
        }

    }
}

/*
 * Holds the state of an email-template detail screen as a tree of value nodes: the template being
 * viewed, a send-email type, a list of alert groups, the available languages and the selected one.
 * The constructor builds and registers each child and then attaches a validator, so every child
 * field is non-null afterwards. IsDirty ORs the base flag with each child's flag. Apart from its
 * children, it follows the same pattern as the content-management model, except that View is the
 * fallback init action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class EmailTemplateDetailModelGenerated: MVCInstanceModelBase 
    {

        private Nullable<EmailTemplateDetailInitActionEnum> _initAction;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Reading while unset writes View into the field, so a model built with a null init action
        /// reports View from its first read on.
        /// </summary>
        public EmailTemplateDetailInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = EmailTemplateDetailInitActionEnum.View;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

    	#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="EmailTemplateDetailModel" /> class.
        /// </summary>
        /// <param name="initAction"> The init action. </param>
        /// <param name="initPerspective"> The init Perspective. </param>
        public EmailTemplateDetailModelGenerated(Nullable<EmailTemplateDetailInitActionEnum> initAction, Nullable<EmailTemplateDetailPerspectiveEnum> initPerspective)
        {
            // Nulls are kept as given; the getters supply the defaults.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The name is a fixed literal shared by every instance, and the owner is this
            // instance.
            this.NodeId =  new NodeIdentifier {Name = @"EmailTemplateDetailModel", Owner = this};

            // Every Node that IS inside this Model
            EmailTemplatetoView = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNode();
            // Children are assigned through virtual properties, so a derived override runs here,
            // before the derived constructor body.
            AddChildNode(EmailTemplatetoView);
            SendEmailType = new Int32ValueNode();
            AddChildNode(SendEmailType);
            EmailAlertGroupList = new global::AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModelValueNodeCollectionValueNode();
            AddChildNode(EmailAlertGroupList);
            // MultiLanguages holds a collection of string nodes and MultiLanguageSelected a single
            // string; nothing here checks that the selected value appears in the collection.
            MultiLanguages = new StringValueNodeCollection();
            AddChildNode(MultiLanguages);
            MultiLanguageSelected = new StringValueNode();
            AddChildNode(MultiLanguageSelected);
            // The validator is attached last, and each model gets its own instance.
            Validator = new EmailTemplateDetailModelValidator();
        }
		#endregion Constructors

       private Nullable<EmailTemplateDetailPerspectiveEnum> _enumCurrentPerspective;
        /// <summary>
        /// Returns Default while unset without storing it, so the field stays null until the setter
        /// runs.
        /// </summary>
        public EmailTemplateDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return EmailTemplateDetailPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// This and each property below have a public getter and a protected setter; each returns
        /// its backing field.
        /// </summary>
        virtual public global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNode EmailTemplatetoView

        {
            get { return _emailTemplatetoView; }
            protected set { _emailTemplatetoView = value; }
        }

        virtual public Int32ValueNode SendEmailType

        {
            get { return _sendEmailType; }
            protected set { _sendEmailType = value; }
        }

        virtual public global::AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModelValueNodeCollectionValueNode EmailAlertGroupList

        {
            get { return _emailAlertGroupList; }
            protected set { _emailAlertGroupList = value; }
        }

        virtual public StringValueNodeCollection MultiLanguages

        {
            get { return _multiLanguages; }
            protected set { _multiLanguages = value; }
        }

        virtual public StringValueNode MultiLanguageSelected

        {
            get { return _multiLanguageSelected; }
            protected set { _multiLanguageSelected = value; }
        }

        /// <summary>
        /// Each field is set once in the constructor. IsDirty dereferences all five, so a null
        /// assigned through a protected setter makes reading IsDirty throw.
        /// </summary>
        private global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNode _emailTemplatetoView;
        private Int32ValueNode _sendEmailType;
        private global::AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModelValueNodeCollectionValueNode _emailAlertGroupList;
        private StringValueNodeCollection _multiLanguages;
        private StringValueNode _multiLanguageSelected;

        /// <summary>
        /// Evaluation stops at the first dirty flag, starting with the base flag. For example, if
        /// only MultiLanguageSelected changed, the last term yields true.
        /// </summary>
        public override bool  IsDirty
		{
			get 
			{
					return base.IsDirty || _emailTemplatetoView.IsDirty || _sendEmailType.IsDirty || _emailAlertGroupList.IsDirty || _multiLanguages.IsDirty || _multiLanguageSelected.IsDirty ;
			}
		}
    }

    [Serializable]
    public abstract class EmailTemplateDetailModelValidatorGenerated : NodeValidator<EmailTemplateDetailModel>
    {
        /// <summary>
        /// Returns true for every node and adds no checks of its own.
        /// </summary>
        protected override bool OnValidate(EmailTemplateDetailModel node)
        {
            var result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps one EmailTemplateDetailModel as a value node for use inside another model's tree.
    /// </summary>
    [Serializable]
    public abstract class EmailTemplateDetailModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateDetailModel>
    {
        public EmailTemplateDetailModelValueNodeGenerated() { }
        public EmailTemplateDetailModelValueNodeGenerated(EmailTemplateDetailModel value)
            : base(value)
        { }
	}

    /// <summary>
    /// A typed library node over the model, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class EmailTemplateDetailModelCollectionGenerated : NodeBase<EmailTemplateDetailModel> { }

    /// <summary>
    /// A collection node whose items are EmailTemplateDetailModelValueNode wrappers, each holding
    /// one EmailTemplateDetailModel.
    /// </summary>
    [Serializable]
    public abstract class EmailTemplateDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateDetailModelValueNode, EmailTemplateDetailModel>
    {
    }
}

  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.Linq.Expressions;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcBase.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using AlneDex.CommonBusiness.Mvc.Events.Models;
  using AlneDex.Mvc.Community.Events.Models;
  
  
  namespace AlneDex.Mvc.Community.Events.Models.Generated {
  	
  	
      /// <summary>
      /// Class that represents the Model associated with EmailContentDetailModel
      /// Since the Model is generic and not bound to any specific services the developer
      /// must carefully perform validations and bussinnes related verifications
      /// </summary>
      [Serializable()]
      public abstract class EmailContentDetailModelGenerated : MVCInstanceModelBase
      {
  		#region ENUMS   
  
  		
          /// <summary>
          /// A null here means no action was given; the getter then stores View, so later reads and
          /// the constructor value agree.
          /// </summary>
          private EmailContentDetailInitActionEnum? _initAction;
          /// <summary>
          /// Action wich is triggered when model is inicialized to refresh model result 
          /// </summary>
  		public EmailContentDetailInitActionEnum InitAction { 
              get { 
              	// The default is written back into the field, so once read the action stays View
              	// even if the default ever changes.
              	if (!_initAction.HasValue) {
    					_initAction = EmailContentDetailInitActionEnum.View;
              	}
              	return _initAction.Value; 
  			}
              set { 
              	_initAction = value; 
  			}
          }
  
  
          /// <summary>
          /// Null means no perspective was chosen; unlike InitAction the getter never stores the
          /// default.
          /// </summary>
          private EmailContentDetailPerspectiveEnum? _enumCurrentPerspective = null;
          public EmailContentDetailPerspectiveEnum CurrentPerspective {
              get {
                  // The Default perspective is returned on each read while the field stays null.
                  if (!_enumCurrentPerspective.HasValue) {
                  	return EmailContentDetailPerspectiveEnum.Default;
  				}
  				return _enumCurrentPerspective.Value;
              }
              set {
                  _enumCurrentPerspective = value;
              }
          }
  		#endregion
          
  		/// <summary>
  		/// This field is never assigned or read in this class, so it stays null.
  		/// </summary>
  		List<string> availableScreenCodes;
  		
  		#region GETSET ATTRIBUTES
  		
  		/// <summary>
  		/// Each node below is created once in the constructor and added as a child; the setters are
  		/// protected so callers cannot swap a node out of the tree.
  		/// </summary>
  		private EmailContentModelValueNode _currentEmailContent;
          /// <summary>
          /// Gets or sets the CurrentEmailContent.
          /// </summary>
          public virtual EmailContentModelValueNode CurrentEmailContent
          {
              get
              {
                  return _currentEmailContent;
              }
              protected set
              {
                  _currentEmailContent = value;
              }
          }
  
          private EmailTemplateModelValueNode _relatedTemplate;
          /// <summary>
          /// Gets or sets the RelatedTemplate.
          /// </summary>
          public virtual EmailTemplateModelValueNode RelatedTemplate
          {
              get
              {
                  return _relatedTemplate;
              }
              protected set
              {
                  _relatedTemplate = value;
              }
          }
  
          /// <summary>
          /// The sending type is held as a plain integer, so any range check must happen outside
          /// this model.
          /// </summary>
          private Int32ValueNode _sendEmailType;
          /// <summary>
          /// Gets or sets the SendEmailType.
          /// </summary>
          public virtual Int32ValueNode SendEmailType
          {
              get
              {
                  return _sendEmailType;
              }
              protected set
              {
                  _sendEmailType = value;
              }
          }
  
          /// <summary>
          /// Subscribers who receive the message, held as a collection node so the whole list
          /// counts toward IsDirty.
          /// </summary>
          private EventSubscriptionModelValueNodeCollectionValueNode _eventSuscriptionList;
          /// <summary>
          /// Gets or sets the EventSuscriptionList.
          /// </summary>
          public virtual EventSubscriptionModelValueNodeCollectionValueNode EventSuscriptionList
          {
              get
              {
                  return _eventSuscriptionList;
              }
              protected set
              {
                  _eventSuscriptionList = value;
              }
          }
  
          /// <summary>
          /// MultiLanguages lists the languages on offer and MultiLanguageSelected holds the chosen
          /// one; nothing here checks that the choice is in the list.
          /// </summary>
          private StringValueNodeCollection _multiLanguages;
          /// <summary>
          /// Gets or sets the MultiLanguages.
          /// </summary>
          public virtual StringValueNodeCollection MultiLanguages
          {
              get
              {
                  return _multiLanguages;
              }
              protected set
              {
                  _multiLanguages = value;
              }
          }
  
          private StringValueNode _multiLanguageSelected;
          /// <summary>
          /// Gets or sets the MultiLanguageSelected.
          /// </summary>
          public virtual StringValueNode MultiLanguageSelected
          {
              get
              {
                  return _multiLanguageSelected;
              }
              protected set
              {
                  _multiLanguageSelected = value;
              }
          }
          
          
          
          
          
          #endregion
          
          /// <summary>
          /// Check if this node and any sub node is dirty
          /// </summary>
          /// <value>
          ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
          /// </value>
          public override bool IsDirty
          {
              get
              {
                  // Every child node is read without a null check, so a subclass that sets one of
                  // them to null makes this getter throw.
                  return base.IsDirty || _currentEmailContent.IsDirty || _relatedTemplate.IsDirty || _sendEmailType.IsDirty || _eventSuscriptionList.IsDirty || _multiLanguages.IsDirty || _multiLanguageSelected.IsDirty;
              }
          }
  		
  		/// <summary>
  		/// Either argument may be null; the properties above then fall back to View and Default.
  		/// </summary>
  		public EmailContentDetailModelGenerated(EmailContentDetailInitActionEnum? initAction, EmailContentDetailPerspectiveEnum? initPerspective)
  	    {
  			this._initAction = initAction;
  			this._enumCurrentPerspective = initPerspective;
  			
  			// The node name is fixed text and the model owns its own identifier.
  			this.NodeId = new NodeIdentifier {
  				Name = "EmailContentDetailModel",	
  				Owner = this
  			};
      		
      		// Each node must be built and added before IsDirty is read, since that getter
      		// dereferences all of them.
      		CurrentEmailContent = new EmailContentModelValueNode();    		
      		this.AddChildNode(CurrentEmailContent);
      		
      		RelatedTemplate = new EmailTemplateModelValueNode();    		
      		this.AddChildNode(RelatedTemplate);
      		
      		SendEmailType = new Int32ValueNode();    		
      		this.AddChildNode(SendEmailType);
      		
      		EventSuscriptionList = new EventSubscriptionModelValueNodeCollectionValueNode();    		
      		this.AddChildNode(EventSuscriptionList);
      		
      		MultiLanguages = new StringValueNodeCollection();    		
      		this.AddChildNode(MultiLanguages);
      		
      		MultiLanguageSelected = new StringValueNode();    		
      		this.AddChildNode(MultiLanguageSelected);
  
      		// The validator is set last, after all child nodes exist.
      		this.Validator = new EmailContentDetailModelValidator();
  	    }
          
       }
      
      /// <summary>
      /// Naming validator to be used in the EmailContentDetailModel
      /// </summary>
      [Serializable()]
      public abstract class EmailContentDetailModelValidatorGenerated: NodeValidator<EmailContentDetailModel>
      {
          /// <summary>
          /// No rule is checked here, so validation of this model always succeeds.
          /// </summary>
          protected override bool OnValidate(EmailContentDetailModel node)
          {
            bool result = true;
            return result;
          }
      }
      
      /// <summary>
      /// Class that represents a TreeModel ValueNode EmailContentDetailModelValueNode
      /// </summary>
      [Serializable()]
      public abstract class EmailContentDetailModelValueNodeGenerated : MVCModelValueNodeBase<EmailContentDetailModel> 
      {
          /// <summary>
          /// Constructor for EmailContentDetailModelValueNodeGenerated
          /// </summary>
          public EmailContentDetailModelValueNodeGenerated():base() 
          {
          }
          
          /// <summary>
          /// Constructor for EmailContentDetailModelValueNodeGenerated
          /// </summary>
          public EmailContentDetailModelValueNodeGenerated(EmailContentDetailModel value) : base(value)
          {
          }
  
      }
      
      /// <summary>
      /// Class that represents a TreeModel Node EmailContentDetailModelCollection
      /// </summary>
      [Serializable()]
      public abstract class EmailContentDetailModelCollectionGenerated : NodeBase<EmailContentDetailModel> 
      {
      }
      
      /// <summary>
      /// Class that represents a TreeModel ValueNode EmailContentDetailModelValueNodeCollectionValueNode
      /// </summary>
      [Serializable()]
      public abstract class EmailContentDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailContentDetailModelValueNode, EmailContentDetailModel>
      {		
      }
  }

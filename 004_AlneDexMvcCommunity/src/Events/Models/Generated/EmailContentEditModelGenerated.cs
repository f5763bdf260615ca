  /*
   * Defines the abstract base for the email content edit model, a tree-model root node. Its
   * constructor stores the optional init action and perspective, names the node, creates nine
   * child value nodes, registers each with AddChildNode and attaches the validator. IsDirty
   * combines the base flag with every child's flag, so it relies on the constructor having filled
   * every backing field. FillRequiredModelAttributes marks four fields of the current email
   * content as required, but only once that node holds a value. The remaining abstract types give
   * the concrete classes their validator, value-node, collection and collection-value-node bases.
   */
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcBase.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using AlneDex.CommonBusiness.Mvc.Events.Models;
  using AlneDex.Mvc.Community.Events.Models;
  
  
  namespace AlneDex.Mvc.Community.Events.Models.Generated {
  	
  	
      /// <summary>
      /// Class that represents the Model associated with EmailContentEditModel
      /// Since the Model is generic and not bound to any specific services the developer
      /// must carefully perform validations and bussinnes related verifications
      /// </summary>
      [Serializable()]
      public abstract class EmailContentEditModelGenerated : MVCInstanceModelBase
      {
  		#region ENUMS   
  
  		
          /// <summary>
          /// Null means the constructor received no action; the InitAction getter then supplies
          /// Create.
          /// </summary>
          private EmailContentEditInitActionEnum? _initAction;
          /// <summary>
          /// Action wich is triggered when model is inicialized to refresh model result 
          /// </summary>
  		public EmailContentEditInitActionEnum InitAction { 
              get { 
              	// This is a lazy default that is written back. A model built with a null
              	// initAction stores Create in the field on first read, so later reads return the
              	// same value. For example, a model built with (null, null) reads InitAction as
              	// Create.
              	if (!_initAction.HasValue) {
    					_initAction = EmailContentEditInitActionEnum.Create;
              	}
              	return _initAction.Value; 
  			}
              set { 
              	_initAction = value; 
  			}
          }
  
  
          /// <summary>
          /// Unlike InitAction, this getter never writes its default back. The field stays null,
          /// and every read returns Default until a value is assigned.
          /// </summary>
          private EmailContentEditPerspectiveEnum? _enumCurrentPerspective = null;
          public EmailContentEditPerspectiveEnum CurrentPerspective {
              get {
                  if (!_enumCurrentPerspective.HasValue) {
                  	return EmailContentEditPerspectiveEnum.Default;
  				}
  				return _enumCurrentPerspective.Value;
              }
              set {
                  _enumCurrentPerspective = value;
              }
          }
  		#endregion
          
  		List<string> availableScreenCodes;
  		
  		#region GETSET ATTRIBUTES
  		
  		/// <summary>
  		/// The backing fields below are assigned once in the constructor. The protected setters
  		/// limit replacement to this class and its subclasses.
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
  
          /// <summary>
          /// Holds a collection of email template value nodes, registered as a single child of the
          /// model.
          /// </summary>
          private EmailTemplateModelValueNodeCollectionValueNode _templateList;
          /// <summary>
          /// Gets or sets the TemplateList.
          /// </summary>
          public virtual EmailTemplateModelValueNodeCollectionValueNode TemplateList
          {
              get
              {
                  return _templateList;
              }
              protected set
              {
                  _templateList = value;
              }
          }
  
          private StringValueNodeCollection _listVarNames;
          /// <summary>
          /// Gets or sets the ListVarNames.
          /// </summary>
          public virtual StringValueNodeCollection ListVarNames
          {
              get
              {
                  return _listVarNames;
              }
              protected set
              {
                  _listVarNames = value;
              }
          }
  
          /// <summary>
          /// Holds a collection of template variable value nodes. It is kept separate from
          /// ListVarNames, which holds plain strings.
          /// </summary>
          private TemplateGeneralVariablesModelValueNodeCollectionValueNode _emailTemplateVariablesList;
          /// <summary>
          /// Gets or sets the EmailTemplateVariablesList.
          /// </summary>
          public virtual TemplateGeneralVariablesModelValueNodeCollectionValueNode EmailTemplateVariablesList
          {
              get
              {
                  return _emailTemplateVariablesList;
              }
              protected set
              {
                  _emailTemplateVariablesList = value;
              }
          }
  
          /// <summary>
          /// An integer value node whose meaning is not fixed here; it starts unset like the other
          /// children.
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
  
          private StringValueNode _emailHelperCustomCss;
          /// <summary>
          /// Gets or sets the EmailHelperCustomCss.
          /// </summary>
          public virtual StringValueNode EmailHelperCustomCss
          {
              get
              {
                  return _emailHelperCustomCss;
              }
              protected set
              {
                  _emailHelperCustomCss = value;
              }
          }
  
          private StringValueNode _customSkinCss;
          /// <summary>
          /// Gets or sets the CustomSkinCss.
          /// </summary>
          public virtual StringValueNode CustomSkinCss
          {
              get
              {
                  return _customSkinCss;
              }
              protected set
              {
                  _customSkinCss = value;
              }
          }
  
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
                  // Each child is read without a null check, so every backing field must be
                  // non-null. The constructor ensures this, but a subclass that sets one to null
                  // through its protected setter would make this getter throw. The || operator
                  // short-circuits, returning true at the first dirty flag, starting with the
                  // base's.
                  return base.IsDirty || _currentEmailContent.IsDirty || _templateList.IsDirty || _listVarNames.IsDirty || _emailTemplateVariablesList.IsDirty || _sendEmailType.IsDirty || _emailHelperCustomCss.IsDirty || _customSkinCss.IsDirty || _multiLanguages.IsDirty || _multiLanguageSelected.IsDirty;
              }
          }
  		
  		public EmailContentEditModelGenerated(EmailContentEditInitActionEnum? initAction, EmailContentEditPerspectiveEnum? initPerspective)
  	    {
  			// The values are stored exactly as given, including null. The InitAction and
  			// CurrentPerspective getters resolve null to Create and Default.
  			this._initAction = initAction;
  			this._enumCurrentPerspective = initPerspective;
  			
  			// Owner = this links the identifier back to this instance. The name is a fixed string
  			// and does not depend on the arguments.
  			this.NodeId = new NodeIdentifier {
  				Name = "EmailContentEditModel",	
  				Owner = this
  			};
      		
      		// Each child is created through its property and then passed to AddChildNode.
      		// Assigning the property alone only updates the backing field, so the pairing is
      		// needed for the node to join the tree.
      		CurrentEmailContent = new EmailContentModelValueNode();    		
      		this.AddChildNode(CurrentEmailContent);
      		
      		// The template collection starts empty; nothing in this constructor fills it.
      		TemplateList = new EmailTemplateModelValueNodeCollectionValueNode();    		
      		this.AddChildNode(TemplateList);
      		
      		ListVarNames = new StringValueNodeCollection();    		
      		this.AddChildNode(ListVarNames);
      		
      		EmailTemplateVariablesList = new TemplateGeneralVariablesModelValueNodeCollectionValueNode();    		
      		this.AddChildNode(EmailTemplateVariablesList);
      		
      		SendEmailType = new Int32ValueNode();    		
      		this.AddChildNode(SendEmailType);
      		
      		// Both CSS nodes are plain string value nodes and start with no value. This one and
      		// CustomSkinCss are registered separately, so each counts on its own in IsDirty.
      		EmailHelperCustomCss = new StringValueNode();    		
      		this.AddChildNode(EmailHelperCustomCss);
      		
      		CustomSkinCss = new StringValueNode();    		
      		this.AddChildNode(CustomSkinCss);
      		
      		// The language list and the selected language are independent nodes. Nothing here
      		// checks that the selection appears in the list.
      		MultiLanguages = new StringValueNodeCollection();    		
      		this.AddChildNode(MultiLanguages);
      		
      		MultiLanguageSelected = new StringValueNode();    		
      		this.AddChildNode(MultiLanguageSelected);
  
      		// The concrete validator derives from EmailContentEditModelValidatorGenerated below.
      		// Its OnValidate adds no rule of its own.
      		this.Validator = new EmailContentEditModelValidator();
  	    }
          
          /// <summary>
          /// Marks Name, TemplateId, TitleHTMLCode and BodyHTMLCode of the current email content as
          /// required. Each line checks HasValue on its own, so with no content loaded nothing is
          /// marked and Value is never read. Each flag is a DelegateValueWrapper around a lambda
          /// that returns true.
          /// </summary>
          public override void FillRequiredModelAttributes() {
            if (CurrentEmailContent.HasValue) CurrentEmailContent.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
            if (CurrentEmailContent.HasValue) CurrentEmailContent.Value.TemplateId.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
            if (CurrentEmailContent.HasValue) CurrentEmailContent.Value.TitleHTMLCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
            if (CurrentEmailContent.HasValue) CurrentEmailContent.Value.BodyHTMLCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
  
  
          }
       }
      
      /// <summary>
      /// Naming validator to be used in the EmailContentEditModel
      /// </summary>
      [Serializable()]
      public abstract class EmailContentEditModelValidatorGenerated: NodeValidator<EmailContentEditModel>
      {
          /// <summary>
          /// This is the model-level check the validator runs for an EmailContentEditModel.
          /// </summary>
          protected override bool OnValidate(EmailContentEditModel node)
          {
            // No rule is checked here, so the result stays true for any node, including one whose
            // current email content has no value.
            bool result = true;
            return result;
          }
      }
      
      /// <summary>
      /// Class that represents a TreeModel ValueNode EmailContentEditModelValueNode
      /// </summary>
      [Serializable()]
      public abstract class EmailContentEditModelValueNodeGenerated : MVCModelValueNodeBase<EmailContentEditModel> 
      {
          /// <summary>
          /// Constructor for EmailContentEditModelValueNodeGenerated
          /// </summary>
          public EmailContentEditModelValueNodeGenerated():base() 
          {
          }
          
          /// <summary>
          /// Constructor for EmailContentEditModelValueNodeGenerated
          /// </summary>
          public EmailContentEditModelValueNodeGenerated(EmailContentEditModel value) : base(value)
          {
          }
  
      }
      
      /// <summary>
      /// Class that represents a TreeModel Node EmailContentEditModelCollection
      /// </summary>
      [Serializable()]
      public abstract class EmailContentEditModelCollectionGenerated : NodeBase<EmailContentEditModel> 
      {
      }
      
      /// <summary>
      /// Class that represents a TreeModel ValueNode EmailContentEditModelValueNodeCollectionValueNode
      /// </summary>
      [Serializable()]
      public abstract class EmailContentEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailContentEditModelValueNode, EmailContentEditModel>
      {		
      }
  }

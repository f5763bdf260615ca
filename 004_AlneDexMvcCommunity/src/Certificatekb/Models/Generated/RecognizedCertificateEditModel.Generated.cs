/*
 * Builds the editable tree model behind a recognized-certificate edit screen, plus abstract bases
 * for its validator, its value-node wrapper and its collections. The model's constructor records
 * the requested init action and perspective, names the node, creates every child value node,
 * attaches each one with AddChildNode, and finally assigns a validator. Both the init action and
 * the perspective are kept as nullable fields and fall back to defaults when read.
 * FillRequiredModelAttributes marks the Reference and Name of the current certificate as required.
 * IsDirty reports a change if the base or any child node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    using Newtonsoft.Json;
    
    /// <summary>
    /// RecognizedCertificateEditModel EditModel class generated from CertificateTemplate
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateEditModelGenerated : MVCInstanceModelBase
    {
        #region Construction and Initialization
        /// <summary>
        /// Null means no init action was passed to the constructor; the getter below then supplies
        /// the default.
        /// </summary>
        private RecognizedCertificateEditInitActionEnum? _initAction = null;
        /// <summary>
        /// DomainModel InitAction property
        /// </summary>
        public RecognizedCertificateEditInitActionEnum InitAction
        {
            get
            {
                // The first read with no value stores Create in the field, so later reads return
                // the stored value. For example, constructing with a null init action and reading
                // InitAction twice yields Create both times, and the field holds Create after the
                // first read.
                if (!_initAction.HasValue)
                {
                    _initAction = RecognizedCertificateEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        /// <summary>
        /// CurrentPerspective property
        /// </summary>
        public RecognizedCertificateEditPerspectiveEnum CurrentPerspective
        {
            get 
            {
                // Unlike InitAction, the Default fallback is returned without being stored, so the
                // field stays null until a value is assigned.
                if (!_enumCurrentPerspective.HasValue) return RecognizedCertificateEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }    
        }
        
        
        private RecognizedCertificateEditPerspectiveEnum? _enumCurrentPerspective = null;
        
        
        
        /// <summary>
        /// Either argument may be null; nothing here checks them, and the property getters handle
        /// the null case.
        /// </summary>
        public RecognizedCertificateEditModelGenerated(RecognizedCertificateEditInitActionEnum? initAction, RecognizedCertificateEditPerspectiveEnum? initPerspective)
        {
            _initAction       = initAction;
            _enumCurrentPerspective = initPerspective;
            
            
            // Set id for this node instance. Node names in a parent node must be *unique* for
            // any possible scenario.
            NodeId = new NodeIdentifier () {   
                Name= "RecognizedCertificateEditModel", 
                Owner= this 
                };
            
            
            // Every child property is created and added before the validator is assigned. IsDirty
            // reads each of these properties with no null check, so a subclass that replaces one
            // with null through its protected setter would make IsDirty throw. Adding a child node
            // takes three edits: the property, its creation and AddChildNode call here, and a term
            // in IsDirty.
            CurrentView = new Int32ValueNode();
            this.AddChildNode (CurrentView);
            CurrentRecognizedCertificate = new RecognizedCertificateModelValueNode();
            this.AddChildNode (CurrentRecognizedCertificate);
            Issuer = new RecognizedCertificateIssuersModelValueNode();
            this.AddChildNode (Issuer);
            Driver = new CertificateDriversModelValueNode();
            this.AddChildNode (Driver);
            Field = new CertificateValidationRulesModelValueNode();
            this.AddChildNode (Field);
            ImportData = new StringValueNode();
            this.AddChildNode (ImportData);
            DriverName = new StringValueNode();
            this.AddChildNode (DriverName);
            DriverLocation = new StringValueNode();
            this.AddChildNode (DriverLocation);
            DriverManualPassword = new BooleanValueNode();
            this.AddChildNode (DriverManualPassword);
            DriverOS = new OperatingSystemValueNode();
            this.AddChildNode (DriverOS);
            MarketsList = new MarketModelValueNodeCollectionValueNode();
            this.AddChildNode (MarketsList);
            PortalsList = new PortalModelValueNodeCollectionValueNode();
            this.AddChildNode (PortalsList);
            CertificateIssuersId = new Int64ValueNodeCollection();
            this.AddChildNode (CertificateIssuersId);
            DriversId = new Int64ValueNodeCollection();
            this.AddChildNode (DriversId);
            CertificateTypeList = new CertificateTypeValueNodeCollection();
            this.AddChildNode (CertificateTypeList);
            OSList = new OperatingSystemValueNodeCollection();
            this.AddChildNode (OSList);
            FieldName = new StringValueNode();
            this.AddChildNode (FieldName);
            FieldsId = new Int64ValueNodeCollection();
            this.AddChildNode (FieldsId);
            UploadFileId = new StringValueNode();
            this.AddChildNode (UploadFileId);
            Thumbprints = new CertificateValidationRulesModelValueNode();
            this.AddChildNode (Thumbprints);
            ExpressionRule = new ExpressionRuleValueNode();
            this.AddChildNode (ExpressionRule);
            ExpressionRuleToGet = new StringValueNode();
            this.AddChildNode (ExpressionRuleToGet);
            ExpressionRuleToValidate = new StringValueNode();
            this.AddChildNode (ExpressionRuleToValidate);
            ExpressionRuleList = new ExpressionRuleValueNodeCollection();
            this.AddChildNode (ExpressionRuleList);
            UsePkcsEleven = new BooleanValueNode();
            this.AddChildNode (UsePkcsEleven);
            
            // The validator is assigned after all child nodes exist.
            Validator = new RecognizedCertificateEditModelValidator();
        }
        
        /// <summary>
        /// Overrides the base method; when it is called is decided outside this class. If
        /// CurrentRecognizedCertificate holds no value, nothing is changed.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (CurrentRecognizedCertificate.HasValue)
            {
                
                // The delegate takes no input and returns true, so Reference is reported as
                // required whenever the wrapper is evaluated.
                CurrentRecognizedCertificate.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool> (() =>
                
                { 
                    return  true; 
                } );
                
            }
            
            // This repeats the same HasValue check as above, this time to set the flag on Name.
            if (CurrentRecognizedCertificate.HasValue)
            {
                
                CurrentRecognizedCertificate.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool> (() =>
                
                { 
                    return  true; 
                } );
                
            }
        }
        
        /// <summary>
        /// The child-node properties are virtual with protected setters, so only this class or a
        /// subclass can swap a node after construction.
        /// </summary>
        public virtual Int32ValueNode CurrentView
        {
            get;
            protected set;
        }
        
        public virtual RecognizedCertificateModelValueNode CurrentRecognizedCertificate
        {
            get;
            protected set;
        }
        
        public virtual RecognizedCertificateIssuersModelValueNode Issuer
        {
            get;
            protected set;
        }
        
        public virtual CertificateDriversModelValueNode Driver
        {
            get;
            protected set;
        }
        
        /// <summary>
        /// Field and Thumbprints share a node type but are separate instances, each created and
        /// added to the tree on its own.
        /// </summary>
        public virtual CertificateValidationRulesModelValueNode Field
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode ImportData
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode DriverName
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode DriverLocation
        {
            get;
            protected set;
        }
        
        public virtual BooleanValueNode DriverManualPassword
        {
            get;
            protected set;
        }
        
        public virtual OperatingSystemValueNode DriverOS
        {
            get;
            protected set;
        }
        
        public virtual MarketModelValueNodeCollectionValueNode MarketsList
        {
            get;
            protected set;
        }
        
        public virtual PortalModelValueNodeCollectionValueNode PortalsList
        {
            get;
            protected set;
        }
        
        public virtual Int64ValueNodeCollection CertificateIssuersId
        {
            get;
            protected set;
        }
        
        public virtual Int64ValueNodeCollection DriversId
        {
            get;
            protected set;
        }
        
        public virtual CertificateTypeValueNodeCollection CertificateTypeList
        {
            get;
            protected set;
        }
        
        public virtual OperatingSystemValueNodeCollection OSList
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode FieldName
        {
            get;
            protected set;
        }
        
        public virtual Int64ValueNodeCollection FieldsId
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode UploadFileId
        {
            get;
            protected set;
        }
        
        public virtual CertificateValidationRulesModelValueNode Thumbprints
        {
            get;
            protected set;
        }
        
        public virtual ExpressionRuleValueNode ExpressionRule
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode ExpressionRuleToGet
        {
            get;
            protected set;
        }
        
        public virtual StringValueNode ExpressionRuleToValidate
        {
            get;
            protected set;
        }
        
        public virtual ExpressionRuleValueNodeCollection ExpressionRuleList
        {
            get;
            protected set;
        }
        
        public virtual BooleanValueNode UsePkcsEleven
        {
            get;
            protected set;
        }
        
        /// <summary>
        /// Nothing here assigns a default, so StepManager stays null until a caller sets it.
        /// </summary>
        protected MVCStepManager _stepManager;
        
        public virtual MVCStepManager StepManager
        {
            get
            {
                return _stepManager;
            }
            set
            {
                _stepManager = value;
            }
        }
        
        
        public override bool IsDirty
        {
            get 
            {
                // The || chain stops at the first dirty node. For example, if only ImportData is
                // dirty, the base, CurrentView, CurrentRecognizedCertificate, Issuer, Driver and
                // Field are checked first, and ImportData ends the chain with true.
                return base.IsDirty || CurrentView.IsDirty || CurrentRecognizedCertificate.IsDirty || Issuer.IsDirty || Driver.IsDirty || Field.IsDirty || ImportData.IsDirty || DriverName.IsDirty || DriverLocation.IsDirty || DriverManualPassword.IsDirty || DriverOS.IsDirty || MarketsList.IsDirty || PortalsList.IsDirty || CertificateIssuersId.IsDirty || DriversId.IsDirty || CertificateTypeList.IsDirty || OSList.IsDirty || FieldName.IsDirty || FieldsId.IsDirty || UploadFileId.IsDirty || Thumbprints.IsDirty || ExpressionRule.IsDirty || ExpressionRuleToGet.IsDirty || ExpressionRuleToValidate.IsDirty || ExpressionRuleList.IsDirty || UsePkcsEleven.IsDirty;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class RecognizedCertificateEditModelValidatorGenerated : NodeValidator<RecognizedCertificateEditModel>
    {
        #region Validation
        /// <summary>
        /// No check is made and node is never read, so this returns true for any argument,
        /// including null.
        /// </summary>
        protected override bool OnValidate(RecognizedCertificateEditModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }

    /// <summary>
    /// RecognizedCertificateEditModel ValueNode for ValueNodeCollection.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateEditModelValueNodeGenerated : MVCModelValueNodeBase<RecognizedCertificateEditModel>
    {
        #region Construction and Initialization
        /// <summary>
        /// Both constructors only forward to the base, one with no value and one wrapping the given
        /// model.
        /// </summary>
        public RecognizedCertificateEditModelValueNodeGenerated() : base()
        {
        }

        public RecognizedCertificateEditModelValueNodeGenerated(RecognizedCertificateEditModel value) : base(value)
        {
        }
        #endregion
    }

    [Serializable]
    public abstract class RecognizedCertificateEditModelCollectionGenerated : NodeBase<RecognizedCertificateEditModel>
    {
        #region Construction and Initialization
        /// <summary>
        /// The protected constructor means only subclasses can create this collection base.
        /// </summary>
        protected RecognizedCertificateEditModelCollectionGenerated()
        {
        }
        #endregion
    }
    
    [Serializable]
    public abstract class RecognizedCertificateEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RecognizedCertificateEditModelValueNode, RecognizedCertificateEditModel>
    {
         #region Construction and Initialization
         /// <summary>
         /// This is protected for the same reason, so instances come only through a concrete
         /// subclass.
         /// </summary>
         protected RecognizedCertificateEditModelValueNodeCollectionValueNodeGenerated()
         {
         }
         #endregion
    }
}

/*
 * Builds the state tree for a dossier-creation page model, plus the abstract bases for its
 * validator, value node, collection and collection value node. The model constructor stores the
 * optional init action and perspective, sets NodeId to an identifier named
 * "BuyerDossierCreateModel" and owned by this instance, creates one child value node per piece of
 * page state and passes each to AddChildNode, then attaches a BuyerDossierCreateModelValidator.
 * IsDirty reports true when the base or any of the 22 child nodes is dirty. InitAction and
 * CurrentPerspective fall back to Create and Default when unset. FillRequiredModelAttributes marks
 * fields of the current dossier as required, while the generated OnValidate accepts every model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;

    #region Class: BuyerDossierCreateModelGenerated
    /// <summary>
    /// Represents the base generated class BuyerDossierCreateModelGenerated
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierCreateModelGenerated : MVCInstanceModelBase
    {
        #region Members: protected
        /// <summary>
        /// Null until a value is passed to the constructor, set through InitAction, or filled in
        /// with Create the first time InitAction is read while it is still null.
        /// </summary>
        private BuyerDossierCreateInitActionEnum? _initAction;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Null means no perspective was chosen; CurrentPerspective then reports Default without
        /// storing it, so this field stays null until something is assigned.
        /// </summary>
        private BuyerDossierCreatePerspectiveEnum? _enumCurrentPerspective = default(BuyerDossierCreatePerspectiveEnum?);
        /// <summary>
        /// This and the following node fields are each given a fresh node in the constructor.
        /// IsDirty dereferences every one of them without a null check, so a derived class that
        /// sets any of them to null through a protected setter makes IsDirty throw a
        /// NullReferenceException.
        /// </summary>
        private global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;
        private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode _currentDossier;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eProcurementProfile;
        private global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode _foundBusinessOperations;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessOperationStartIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessOperationEndIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessOperationPageNumber;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _allowedOperationTypeFilters;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _relatedDossierStartIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _relatedDossierEndIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _buyerDossierPageNumber;
        private global::AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode _operationSearchCriteria;
        private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode _dossierSearchCriteria;
        private global::AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companyGroups;
        private global::AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode _legalFrameworks;
        private global::AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _usingTeams;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _originalProcTeamId;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _previousModelKey;
        private global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode _dossierMainLocation;
        #endregion Members: protected
        #region Constructors: public
        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelGenerated"/> class.
        /// </summary>
        public BuyerDossierCreateModelGenerated(BuyerDossierCreateInitActionEnum? initAction, BuyerDossierCreatePerspectiveEnum? initPerspective)
        {
            //////////////// Init arguments ////////////////

            _initAction = initAction;
            // Both arguments are stored as given, including null. With a null init action, the
            // first read of InitAction stores and returns Create; with a null perspective,
            // CurrentPerspective returns Default on every read and never stores it.
            _enumCurrentPerspective = initPerspective;

            //////////////// Init fields ////////////////
            NodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier(){ Name = "BuyerDossierCreateModel", Owner = this };
            
            // Each node below is assigned through its virtual property and then passed to
            // AddChildNode. Because the setters are virtual, an override in a derived class runs
            // here, before that class's own constructor body.
            CurrentStep = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            AddChildNode(CurrentStep);
            
            TaskApprovalModelKey = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(TaskApprovalModelKey);
            
            // The dossier node is created without a value. FillRequiredModelAttributes does
            // nothing for it until a value is present, since each of its blocks first checks
            // CurrentDossier.HasValue.
            CurrentDossier = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
            AddChildNode(CurrentDossier);
            
            EProcurementProfile = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EProcurementProfile);
            
            // This collection node starts empty, like the other collection nodes created below.
            // Any later contents come from code outside this constructor.
            FoundBusinessOperations = new global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
            AddChildNode(FoundBusinessOperations);
            
            BusinessOperationName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(BusinessOperationName);
            
            // Start index, end index and page number for the operation list are three independent
            // Int32 nodes. Nothing in this class derives one from another, so code that changes
            // one must keep the other two consistent.
            BusinessOperationStartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BusinessOperationStartIndex);
            
            BusinessOperationEndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BusinessOperationEndIndex);
            
            BusinessOperationPageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BusinessOperationPageNumber);
            
            // A string collection node, which starts with no entries. Like every other child, it
            // counts towards IsDirty.
            AllowedOperationTypeFilters = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            AddChildNode(AllowedOperationTypeFilters);
            
            // The related-dossier list keeps its own start and end indexes, separate from the
            // operation-list indexes above. BuyerDossierPageNumber follows them as its page
            // counterpart.
            RelatedDossierStartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(RelatedDossierStartIndex);
            
            RelatedDossierEndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(RelatedDossierEndIndex);
            
            BuyerDossierPageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BuyerDossierPageNumber);
            
            // The two search-criteria nodes are complex value nodes, not plain scalars. Each one
            // is registered as a single child, and its own IsDirty is what this model reads.
            OperationSearchCriteria = new global::AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode();
            AddChildNode(OperationSearchCriteria);
            
            DossierSearchCriteria = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode();
            AddChildNode(DossierSearchCriteria);
            
            // The company-group, legal-framework and team collections that follow are separate
            // collection value nodes. Each starts empty and is registered in the same way as the
            // scalar nodes.
            CompanyGroups = new global::AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(CompanyGroups);
            
            LegalFrameworks = new global::AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode();
            AddChildNode(LegalFrameworks);
            
            AvaiableTeams = new global::AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode();
            AddChildNode(AvaiableTeams);
            
            // UsingTeams and OriginalProcTeamId are independent nodes. Nothing here ties the
            // boolean to whether the Int64 team id holds a value.
            UsingTeams = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(UsingTeams);
            
            OriginalProcTeamId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(OriginalProcTeamId);
            
            PreviousModelKey = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PreviousModelKey);
            
            // This is the last child created. After it, the constructor assigns the handwritten
            // BuyerDossierCreateModelValidator, so every instance starts with that validator
            // rather than the abstract generated base.
            DossierMainLocation = new global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode();
            AddChildNode(DossierMainLocation);
            
            //////////////// Init validator ////////////////
            Validator = new BuyerDossierCreateModelValidator();
        }
        #endregion Constructors
        #region Properties: public

        /// <summary>
        /// Returns the initAction
        /// Initializes it to Create if the field is not already initialized
        /// </summary>
        public BuyerDossierCreateInitActionEnum InitAction
        {
            // Reading this property has a side effect. If no action is stored, Create is written
            // into the field, so a model built with a null action reports Create on this read and
            // every later one, even if the default later changes.
            get {
             	if(!_initAction.HasValue)
				{
					_initAction = global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateInitActionEnum.Create;
				}
				// Safe to unwrap here because the branch above guarantees the field now has a
				// value.
				return _initAction.Value;
			}
            // Assigning always stores a concrete value, so the Create fallback no longer applies
            // after any assignment.
            set { _initAction = value; }
        }
        /// <summary>
        /// Returns the enumCurrentPerspective, if it is not initialized then CurrentPerspective returns Default values.
        /// </summary>
        public BuyerDossierCreatePerspectiveEnum CurrentPerspective
        {
                    get 
                    {
                        // Unlike InitAction, this getter only reports the fallback and does not
                        // store it, so the field stays null until a value is assigned.
                        if (!_enumCurrentPerspective.HasValue)
                        {
                            return BuyerDossierCreatePerspectiveEnum.Default;
                        }

                        return _enumCurrentPerspective.Value;
                    }

                    // Once a perspective is assigned, the Default fallback is no longer used, even
                    // if Default itself is the value assigned.
                    set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Represents the CurrentStep of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
		{
			get
			{
				// Returns the node created in the constructor unless a derived class has replaced
				// it through the protected setter.
				return _currentStep;
			}
				
			// The setter only swaps the field. It does not call AddChildNode for the new node,
			// which happens only in the constructor, yet IsDirty reads whatever node the field
			// holds.
			protected set
			{
				_currentStep = value;
			}
        }

        /// <summary>
        /// Represents the TaskApprovalModelKey of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
		{
			get
			{
				return _taskApprovalModelKey;
			}
				
			protected set
			{
				_taskApprovalModelKey = value;
			}
        }

        /// <summary>
        /// Represents the CurrentDossier of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode CurrentDossier
		{
			get
			{
				// FillRequiredModelAttributes reads this node's Value on each call, so it always
				// works on the dossier currently held here.
				return _currentDossier;
			}
				
			// Replacing this node after FillRequiredModelAttributes has run leaves the required
			// attributes on the old node's fields. The method has to be called again for the new
			// node.
			protected set
			{
				_currentDossier = value;
			}
        }

        /// <summary>
        /// Represents the EProcurementProfile of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EProcurementProfile
		{
			get
			{
				return _eProcurementProfile;
			}
				
			protected set
			{
				_eProcurementProfile = value;
			}
        }

        /// <summary>
        /// Represents the FoundBusinessOperations of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode FoundBusinessOperations
		{
			get
			{
				return _foundBusinessOperations;
			}
				
			protected set
			{
				_foundBusinessOperations = value;
			}
        }

        /// <summary>
        /// Represents the BusinessOperationName of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName
		{
			get
			{
				return _businessOperationName;
			}
				
			protected set
			{
				_businessOperationName = value;
			}
        }

        /// <summary>
        /// Represents the BusinessOperationStartIndex of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessOperationStartIndex
		{
			get
			{
				// The paging index getters and setters here follow the same pattern as all the
				// others: direct field access with no range checks. A negative or reversed start
				// and end pair is accepted as it is.
				return _businessOperationStartIndex;
			}
				
			protected set
			{
				_businessOperationStartIndex = value;
			}
        }

        /// <summary>
        /// Represents the BusinessOperationEndIndex of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessOperationEndIndex
		{
			get
			{
				return _businessOperationEndIndex;
			}
				
			protected set
			{
				_businessOperationEndIndex = value;
			}
        }

        /// <summary>
        /// Represents the BusinessOperationPageNumber of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessOperationPageNumber
		{
			get
			{
				return _businessOperationPageNumber;
			}
				
			protected set
			{
				_businessOperationPageNumber = value;
			}
        }

        /// <summary>
        /// Represents the AllowedOperationTypeFilters of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AllowedOperationTypeFilters
		{
			get
			{
				// Returns the collection node itself, not a copy, so callers that add or remove
				// entries change this model's state directly.
				return _allowedOperationTypeFilters;
			}
				
			protected set
			{
				_allowedOperationTypeFilters = value;
			}
        }

        /// <summary>
        /// Represents the RelatedDossierStartIndex of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RelatedDossierStartIndex
		{
			get
			{
				return _relatedDossierStartIndex;
			}
				
			protected set
			{
				_relatedDossierStartIndex = value;
			}
        }

        /// <summary>
        /// Represents the RelatedDossierEndIndex of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RelatedDossierEndIndex
		{
			get
			{
				return _relatedDossierEndIndex;
			}
				
			protected set
			{
				_relatedDossierEndIndex = value;
			}
        }

        /// <summary>
        /// Represents the BuyerDossierPageNumber of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BuyerDossierPageNumber
		{
			get
			{
				return _buyerDossierPageNumber;
			}
				
			protected set
			{
				_buyerDossierPageNumber = value;
			}
        }

        /// <summary>
        /// Represents the OperationSearchCriteria of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode OperationSearchCriteria
		{
			get
			{
				return _operationSearchCriteria;
			}
				
			protected set
			{
				_operationSearchCriteria = value;
			}
        }

        /// <summary>
        /// Represents the DossierSearchCriteria of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode DossierSearchCriteria
		{
			get
			{
				return _dossierSearchCriteria;
			}
				
			protected set
			{
				_dossierSearchCriteria = value;
			}
        }

        /// <summary>
        /// Represents the CompanyGroups of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompanyGroups
		{
			get
			{
				return _companyGroups;
			}
				
			protected set
			{
				_companyGroups = value;
			}
        }

        /// <summary>
        /// Represents the LegalFrameworks of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode LegalFrameworks
		{
			get
			{
				return _legalFrameworks;
			}
				
			protected set
			{
				_legalFrameworks = value;
			}
        }

        /// <summary>
        /// Represents the AvaiableTeams of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
		{
			get
			{
				// The property name is spelled AvaiableTeams; it is referenced by that spelling in
				// the constructor and in IsDirty.
				return _avaiableTeams;
			}
				
			protected set
			{
				_avaiableTeams = value;
			}
        }

        /// <summary>
        /// Represents the UsingTeams of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UsingTeams
		{
			get
			{
				return _usingTeams;
			}
				
			protected set
			{
				_usingTeams = value;
			}
        }

        /// <summary>
        /// Represents the OriginalProcTeamId of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OriginalProcTeamId
		{
			get
			{
				// Returns the Int64 node; whether it holds a team id is decided by the node's own
				// value, not by this getter.
				return _originalProcTeamId;
			}
				
			protected set
			{
				_originalProcTeamId = value;
			}
        }

        /// <summary>
        /// Represents the PreviousModelKey of this Model
        /// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreviousModelKey
		{
			get
			{
				return _previousModelKey;
			}
				
			protected set
			{
				_previousModelKey = value;
			}
        }

        /// <summary>
        /// Represents the DossierMainLocation of this Model
        /// </summary>
		public virtual global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode DossierMainLocation
		{
			get
			{
				// The last child property. Its field is also the last operand of IsDirty.
				return _dossierMainLocation;
			}
				
			protected set
			{
				_dossierMainLocation = value;
			}
        }

		/// <returns>True, if any of the children is dirty</returns>
		public override bool IsDirty
		{
			// The init action and the perspective are not part of this check. Changing either one
			// never makes the model dirty.
			get
			{
				// The || chain short-circuits in order, starting with base.IsDirty. For example,
				// if the base and CurrentStep are clean but TaskApprovalModelKey is dirty,
				// evaluation stops after three operands and returns true. A fully clean model
				// evaluates all 23 operands before it returns false.
				return
				base.IsDirty
				|| _currentStep.IsDirty
				|| _taskApprovalModelKey.IsDirty
				|| _currentDossier.IsDirty
				|| _eProcurementProfile.IsDirty
				|| _foundBusinessOperations.IsDirty
				|| _businessOperationName.IsDirty
				|| _businessOperationStartIndex.IsDirty
				|| _businessOperationEndIndex.IsDirty
				|| _businessOperationPageNumber.IsDirty
				|| _allowedOperationTypeFilters.IsDirty
				|| _relatedDossierStartIndex.IsDirty
				|| _relatedDossierEndIndex.IsDirty
				|| _buyerDossierPageNumber.IsDirty
				|| _operationSearchCriteria.IsDirty
				|| _dossierSearchCriteria.IsDirty
				|| _companyGroups.IsDirty
				|| _legalFrameworks.IsDirty
				|| _avaiableTeams.IsDirty
				|| _usingTeams.IsDirty
				|| _originalProcTeamId.IsDirty
				|| _previousModelKey.IsDirty
				|| _dossierMainLocation.IsDirty;
				
			}
		}

        #endregion Properties



        /// <summary>
        /// Sets required flags on four fields of the current dossier value. If CurrentDossier has
        /// no value, each check fails and nothing is marked. Calling the method again replaces each
        /// wrapper with a new one, so repeated calls are harmless.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Each field gets its own HasValue check, so every block can be removed or reordered
            // on its own without affecting the others.
            if(CurrentDossier.HasValue)
            {
                // The delegate returns a constant true, so Name is required for as long as this
                // wrapper stays attached, whatever the dossier's other fields hold.
                CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if(CurrentDossier.HasValue)
            {
                // Reference is required unconditionally, in the same way as Name.
                CurrentDossier.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            // Unlike the constant blocks, the delegate set here reads CurrentDossier.Value again
            // each time it is evaluated, so it follows the dossier value held at that moment.
            if(CurrentDossier.HasValue)
            {
                // CommercialAgreements is required exactly when the CommercialAgreement flag is
                // true. The delegate reads the flag each time the attribute is evaluated, not once
                // here, so later changes to the flag take effect. An unset flag leaves it
                // optional.
                CurrentDossier.Value.CommercialAgreements.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {return CurrentDossier.Value.CommercialAgreement.Value.HasValue && CurrentDossier.Value.CommercialAgreement.Value.Value; });
            }
            // OperationId is the last field marked, and like Name and Reference it is required
            // unconditionally.
            if(CurrentDossier.HasValue)
            {
                CurrentDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            
        }

    }
    #endregion Class: BuyerDossierCreateModelGenerated
    #region Class: BuyerDossierCreateModelValidatorGenerated

    /// <summary>
    /// Represents the generated BuyerDossierCreateModelValidatorGenerated class
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierCreateModelValidatorGenerated : NodeValidator<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>
    {
        /// <summary>
        /// The generated check performs no validation and accepts every node, including one whose
        /// required fields are empty. Any real rules belong in an override in the handwritten
        /// subclass.
        /// </summary>
        protected override bool OnValidate(global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel node)
        {
            // Starts as true and is never changed before the return below.
            bool result = true;
            return result;
        }


        #region Constructors: protected

        /// <summary>
        /// Called by the empty inheritor classes
        /// </summary>
        protected BuyerDossierCreateModelValidatorGenerated()
        { }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModelValidatorGenerated
    #region Class: BuyerDossierCreateModelValueNodeGenerated
    /// <summary>
    /// Represents the generated value node for BuyerDossierCreateModel
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierCreateModelValueNodeGenerated : MVCModelValueNodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>
    {

        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNodeGenerated"/> class.
        /// </summary>
        public BuyerDossierCreateModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNodeGenerated"/> class with the specified value.
        /// </summary>
        /// <param name="value">The specified value node.</param>
        public BuyerDossierCreateModelValueNodeGenerated(BuyerDossierCreateModel value) 
            : base(value)
        { }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModelValueNodeGenerated

    #region Class: BuyerDossierCreateModelCollectionGenerated

    /// <summary>
    /// Represents the generated collection class of global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierCreateModelCollectionGenerated : NodeBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>
    {
        #region Constructors: protected

        /// <summary>
        /// Called by the empty inheritor classes
        /// </summary>
        protected BuyerDossierCreateModelCollectionGenerated() : base()
        {
        }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModelCollectionGenerated

    #region  Class: BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Represents a value node collection of global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModelValueNode
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModelValueNode, global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

    }
    #endregion  Class: BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated
}

#pragma warning disable
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
    using IComparable=System.IComparable;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
	
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	
	using Fenlalio.ReferenceData.Mvc.Core.Models;
    

    /// <summary>
    /// Represents the base class for the:
    /// <see cref="AdInstanceDisplayModel"/> model class's
    /// </summary>
    [Serializable]
    public abstract class AdInstanceDisplayModelGenerated : MVCInstanceModelBase
    {
        #region Children

        #region CurrentInstance
        /// <summary>
        /// Set once by the constructor; the protected setter lets a subclass swap the node, but the
        /// replacement is not registered with AddChildNode.
        /// </summary>
        private AdInstanceModelValueNode _currentInstance;
        /// <summary>
        ///   <para>
        ///     The <see cref="CurrentInstance"/> property's value.
        ///   </para>
        ///   <para>
        ///     A container value node, containing a child AdInstanceModel model instance, which in turn is the root node
        ///     of the AdInstanceModel model.
        ///   </para>
        /// </summary>
        public virtual AdInstanceModelValueNode CurrentInstance
        {
            // No null check; after construction this is never null unless a subclass assigns null.
            get
            {
                return _currentInstance;
            }
            protected set
            {
				_currentInstance = value;
            }
        }
		#endregion
		
        #region ListOfZones
        /// <summary>
        /// Zones for the placement; an empty collection means no zones were loaded, not a missing
        /// node.
        /// </summary>
        private AdZoneModelValueNodeCollectionValueNode _listOfZones;
        /// <summary>
        ///   <para>
        ///     The <see cref="ListOfZones"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the AdZoneModel model) of the AdZoneModel
        ///     model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual AdZoneModelValueNodeCollectionValueNode ListOfZones
        {
            get
            {
                return _listOfZones;
            }
            protected set
            {
				_listOfZones = value;
            }
        }
		#endregion
		
        #region ListOfTypes
        /// <summary>
        /// All ad types, kept apart from ListOfZoneTypes, which has the same node type.
        /// </summary>
        private AdTypeModelValueNodeCollectionValueNode _listOfTypes;
        /// <summary>
        ///   <para>
        ///     The <see cref="ListOfTypes"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the AdTypeModel model) of the AdTypeModel
        ///     model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual AdTypeModelValueNodeCollectionValueNode ListOfTypes
        {
            get
            {
                return _listOfTypes;
            }
            protected set
            {
				_listOfTypes = value;
            }
        }
		#endregion
		
        #region ListOfZoneTypes
        /// <summary>
        /// Same node type as ListOfTypes; the two are separate children, so filling one leaves the
        /// other unchanged.
        /// </summary>
        private AdTypeModelValueNodeCollectionValueNode _listOfZoneTypes;
        /// <summary>
        ///   <para>
        ///     The <see cref="ListOfZoneTypes"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the AdTypeModel model) of the AdTypeModel
        ///     model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual AdTypeModelValueNodeCollectionValueNode ListOfZoneTypes
        {
            get
            {
                return _listOfZoneTypes;
            }
            protected set
            {
				_listOfZoneTypes = value;
            }
        }
		#endregion
		
        #region FoundCategories
        /// <summary>
        /// Category search results; empty until a search fills it.
        /// </summary>
        private CategoryRefDataModelValueNodeCollectionValueNode _foundCategories;
        /// <summary>
        ///   <para>
        ///     The <see cref="FoundCategories"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the CategoryRefDataModel model) of the
        ///     CategoryRefData model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual CategoryRefDataModelValueNodeCollectionValueNode FoundCategories
        {
            get
            {
                return _foundCategories;
            }
            protected set
            {
				_foundCategories = value;
            }
        }
		#endregion
		
        #region FoundTargetCompanies
        /// <summary>
        /// Target company search results, kept apart from ActiveCompanies and the selection ids.
        /// </summary>
        private CompanyModelValueNodeCollectionValueNode _foundTargetCompanies;
        /// <summary>
        ///   <para>
        ///     The <see cref="FoundTargetCompanies"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the CompanyModel model) of the CompanyModel
        ///     model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual CompanyModelValueNodeCollectionValueNode FoundTargetCompanies
        {
            get
            {
                return _foundTargetCompanies;
            }
            protected set
            {
				_foundTargetCompanies = value;
            }
        }
		#endregion
		
        #region TargetCategoryDescription
        /// <summary>
        /// Single string node; it starts as a fresh node, so it is not null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _targetCategoryDescription;
        /// <summary>
        ///   <para>
        ///     The <see cref="TargetCategoryDescription"/> property's value.
        ///   </para>
        ///   <para>
        ///     A scalar value node containing a single <see cref="IValueNode"/> instance and an associated <see cref="IValue"/>.
        ///   </para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TargetCategoryDescription
        {
            get
            {
                return _targetCategoryDescription;
            }
            protected set
            {
				_targetCategoryDescription = value;
            }
        }
		#endregion
		
        #region FileToDisplayName
        /// <summary>
        /// Single string node for the file name shown on screen.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fileToDisplayName;
        /// <summary>
        ///   <para>
        ///     The <see cref="FileToDisplayName"/> property's value.
        ///   </para>
        ///   <para>
        ///     A scalar value node containing a single <see cref="IValueNode"/> instance and an associated <see cref="IValue"/>.
        ///   </para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FileToDisplayName
        {
            get
            {
                return _fileToDisplayName;
            }
            protected set
            {
				_fileToDisplayName = value;
            }
        }
		#endregion
		
        #region ActiveCompanies
        /// <summary>
        /// Company rows of the target-company result set, as opposed to the plain company models in
        /// FoundTargetCompanies.
        /// </summary>
        private AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNode _activeCompanies;
        /// <summary>
        ///   <para>
        ///     The <see cref="ActiveCompanies"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the
        ///     AdInstanceTargetCompaniesSearchQueryResultSetModel model) of the AdInstanceTargetCompaniesSearchQueryResultSetModel
        ///     model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNode ActiveCompanies
        {
            get
            {
                return _activeCompanies;
            }
            protected set
            {
				_activeCompanies = value;
            }
        }
		#endregion
		
        #region ActiveCompaniesSelected
        /// <summary>
        /// Selected company ids as Int64 nodes; duplicate ids are not rejected here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _activeCompaniesSelected;
        /// <summary>
        ///   <para>
        ///     The <see cref="ActiveCompaniesSelected"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many scalar value nodes <see cref="IValueNode"/> and associated
        ///     <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ActiveCompaniesSelected
        {
            get
            {
                return _activeCompaniesSelected;
            }
            protected set
            {
				_activeCompaniesSelected = value;
            }
        }
		#endregion
		
        #region CurrentCampaign
        /// <summary>
        /// Campaign the placement belongs to; registered last among the children.
        /// </summary>
        private AdCampaignModelValueNode _currentCampaign;
        /// <summary>
        ///   <para>
        ///     The <see cref="CurrentCampaign"/> property's value.
        ///   </para>
        ///   <para>
        ///     A container value node, containing a child AdCampaignModel model instance, which in turn is the root node of the
        ///     AdCampaignModel model.
        ///   </para>
        /// </summary>
        public virtual AdCampaignModelValueNode CurrentCampaign
        {
            get
            {
                return _currentCampaign;
            }
            protected set
            {
				_currentCampaign = value;
            }
        }
		#endregion
		
        #endregion
        
        /// <summary>
        ///   <para>
        ///     Gets or sets the CurrentPerspective.
        ///   </para>
        ///   <para>
        ///     Manages the state of the model along with the <see cref="_enumCurrentPerspective"/>.
        ///   </para>
        /// </summary>
        public AdInstanceDisplayPerspectiveEnum CurrentPerspective
        {
            // A null backing value reads as Default without storing it, so the field stays null
            // until a caller assigns a value.
            get 
            {
                if (!_enumCurrentPerspective.HasValue)
                    return AdInstanceDisplayPerspectiveEnum.Default;
                
                return _enumCurrentPerspective.Value; 
            }
            set 
            { 
                _enumCurrentPerspective = value; 
            }
        }


        /// <summary>
        ///   <para>
        ///     Gets or sets the InitAction.
        ///   </para>
        ///   <para>
        ///     Manages the state of the model along with the <see cref="_initAction"/>.
        ///   </para>
        /// </summary>
        public AdInstanceDisplayInitActionEnum InitAction
        {
            // Unlike CurrentPerspective, the getter stores Index on first read, so the backing
            // field is no longer null afterwards.
            get 
            {
                if (!_initAction.HasValue)
                    _initAction = AdInstanceDisplayInitActionEnum.Index;
                 
                return _initAction.Value; 
            }
            set 
            { 
                _initAction = value; 
            }
        }

        /// <summary>
        ///   <para>
        ///     Gets the <see cref="IsDirty"/> flag.
        ///   </para>
        ///   <para>
        ///     Returns <see cref="Value.IsDirty"/> determined if the node itself is dirty, or if any of its child values are dirty, as well 
        ///     as its validation state if it has not been processed since last set.
        ///   </para>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads every child field directly, so a subclass that sets any child to null
                // makes this throw NullReferenceException. A child added to the model must also be
                // added here, or its edits will not mark the model dirty.
                return base.IsDirty
                    || _currentInstance.IsDirty
                    || _listOfZones.IsDirty
                    || _listOfTypes.IsDirty
                    || _listOfZoneTypes.IsDirty
                    || _foundCategories.IsDirty
                    || _foundTargetCompanies.IsDirty
                    || _targetCategoryDescription.IsDirty
                    || _fileToDisplayName.IsDirty
                    || _activeCompanies.IsDirty
                    || _activeCompaniesSelected.IsDirty
                    || _currentCampaign.IsDirty ;
            }
        }
		
		
        /// <summary>
        /// Null means no init action was given; InitAction fills in Index on first read.
        /// </summary>
        private Nullable<AdInstanceDisplayInitActionEnum> _initAction;
		private Nullable<AdInstanceDisplayPerspectiveEnum> _enumCurrentPerspective = null;
		private List<string> availableScreenCodes;


		/// <summary>
		///  <para>
		///     Initializes a new AdInstanceDisplayModel node.
		///  </para>
		/// </summary>
		public AdInstanceDisplayModelGenerated(Nullable<AdInstanceDisplayInitActionEnum> initAction, Nullable<AdInstanceDisplayPerspectiveEnum> initPerspective)
		{
		   // Either argument may be null; the property getters then supply the defaults.
		   this._initAction = initAction; 
           this._enumCurrentPerspective = initPerspective; 
            
           // Owner points back at this model so the node identifier refers to the model itself.
           this.NodeId = new NodeIdentifier() { Name = "AdInstanceDisplayModel", Owner = this };


			// Each child is created and then registered with AddChildNode, so the base class can
			// reach it. A child assigned without AddChildNode would still appear in IsDirty but
			// would be unknown to the base.
			CurrentInstance = new AdInstanceModelValueNode();
		    this.AddChildNode(CurrentInstance);
			
			ListOfZones = new AdZoneModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfZones);
			
			ListOfTypes = new AdTypeModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfTypes);
			
			ListOfZoneTypes = new AdTypeModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfZoneTypes);
			
			FoundCategories = new CategoryRefDataModelValueNodeCollectionValueNode();
		    this.AddChildNode(FoundCategories);
			
			FoundTargetCompanies = new CompanyModelValueNodeCollectionValueNode();
		    this.AddChildNode(FoundTargetCompanies);
			
			TargetCategoryDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		    this.AddChildNode(TargetCategoryDescription);
			
			FileToDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		    this.AddChildNode(FileToDisplayName);
			
			ActiveCompanies = new AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNode();
		    this.AddChildNode(ActiveCompanies);
			
			ActiveCompaniesSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
		    this.AddChildNode(ActiveCompaniesSelected);
			
			CurrentCampaign = new AdCampaignModelValueNode();
		    this.AddChildNode(CurrentCampaign);
			


            // Assigned after all children exist, so the validator sees the full tree.
            Validator = new AdInstanceDisplayModelValidator();
        }		
    }
}
#pragma warning restore

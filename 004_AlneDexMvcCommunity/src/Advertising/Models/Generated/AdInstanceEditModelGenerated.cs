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
    /// <see cref="AdInstanceEditModel"/> model class's
    /// </summary>
    [Serializable]
    public abstract class AdInstanceEditModelGenerated : MVCInstanceModelBase
    {
        #region Children

        #region CurrentInstance
        /// <summary>
        /// Set once by the constructor; a replacement set through the protected setter is not
        /// registered with AddChildNode.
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
        /// Zones for the placement being edited; empty means none were loaded.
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
        /// All ad types; a separate node from ListOfActiveTypes and ListOfZoneTypes.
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
		
        #region ListOfActiveTypes
        /// <summary>
        /// Only in the edit model: ad type search result rows, a different node type from
        /// ListOfTypes.
        /// </summary>
        private AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode _listOfActiveTypes;
        /// <summary>
        ///   <para>
        ///     The <see cref="ListOfActiveTypes"/> property's value.
        ///   </para>
        ///   <para>
        ///     A collection value node containing zero to many root nodes (instances of the AdTypeSearchQueryResultSetModel model)
        ///     of the AdTypeSearchQueryResultSetModel model.
        ///   </para>
        ///   <para>
        ///     Does not contain any <see cref="IValue"/> instances.
        ///   </para>
        /// </summary>
        public virtual AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode ListOfActiveTypes
        {
            get
            {
                return _listOfActiveTypes;
            }
            protected set
            {
				_listOfActiveTypes = value;
            }
        }
		#endregion
		
        #region ListOfZoneTypes
        /// <summary>
        /// Same node type as ListOfTypes but a separate child; filling one leaves the other
        /// unchanged.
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
        /// Target company search results, apart from ActiveCompanies and the selected ids.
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
        /// Single string node; created in the constructor, so it is not null.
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
        /// Company rows of the target-company result set.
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
            // No null check; after construction this is never null unless a subclass assigns null.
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
        public AdInstanceEditPerspectiveEnum CurrentPerspective
        {
            get 
            {
                // A null backing value reads as Default without being stored.
                if (!_enumCurrentPerspective.HasValue)
                    return AdInstanceEditPerspectiveEnum.Default;
                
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
        public AdInstanceEditInitActionEnum InitAction
        {
            // The default here is Create, while the display model uses Index; the getter stores it
            // on first read.
            get 
            {
                if (!_initAction.HasValue)
                    _initAction = AdInstanceEditInitActionEnum.Create;
                 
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
                // Includes _listOfActiveTypes, unlike the display model. Any null child makes this
                // throw, and a new child must be added here to count toward dirtiness.
                return base.IsDirty
                    || _currentInstance.IsDirty
                    || _listOfZones.IsDirty
                    || _listOfTypes.IsDirty
                    || _listOfActiveTypes.IsDirty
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
        /// Null means no init action was given; InitAction fills in Create on first read.
        /// </summary>
        private Nullable<AdInstanceEditInitActionEnum> _initAction;
		private Nullable<AdInstanceEditPerspectiveEnum> _enumCurrentPerspective = null;
		private List<string> availableScreenCodes;


		/// <summary>
		///  <para>
		///     Initializes a new AdInstanceEditModel node.
		///  </para>
		/// </summary>
		public AdInstanceEditModelGenerated(Nullable<AdInstanceEditInitActionEnum> initAction, Nullable<AdInstanceEditPerspectiveEnum> initPerspective)
		{
		   // Either argument may be null; the property getters then supply the defaults.
		   this._initAction = initAction; 
           this._enumCurrentPerspective = initPerspective; 
            
           // The name differs from the display model's, so nodes from the two models stay
           // distinguishable.
           this.NodeId = new NodeIdentifier() { Name = "AdInstanceEditModel", Owner = this };


			// Each child is created and then registered with AddChildNode, so the base class can
			// reach it.
			CurrentInstance = new AdInstanceModelValueNode();
		    this.AddChildNode(CurrentInstance);
			
			ListOfZones = new AdZoneModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfZones);
			
			ListOfTypes = new AdTypeModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfTypes);
			
			// The one child the display model lacks.
			ListOfActiveTypes = new AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode();
		    this.AddChildNode(ListOfActiveTypes);
			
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
            Validator = new AdInstanceEditModelValidator();
        }		
    }
}
#pragma warning restore

/*
 * Defines the generated base model for a skin editing screen, built as a tree of value nodes. The
 * constructor stores the initial action and perspective, names the node, then creates a fresh
 * child node for each data property and passes each one to AddChildNode, ending with a validator.
 * IsDirty reports a change when the base flag or any of those child nodes is dirty, so every child
 * field must be set before it is read. FillRequiredModelAttributes marks the current skin's name,
 * code and description as required only when the skin node holds a value. Smaller generated bases
 * for a validator, a single value node and a collection of models follow the model class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Common.Models;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Abstract, so only a derived model can be created; its constructor builds the whole child
    /// tree, and the protected setters let that derived class replace single nodes afterwards.
    /// </summary>
    [Serializable]
    public abstract class SkinEditionModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Nullable so that "never set" can be told apart from a real value; the constructor may
        /// store null here and the getter below then supplies the default.
        /// </summary>
        private SkinEditionInitActionEnum? _initAction;

        /// <summary>
        /// Unlike the perspective getters, this getter writes its default into the field: a model
        /// built with a null initAction returns Update on the first read and keeps Update stored
        /// from then on, so HasValue is true after any read.
        /// </summary>
        public SkinEditionInitActionEnum InitAction
        {
            get
            {
                // Once a value is stored, including Update written by an earlier read, this check
                // is false and the stored value is returned unchanged.
                if (!_initAction.HasValue)
                    _initAction = SkinEditionInitActionEnum.Update;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Starts as null, and the constructor may also leave it null; the getter handles that case
        /// without writing a default back.
        /// </summary>
        private SkinEditionPerspectiveEnum? _enumCurrentPerspective = default(SkinEditionPerspectiveEnum?);
        public SkinEditionPerspectiveEnum CurrentPerspective 
        {
            get
            {
                // A null field yields Default on every read without being changed, so the field
                // stays null until the setter or the constructor stores a value.
                if (_enumCurrentPerspective == null)
                    return SkinEditionPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            // Always stores a non-null value, so after any assignment the getter returns it rather
            // than Default.
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Separate perspective for the create-menu-option modal, kept apart from
        /// CurrentPerspective so each can change without the other; null reads as Default and
        /// nothing in this class sets it except the public setter.
        /// </summary>
        private SkinEditionCreateMenuOptionModalPerspectiveEnum? _enumCurrentPerspective_CreateMenuOptionModal = default(SkinEditionCreateMenuOptionModalPerspectiveEnum?);
        public SkinEditionCreateMenuOptionModalPerspectiveEnum CurrentPerspective_CreateMenuOptionModal 
        {
            get
            {
                if (_enumCurrentPerspective_CreateMenuOptionModal == null)
                    return SkinEditionCreateMenuOptionModalPerspectiveEnum.Default;

                return _enumCurrentPerspective_CreateMenuOptionModal.Value;
            }
            set
            {
                _enumCurrentPerspective_CreateMenuOptionModal = value;
            }
        }

        /// <summary>
        /// Same pattern as the menu-option modal perspective but for the footer option modal: null
        /// reads as Default and only the setter stores a value.
        /// </summary>
        private SkinEditionCreateFooterOptionModalPerspectiveEnum? _enumCurrentPerspective_CreateFooterOptionModal = default(SkinEditionCreateFooterOptionModalPerspectiveEnum?);
        public SkinEditionCreateFooterOptionModalPerspectiveEnum CurrentPerspective_CreateFooterOptionModal 
        {
            get
            {
                if (_enumCurrentPerspective_CreateFooterOptionModal == null)
                    return SkinEditionCreateFooterOptionModalPerspectiveEnum.Default;

                return _enumCurrentPerspective_CreateFooterOptionModal.Value;
            }
            set
            {
                _enumCurrentPerspective_CreateFooterOptionModal = value;
            }
        }

        private System.Collections.Generic.List<string> availableScreenCodes;
		private AlneDex.Mvc.Community.Administration.Models.SkinModelValueNode _currentSkin;
		/// <summary>
		/// Every node property below follows this shape: a public virtual getter over a private
		/// field, with a protected setter for derived classes.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinModelValueNode CurrentSkin 
		{ 
			 get 
			 { 
				 return _currentSkin;
			 } 
			 // The setter only stores the reference and does not call AddChildNode, so a node
			 // assigned here is not registered as a child by this class, while IsDirty reads
			 // whatever the field holds; assigning null makes IsDirty throw
			 // NullReferenceException.
			 protected set 
			 {
			 	 _currentSkin = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNodeCollectionValueNode _currentSkinMenuList;
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNodeCollectionValueNode CurrentSkinMenuList 
		{ 
			 get 
			 { 
				 return _currentSkinMenuList;
			 } 
			 protected set 
			 {
			 	 _currentSkinMenuList = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode _currentSkinMenuItem;
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode CurrentSkinMenuItem 
		{ 
			 get 
			 { 
				 return _currentSkinMenuItem;
			 } 
			 protected set 
			 {
			 	 _currentSkinMenuItem = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNodeCollectionValueNode _currentSkinFooterList;
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNodeCollectionValueNode CurrentSkinFooterList 
		{ 
			 get 
			 { 
				 return _currentSkinFooterList;
			 } 
			 protected set 
			 {
			 	 _currentSkinFooterList = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNode _currentSkinFooterItem;
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNode CurrentSkinFooterItem 
		{ 
			 get 
			 { 
				 return _currentSkinFooterItem;
			 } 
			 protected set 
			 {
			 	 _currentSkinFooterItem = value;
			 } 
		}
		private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _company;
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode Company 
		{ 
			 get 
			 { 
				 return _company;
			 } 
			 protected set 
			 {
			 	 _company = value;
			 } 
		}
		private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _companies;
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode Companies 
		{ 
			 get 
			 { 
				 return _companies;
			 } 
			 protected set 
			 {
			 	 _companies = value;
			 } 
		}
		/// <summary>
		/// SkinCompanies and OriginalSkinCompanies are two separate key/value collections built
		/// empty in the constructor; nothing in this class copies data between them or compares
		/// them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _skinCompanies;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode SkinCompanies 
		{ 
			 get 
			 { 
				 return _skinCompanies;
			 } 
			 protected set 
			 {
			 	 _skinCompanies = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _originalSkinCompanies;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode OriginalSkinCompanies 
		{ 
			 get 
			 { 
				 return _originalSkinCompanies;
			 } 
			 protected set 
			 {
			 	 _originalSkinCompanies = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode _portal;
		public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode Portal 
		{ 
			 get 
			 { 
				 return _portal;
			 } 
			 protected set 
			 {
			 	 _portal = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
		public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode Portals 
		{ 
			 get 
			 { 
				 return _portals;
			 } 
			 protected set 
			 {
			 	 _portals = value;
			 } 
		}
		/// <summary>
		/// Same two-collection pattern as the company and market pairs, here for portals; both
		/// start empty and are filled outside this class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _skinPortals;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode SkinPortals 
		{ 
			 get 
			 { 
				 return _skinPortals;
			 } 
			 protected set 
			 {
			 	 _skinPortals = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _originalSkinPortals;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode OriginalSkinPortals 
		{ 
			 get 
			 { 
				 return _originalSkinPortals;
			 } 
			 protected set 
			 {
			 	 _originalSkinPortals = value;
			 } 
		}
		/// <summary>
		/// A boolean node, unlike the plain-flag properties, so its changes count toward IsDirty
		/// like the other children.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canEditMarket;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanEditMarket 
		{ 
			 get 
			 { 
				 return _canEditMarket;
			 } 
			 protected set 
			 {
			 	 _canEditMarket = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode _market;
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode Market 
		{ 
			 get 
			 { 
				 return _market;
			 } 
			 protected set 
			 {
			 	 _market = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode _markets;
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode Markets 
		{ 
			 get 
			 { 
				 return _markets;
			 } 
			 protected set 
			 {
			 	 _markets = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _skinMarkets;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode SkinMarkets 
		{ 
			 get 
			 { 
				 return _skinMarkets;
			 } 
			 protected set 
			 {
			 	 _skinMarkets = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _originalSkinMarkets;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode OriginalSkinMarkets 
		{ 
			 get 
			 { 
				 return _originalSkinMarkets;
			 } 
			 protected set 
			 {
			 	 _originalSkinMarkets = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _addPhotoToolTip;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AddPhotoToolTip 
		{ 
			 get 
			 { 
				 return _addPhotoToolTip;
			 } 
			 protected set 
			 {
			 	 _addPhotoToolTip = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _titleImageUploader;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TitleImageUploader 
		{ 
			 get 
			 { 
				 return _titleImageUploader;
			 } 
			 protected set 
			 {
			 	 _titleImageUploader = value;
			 } 
		}
		/// <summary>
		/// Two independent style definition collections are kept, this one and
		/// IWantToStylesDefinition, each created empty and registered as its own child.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection _stylesDefinition;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection StylesDefinition 
		{ 
			 get 
			 { 
				 return _stylesDefinition;
			 } 
			 protected set 
			 {
			 	 _stylesDefinition = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection _iWantToStylesDefinition;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection IWantToStylesDefinition 
		{ 
			 get 
			 { 
				 return _iWantToStylesDefinition;
			 } 
			 protected set 
			 {
			 	 _iWantToStylesDefinition = value;
			 } 
		}
		private AlneDex.Mvc.Community.Administration.Models.SkinContactsModelValueNode _currentContacts;
		public virtual AlneDex.Mvc.Community.Administration.Models.SkinContactsModelValueNode CurrentContacts 
		{ 
			 get 
			 { 
				 return _currentContacts;
			 } 
			 protected set 
			 {
			 	 _currentContacts = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelectedFooter;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelectedFooter 
		{ 
			 get 
			 { 
				 return _multiLanguageSelectedFooter;
			 } 
			 protected set 
			 {
			 	 _multiLanguageSelectedFooter = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelectedMenuOption;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelectedMenuOption 
		{ 
			 get 
			 { 
				 return _multiLanguageSelectedMenuOption;
			 } 
			 protected set 
			 {
			 	 _multiLanguageSelectedMenuOption = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelectedFooterOption;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelectedFooterOption 
		{ 
			 get 
			 { 
				 return _multiLanguageSelectedFooterOption;
			 } 
			 protected set 
			 {
			 	 _multiLanguageSelectedFooterOption = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _sTSUrl;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode STSUrl 
		{ 
			 get 
			 { 
				 return _sTSUrl;
			 } 
			 protected set 
			 {
			 	 _sTSUrl = value;
			 } 
		}
		/// <summary>
		/// String node collections, so ConfirmMessages and MultiLanguages can hold many entries,
		/// while MultiLanguageSelected below is a single string node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _confirmMessages;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ConfirmMessages 
		{ 
			 get 
			 { 
				 return _confirmMessages;
			 } 
			 protected set 
			 {
			 	 _confirmMessages = value;
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages 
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected 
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
		/// <summary>
		/// The only node-like property that the constructor does not create and does not pass to
		/// AddChildNode, so it stays null until assigned and is not part of the IsDirty check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;
		public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager 
		{ 
			 get 
			 { 
				 return _stepManager;
			 } 
			 // The only public setter among the node properties, so code outside the class
			 // hierarchy can attach a step manager.
			 set 
			 {
				 // The guard only skips assigning a value already held; in both branches the field
				 // ends up holding value.
				 if (_stepManager != value)
				 {
			 	     _stepManager = value;
				 }
			 } 
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _skinEditionContentItemModelKey;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SkinEditionContentItemModelKey 
		{ 
			 get 
			 { 
				 return _skinEditionContentItemModelKey;
			 } 
			 protected set 
			 {
			 	 _skinEditionContentItemModelKey = value;
			 } 
		}
        #endregion
        
        /// <summary>
        /// Either argument may be null: a null initAction makes InitAction read as Update and a
        /// null initPerspective makes CurrentPerspective read as Default, because the fields are
        /// written directly and the property defaults are not applied here.
        /// </summary>
        public SkinEditionModelGenerated(SkinEditionInitActionEnum? initAction, SkinEditionPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

			// The node identifier records the model name and this instance as owner and is set
			// before any child is added, so the identity exists when AddChildNode runs.
			NodeIdentifier nodeId = new NodeIdentifier();
		    nodeId.Name = "SkinEditionModel";
    		nodeId.Owner = this;
		    NodeId = nodeId;
            
			
			// Each child is created through its property and then registered with AddChildNode in
			// a fixed order; every field that IsDirty reads is assigned in this sequence, so
			// IsDirty can be read safely once the constructor finishes.
			CurrentSkin = new AlneDex.Mvc.Community.Administration.Models.SkinModelValueNode();
			this.AddChildNode(CurrentSkin);
            
			
			CurrentSkinMenuList = new AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentSkinMenuList);
            
			
			CurrentSkinMenuItem = new AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode();
			this.AddChildNode(CurrentSkinMenuItem);
            
			
			CurrentSkinFooterList = new AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentSkinFooterList);
            
			
			CurrentSkinFooterItem = new AlneDex.Mvc.Community.Administration.Models.SkinFooterModelValueNode();
			this.AddChildNode(CurrentSkinFooterItem);
            
			
			Company = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
			this.AddChildNode(Company);
            
			
			Companies = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
			this.AddChildNode(Companies);
            
			
			SkinCompanies = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(SkinCompanies);
            
			
			OriginalSkinCompanies = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(OriginalSkinCompanies);
            
			
			Portal = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode();
			this.AddChildNode(Portal);
            
			
			Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(Portals);
            
			
			SkinPortals = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(SkinPortals);
            
			
			OriginalSkinPortals = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(OriginalSkinPortals);
            
			
			CanEditMarket = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CanEditMarket);
            
			
			Market = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode();
			this.AddChildNode(Market);
            
			
			Markets = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode();
			this.AddChildNode(Markets);
            
			
			SkinMarkets = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(SkinMarkets);
            
			
			OriginalSkinMarkets = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(OriginalSkinMarkets);
            
			
			AddPhotoToolTip = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AddPhotoToolTip);
            
			
			TitleImageUploader = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(TitleImageUploader);
            
			
			StylesDefinition = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection();
			this.AddChildNode(StylesDefinition);
            
			
			IWantToStylesDefinition = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNodeCollection();
			this.AddChildNode(IWantToStylesDefinition);
            
			
			CurrentContacts = new AlneDex.Mvc.Community.Administration.Models.SkinContactsModelValueNode();
			this.AddChildNode(CurrentContacts);
            
			
			MultiLanguageSelectedFooter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MultiLanguageSelectedFooter);
            
			
			MultiLanguageSelectedMenuOption = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MultiLanguageSelectedMenuOption);
            
			
			MultiLanguageSelectedFooterOption = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MultiLanguageSelectedFooterOption);
            
			
			// STSUrl is created and registered like the other string nodes; its value is filled
			// outside this class.
			STSUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(STSUrl);
            
			
			ConfirmMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(ConfirmMessages);
            
			
			MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(MultiLanguages);
            
			
			MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MultiLanguageSelected);
            
			
			// Last child node to be created; the validator is assigned after all children exist.
			SkinEditionContentItemModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(SkinEditionContentItemModelKey);
            
			
			// The validator is assigned after the tree is complete, so validation set up against
			// this node can reach every child.
			Validator = new SkinEditionModelValidator();
        }
        
        /// <summary>
        /// Combines the base flag with the flag of every child node that the constructor created;
        /// StepManager and the enum properties are not included, so changing them does not make the
        /// model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty node; for example, if base.IsDirty is false
                // and only CurrentSkinMenuItem is dirty, the nodes before it are read, it returns
                // true and the later nodes are not read.
                return base.IsDirty ||
                   		
					_currentSkin.IsDirty ||
					
					_currentSkinMenuList.IsDirty ||
					
					_currentSkinMenuItem.IsDirty ||
					
					_currentSkinFooterList.IsDirty ||
					
					_currentSkinFooterItem.IsDirty ||
					
					_company.IsDirty ||
					
					_companies.IsDirty ||
					
					_skinCompanies.IsDirty ||
					
					_originalSkinCompanies.IsDirty ||
					
					_portal.IsDirty ||
					
					_portals.IsDirty ||
					
					_skinPortals.IsDirty ||
					
					_originalSkinPortals.IsDirty ||
					
					_canEditMarket.IsDirty ||
					
					_market.IsDirty ||
					
					_markets.IsDirty ||
					
					_skinMarkets.IsDirty ||
					
					_originalSkinMarkets.IsDirty ||
					
					_addPhotoToolTip.IsDirty ||
					
					_titleImageUploader.IsDirty ||
					
					_stylesDefinition.IsDirty ||
					
					_iWantToStylesDefinition.IsDirty ||
					
					_currentContacts.IsDirty ||
					
					_multiLanguageSelectedFooter.IsDirty ||
					
					_multiLanguageSelectedMenuOption.IsDirty ||
					
					_multiLanguageSelectedFooterOption.IsDirty ||
					
					_sTSUrl.IsDirty ||
					
					_confirmMessages.IsDirty ||
					
					_multiLanguages.IsDirty ||
					
					_multiLanguageSelected.IsDirty ||
					
					_skinEditionContentItemModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Only the current skin's fields are touched; with no skin value this method does nothing,
        /// so it needs to run after CurrentSkin has been given a value to have any effect.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
			
			// Each of the three required flags is guarded by its own HasValue check, so no access
			// to CurrentSkin.Value happens while the skin node is empty.
			if (_currentSkin.HasValue)
				_currentSkin.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
			
			
			// The required flag is a DelegateValueWrapper holding a lambda rather than a plain
			// bool, so it is evaluated when read; here the lambda always returns true, and each
			// call to this method puts a new wrapper in place of the old one.
			if (_currentSkin.HasValue)
				_currentSkin.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
			
			
			// Description gets the same always-true required flag as Name and Code; no other skin
			// field is marked here.
			if (_currentSkin.HasValue)
				_currentSkin.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
			
        }
    }

    /// <summary>
    /// Generated validator base for the model; its type argument ties it to SkinEditionModel nodes.
    /// </summary>
    [Serializable]
    public abstract class SkinEditionModelValidatorGenerated : NodeValidator<SkinEditionModel>
    {
        /// <summary>
        /// The result starts true and nothing changes it, so this version accepts every node; any
        /// real checks have to come from an override in a derived validator.
        /// </summary>
        protected override bool OnValidate(SkinEditionModel node)
        {
            bool bRet = true;

            return bRet;
        }
    }

    /// <summary>
    /// Wraps a whole SkinEditionModel as a single value node so it can sit inside another model
    /// tree like any other child.
    /// </summary>
    [Serializable]
    public abstract class SkinEditionModelValueNodeGenerated : MVCModelValueNodeBase<SkinEditionModel>
    {
        /// <summary>
        /// The parameterless form leaves the value to the base class, so the node starts without an
        /// assigned model.
        /// </summary>
        public SkinEditionModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Hands the given model to the base constructor, which takes it as the node's value.
        /// </summary>
        public SkinEditionModelValueNodeGenerated(SkinEditionModel value) : base(value) { }
    }

    /// <summary>
    /// Empty generated base for a collection of SkinEditionModel nodes; all of its behaviour comes
    /// from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class SkinEditionModelCollectionGenerated : NodeBase<SkinEditionModel>
    {
    }
}

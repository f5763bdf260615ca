using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeViewModel
	
	 /// <summary>
    /// Represents a generated instance model.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewModelGenerated : MVCInstanceModelBase
    {
	    #region Enums
	    #endregion

		#region Properties

		/// <summary>
		/// This property represents the InitAction attribute.
		/// </summary>
		/// <b>Generated:</b>
		///	<para>(True/False):True</para>
        ///	<para>(IsRequired):True</para>
		/// <summary>
		/// (HasValidator):False;
		/// </summary>
		private ContractNoticeViewInitActionEnum?  _initAction;
        	
	    

			/// <summary>
        ///  <para>
        /// This property represents the InitAction attribute.</para>
        ///  </summary>
        public ContractNoticeViewInitActionEnum InitAction
        {
            // Lazily defaults to Index when no init action was supplied, so the getter never
            // returns null even though the constructor may store null.
            get
            {
				if  (_initAction == null)
				{
				                                // The default is written back to the field, so later
				                                // reads keep returning Index until a setter assigns
				                                // another value.
				                                _initAction = ContractNoticeViewInitActionEnum.Index;
				              
	            }
				// Safe to unwrap here because the branch above guarantees the field is non-null.
				return _initAction.Value;
            }
            set
            {
	                _initAction = value;
            }
        }

		/// <summary>
        /// This property represents the CurrentPerspective attribute
        /// </summary>
        /// <b>Generated:</b>
        ///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>
        /// This property represents the CurrentPerspective attribute
        ///  </para> 
        /// </summary>
		private ContractNoticeViewPerspectiveEnum? _enumCurrentPerspective = default(ContractNoticeViewPerspectiveEnum?);
		
        /// <summary>
        /// Represents CurrentPerspective perspective enum value.
        /// </summary>
        public ContractNoticeViewPerspectiveEnum CurrentPerspective
        {
			get
			{
				// Unlike InitAction, the Default fallback is not stored; the field stays null
				// until set, so the getter computes the fallback on every read.
				return _enumCurrentPerspective ?? ContractNoticeViewPerspectiveEnum.Default;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
        }

		/// <summary>
        /// This property represents the CurrentNotice attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):True</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CurrentNotice attribute.</para>
        ///  </summary>
		private ContractNoticeModelValueNode _currentNotice;
		
		
		
		/// <summary>
        /// Represents a CurrentNotice property.
        /// </summary>
        public virtual ContractNoticeModelValueNode CurrentNotice
        {
            get
            {
                // Set once in the constructor to a fresh child node; the setter is protected so
                // only derived models can swap it.
                return _currentNotice;
            }
             protected set
            {
                // Replacing this node after construction does not re-register it with
                // AddChildNode, so the tree would still hold the original child.
                _currentNotice = value;
            }
        }

		/// <summary>
        /// This property represents the CanReadContractNotice attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CanReadContractNotice attribute.</para>
        ///  </summary>
		private BooleanValueNode _canReadContractNotice;
		
		
		
		/// <summary>
        /// Represents a CanReadContractNotice property.
        /// </summary>
        public virtual BooleanValueNode CanReadContractNotice
        {
            get
            {
                return _canReadContractNotice;
            }
             protected set
            {
                _canReadContractNotice = value;
            }
        }

		/// <summary>
        /// This property represents the RelatedAwards attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the RelatedAwards attribute.</para>
        ///  </summary>
		private AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode _relatedAwards;
		
		
		
		/// <summary>
        /// Represents a RelatedAwards property.
        /// </summary>
        public virtual AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode RelatedAwards
        {
            get
            {
                return _relatedAwards;
            }
             protected set
            {
                _relatedAwards = value;
            }
        }

		/// <summary>
        /// This property represents the DocumentsToUpload attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the DocumentsToUpload attribute.</para>
        ///  </summary>
		private StringValueNodeCollection _documentsToUpload;
		
		
		
		/// <summary>
        /// Represents a DocumentsToUpload property.
        /// </summary>
        public virtual StringValueNodeCollection DocumentsToUpload
        {
            get
            {
                return _documentsToUpload;
            }
             protected set
            {
                _documentsToUpload = value;
            }
        }

		/// <summary>
        /// This property represents the AwardDocuments attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the AwardDocuments attribute.</para>
        ///  </summary>
		private DocumentModelValueNodeCollectionValueNode _awardDocuments;
		
		
		
		/// <summary>
        /// Represents a AwardDocuments property.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode AwardDocuments
        {
            get
            {
                return _awardDocuments;
            }
             protected set
            {
                _awardDocuments = value;
            }
        }

		/// <summary>
        /// This property represents the ManagingAuthorityName attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the ManagingAuthorityName attribute.</para>
        ///  </summary>
		private StringValueNode _managingAuthorityName;
		
		
		
		/// <summary>
        /// Represents a ManagingAuthorityName property.
        /// </summary>
        public virtual StringValueNode ManagingAuthorityName
        {
            get
            {
                return _managingAuthorityName;
            }
             protected set
            {
                _managingAuthorityName = value;
            }
        }

		/// <summary>
        /// This property represents the CurrentBiddersRepliesList attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CurrentBiddersRepliesList attribute.</para>
        ///  </summary>
		private ProcedureBiddersRepliesListModelValueNode _currentBiddersRepliesList;
		
		
		
		/// <summary>
        /// Represents a CurrentBiddersRepliesList property.
        /// </summary>
        public virtual ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList
        {
            get
            {
                return _currentBiddersRepliesList;
            }
             protected set
            {
                _currentBiddersRepliesList = value;
            }
        }

		/// <summary>
        /// This property represents the CanDownloadReplyDocuments attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CanDownloadReplyDocuments attribute.</para>
        ///  </summary>
		private BooleanValueNode _canDownloadReplyDocuments;
		
		
		
		/// <summary>
        /// Represents a CanDownloadReplyDocuments property.
        /// </summary>
        public virtual BooleanValueNode CanDownloadReplyDocuments
        {
            get
            {
                return _canDownloadReplyDocuments;
            }
             protected set
            {
                _canDownloadReplyDocuments = value;
            }
        }

		/// <summary>
        /// This property represents the CurrentCategory attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CurrentCategory attribute.</para>
        ///  </summary>
		private CategorizationModelValueNode _currentCategory;
		
		
		
		/// <summary>
        /// Represents a CurrentCategory property.
        /// </summary>
        public virtual CategorizationModelValueNode CurrentCategory
        {
            get
            {
                return _currentCategory;
            }
             protected set
            {
                _currentCategory = value;
            }
        }

		/// <summary>
        /// This property represents the CategorizationSystemUniqueName attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CategorizationSystemUniqueName attribute.</para>
        ///  </summary>
		private StringValueNode _categorizationSystemUniqueName;
		
		
		
		/// <summary>
        /// Represents a CategorizationSystemUniqueName property.
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }
             protected set
            {
                _categorizationSystemUniqueName = value;
            }
        }

		/// <summary>
        /// This property represents the BudgetSettingsHTML attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the BudgetSettingsHTML attribute.</para>
        ///  </summary>
		private StringValueNode _budgetSettingsHTML;
		
		
		
		/// <summary>
        /// Represents a BudgetSettingsHTML property.
        /// </summary>
        public virtual StringValueNode BudgetSettingsHTML
        {
            get
            {
                return _budgetSettingsHTML;
            }
             protected set
            {
                _budgetSettingsHTML = value;
            }
        }

		/// <summary>
        /// This property represents the BudgetSettingsHtmlUrl attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the BudgetSettingsHtmlUrl attribute.</para>
        ///  </summary>
		private StringValueNode _budgetSettingsHtmlUrl;
		
		
		
		/// <summary>
        /// Represents a BudgetSettingsHtmlUrl property.
        /// </summary>
        public virtual StringValueNode BudgetSettingsHtmlUrl
        {
            get
            {
                return _budgetSettingsHtmlUrl;
            }
             protected set
            {
                _budgetSettingsHtmlUrl = value;
            }
        }

		/// <summary>
        /// This property represents the CurrentPublishedInterestedList attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CurrentPublishedInterestedList attribute.</para>
        ///  </summary>
		private PublishedProcedureInterestedListModelValueNode _currentPublishedInterestedList;
		
		
		
		/// <summary>
        /// Represents a CurrentPublishedInterestedList property.
        /// </summary>
        public virtual PublishedProcedureInterestedListModelValueNode CurrentPublishedInterestedList
        {
            get
            {
                return _currentPublishedInterestedList;
            }
             protected set
            {
                _currentPublishedInterestedList = value;
            }
        }

		/// <summary>
        /// This property represents the CurrentPublishedInterestedListItems attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the CurrentPublishedInterestedListItems attribute.</para>
        ///  </summary>
		private PublishedProcedureInterestedListItemModelValueNodeCollectionValueNode _currentPublishedInterestedListItems;
		
		
		
		/// <summary>
        /// Represents a CurrentPublishedInterestedListItems property.
        /// </summary>
        public virtual PublishedProcedureInterestedListItemModelValueNodeCollectionValueNode CurrentPublishedInterestedListItems
        {
            get
            {
                return _currentPublishedInterestedListItems;
            }
             protected set
            {
                _currentPublishedInterestedListItems = value;
            }
        }

		/// <summary>
        /// This property represents the ContentErrorMessage attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the ContentErrorMessage attribute.</para>
        ///  </summary>
		private StringValueNode _contentErrorMessage;
		
		
		
		/// <summary>
        /// Represents a ContentErrorMessage property.
        /// </summary>
        public virtual StringValueNode ContentErrorMessage
        {
            get
            {
                return _contentErrorMessage;
            }
             protected set
            {
                _contentErrorMessage = value;
            }
        }

		/// <summary>
        /// This property represents the DossierCategorizationModelKey attribute.
        /// </summary>
        /// <b>Generated:</b>
		///	<para>(IsRequired):False</para>
		///	<para>(HasValidator):False</para>
		/// <summary>
		///  <para>This property represents the DossierCategorizationModelKey attribute.</para>
        ///  </summary>
		private StringValueNode _dossierCategorizationModelKey;
		
		
		
		/// <summary>
        /// Represents a DossierCategorizationModelKey property.
        /// </summary>
        public virtual StringValueNode DossierCategorizationModelKey
        {
            get
            {
                return _dossierCategorizationModelKey;
            }
             protected set
            {
                _dossierCategorizationModelKey = value;
            }
        }
		
      	#region IsDirty

	    /// <summary>
	    /// Gets a value indicating whether the node is dirty.
	    /// </summary>
	    public override bool IsDirty
	    {
	      get
	      {
			  // Every child field is dereferenced without a null check, so this relies on the
			  // constructor having created all of them; a derived class setting any of them to
			  // null makes this throw.
			  return base.IsDirty ||
					_currentNotice.IsDirty || 
					_canReadContractNotice.IsDirty || 
					_relatedAwards.IsDirty || 
					_documentsToUpload.IsDirty || 
					_awardDocuments.IsDirty || 
					_managingAuthorityName.IsDirty || 
					_currentBiddersRepliesList.IsDirty || 
					_canDownloadReplyDocuments.IsDirty || 
					_currentCategory.IsDirty || 
					_categorizationSystemUniqueName.IsDirty || 
					_budgetSettingsHTML.IsDirty || 
					_budgetSettingsHtmlUrl.IsDirty || 
					_currentPublishedInterestedList.IsDirty || 
					_currentPublishedInterestedListItems.IsDirty || 
					_contentErrorMessage.IsDirty || 
					_dossierCategorizationModelKey.IsDirty;
	      }
	    }
	  	#endregion

        #endregion

        /// <summary>
        /// Both arguments may be null: InitAction then falls back to Index on first read and
        /// CurrentPerspective to Default.
        /// </summary>
        public ContractNoticeViewModelGenerated(ContractNoticeViewInitActionEnum? initAction, ContractNoticeViewPerspectiveEnum? initPerspective)
        {	
	    
	       // Stored as given, null included, so the lazy default in the InitAction getter can
	       // still apply.
	       _initAction = initAction; 
	  
	          _enumCurrentPerspective = initPerspective; 
	    
	    
       // The node identifier must be assigned before children are added, since the children are
       // attached to this node as owner.
       NodeIdentifier nodeId = new NodeIdentifier();
		// The fixed name identifies this node within the model tree; every instance shares it.
		nodeId.Name = (@"ContractNoticeViewModel");
	    nodeId.Owner = this;
	    NodeId = nodeId;
	    // Each property is created and then registered as a child so it takes part in the tree;
	    // the IsDirty override depends on every one of these being non-null.
	    CurrentNotice =  new ContractNoticeModelValueNode();
			// Without AddChildNode the child would hold values but not belong to this node in the
			// tree.
			AddChildNode(CurrentNotice);
			CanReadContractNotice =  new BooleanValueNode();
			AddChildNode(CanReadContractNotice);
			RelatedAwards =  new AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode();
			AddChildNode(RelatedAwards);
			// Created empty; the list has no entries until something adds them.
			DocumentsToUpload =  new StringValueNodeCollection();
			AddChildNode(DocumentsToUpload);
			AwardDocuments =  new DocumentModelValueNodeCollectionValueNode();
			AddChildNode(AwardDocuments);
			ManagingAuthorityName =  new StringValueNode();
			AddChildNode(ManagingAuthorityName);
			CurrentBiddersRepliesList =  new ProcedureBiddersRepliesListModelValueNode();
			AddChildNode(CurrentBiddersRepliesList);
			CanDownloadReplyDocuments =  new BooleanValueNode();
			AddChildNode(CanDownloadReplyDocuments);
			CurrentCategory =  new CategorizationModelValueNode();
			AddChildNode(CurrentCategory);
			CategorizationSystemUniqueName =  new StringValueNode();
			AddChildNode(CategorizationSystemUniqueName);
			BudgetSettingsHTML =  new StringValueNode();
			AddChildNode(BudgetSettingsHTML);
			BudgetSettingsHtmlUrl =  new StringValueNode();
			AddChildNode(BudgetSettingsHtmlUrl);
			CurrentPublishedInterestedList =  new PublishedProcedureInterestedListModelValueNode();
			AddChildNode(CurrentPublishedInterestedList);
			CurrentPublishedInterestedListItems =  new PublishedProcedureInterestedListItemModelValueNodeCollectionValueNode();
			AddChildNode(CurrentPublishedInterestedListItems);
			ContentErrorMessage =  new StringValueNode();
			AddChildNode(ContentErrorMessage);
			DossierCategorizationModelKey =  new StringValueNode();
			AddChildNode(DossierCategorizationModelKey);
			// Assigned last, after all child nodes exist; its OnValidate currently accepts every
			// model.
			Validator = new ContractNoticeViewModelValidator();
        }
    
    }
	 #endregion
	 #region ContractNoticeViewModelValidator
	
	 /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewModelValidatorGenerated : NodeValidator<ContractNoticeViewModel>{

		/// <summary>
        /// Validates the target node.
        /// </summary>
        /// <param name="node">The target node.</param>
        /// <returns>True if no errors, false otherwise.</returns>
        protected override bool OnValidate(ContractNoticeViewModel node)
        {
            // No rule is checked here, so every ContractNoticeViewModel passes this validator.
            bool isValid = true;
			// Always true; a rule added above must clear the flag for validation to fail.
			return isValid;
        }
    }
    
    #endregion
    #region ContractNoticeViewModelValueNode
    
    /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeViewModel>
    {
       
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelValueNode.
        /// </summary>
        public ContractNoticeViewModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelValueNode from a given ContractNoticeViewModel entity model.
        /// </summary>
        public ContractNoticeViewModelValueNodeGenerated(ContractNoticeViewModel value)
            : base(value)
        {
        }

        #endregion
    }
    #endregion
    #region ContractNoticeViewModelCollection

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeViewModelValueNode type.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewModelCollectionGenerated : NodeBase<ContractNoticeViewModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelCollection.
        /// </summary>
        protected ContractNoticeViewModelCollectionGenerated()
        {
        }

        #endregion
    }
    #endregion
    #region ContractNoticeViewModelValueNodeCollectionValueNode

    /// <summary>
    /// Represents a generated entity model collection value node. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeViewModelValueNode, ContractNoticeViewModel>
    {
       
        #region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeViewModelValueNodeCollection.
	         /// </summary>
	        protected ContractNoticeViewModelValueNodeCollectionValueNodeGenerated(): base()
	        {
	        }
 		
        #endregion
    }
    #endregion
    
}

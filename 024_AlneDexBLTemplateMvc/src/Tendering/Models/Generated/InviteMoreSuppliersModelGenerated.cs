/*
 * Holds the state of a screen for inviting further suppliers, with each part kept as a child value
 * node: company search criteria and paged results, the chosen category, the selected companies,
 * and the current request and invitation. The constructor builds every node, registers it under a
 * node identifier named after the model, and attaches a validator that accepts everything. IsDirty
 * asks the base and then each of these nodes in turn. InitAction and CurrentPerspective fall back
 * to defaults when the model is built with null. GetLocationRefDataList fills a fresh collection
 * from the shared location cache on each call, separate from the tree.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Models;


using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region InviteMoreSuppliersModel
	
	[Serializable]
	public abstract class InviteMoreSuppliersModelGenerated : MVCInstanceModelBase
	{
		#region Private Members
		
        /// <summary>
        /// Nullable so the constructor can record that no action was given; InitAction fills it in
        /// on first read.
        /// </summary>
        private InviteMoreSuppliersInitActionEnum? _initAction;
		
		/// <summary>
		/// Backing fields for the child nodes; each is created and registered in the constructor,
		/// and IsDirty reads every one of them directly.
		/// </summary>
		private StringValueNode _vCModelKey;
		private CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode _companiesToInviteSearchCriteria;
		private CategoryTypeRefDataModelValueNodeCollectionValueNode _categoryTypes;
		private CategoryRefDataModelValueNode _companySearchCategory;
		private CategorizationModelValueNode _currentCategory;
		private CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNode _companiesToInviteSearchResult;
		private StringValueNodeCollection _selectedCompaniesToInvite;
		private Int32ValueNode _companiesToInviteStartIndex;
		private Int32ValueNode _companiesToInviteEndIndex;
		private Int32ValueNode _companiesToInvitePageNumber;
		private StringValueNode _supplierBusinessCardName;
		private StringValueNode _contractNoticeUniqueIdentifier;
		private ProcedureRequestModelValueNode _currentRequest;
		private InvitationConfigModelValueNode _currentInvitation;
		/// <summary>
		/// Null means no perspective was chosen; CurrentPerspective reports Default for it without
		/// storing anything.
		/// </summary>
		private InviteMoreSuppliersPerspectiveEnum? _enumCurrentPerspective = null;
		#endregion Private Members
		
		#region Public Properties
		/// <summary>
		/// Reading a null action stores Index and returns it, so after the first get the field is
		/// no longer null; a later set overrides it normally.
		/// </summary>
		public InviteMoreSuppliersInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
				   _initAction = InviteMoreSuppliersInitActionEnum.Index;
				}

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		
		/// <summary>
		/// Unlike InitAction, the fallback is not written back: while the field is null every read
		/// returns Default, and only an explicit set or a constructor value changes it.
		/// </summary>
		public InviteMoreSuppliersPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return InviteMoreSuppliersPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
		
		/// <summary>
		/// The protected setters on these node properties only swap the field and do not call
		/// AddChildNode, so a derived class that replaces a node must register the new one itself
		/// if it should be part of the tree.
		/// </summary>
		public virtual StringValueNode VCModelKey 
			{ 
				get
				{
					return  _vCModelKey;
				}
				protected set
				{
					_vCModelKey = value;
				}
			}
		public virtual CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode CompaniesToInviteSearchCriteria 
			{ 
				get
				{
					return  _companiesToInviteSearchCriteria;
				}
				protected set
				{
					_companiesToInviteSearchCriteria = value;
				}
			}
		public virtual CategoryTypeRefDataModelValueNodeCollectionValueNode CategoryTypes 
			{ 
				get
				{
					return  _categoryTypes;
				}
				protected set
				{
					_categoryTypes = value;
				}
			}
		public virtual CategoryRefDataModelValueNode CompanySearchCategory 
			{ 
				get
				{
					return  _companySearchCategory;
				}
				protected set
				{
					_companySearchCategory = value;
				}
			}
		public virtual CategorizationModelValueNode CurrentCategory 
			{ 
				get
				{
					return  _currentCategory;
				}
				protected set
				{
					_currentCategory = value;
				}
			}
		public virtual CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNode CompaniesToInviteSearchResult 
			{ 
				get
				{
					return  _companiesToInviteSearchResult;
				}
				protected set
				{
					_companiesToInviteSearchResult = value;
				}
			}
		public virtual StringValueNodeCollection SelectedCompaniesToInvite 
			{ 
				get
				{
					return  _selectedCompaniesToInvite;
				}
				protected set
				{
					_selectedCompaniesToInvite = value;
				}
			}
		/// <summary>
		/// Start index, end index and page number are separate Int32 nodes; nothing in this class
		/// keeps them consistent with each other or with CompaniesToInviteSearchResult.
		/// </summary>
		public virtual Int32ValueNode CompaniesToInviteStartIndex 
			{ 
				get
				{
					return  _companiesToInviteStartIndex;
				}
				protected set
				{
					_companiesToInviteStartIndex = value;
				}
			}
		public virtual Int32ValueNode CompaniesToInviteEndIndex 
			{ 
				get
				{
					return  _companiesToInviteEndIndex;
				}
				protected set
				{
					_companiesToInviteEndIndex = value;
				}
			}
		public virtual Int32ValueNode CompaniesToInvitePageNumber 
			{ 
				get
				{
					return  _companiesToInvitePageNumber;
				}
				protected set
				{
					_companiesToInvitePageNumber = value;
				}
			}
		public virtual StringValueNode SupplierBusinessCardName 
			{ 
				get
				{
					return  _supplierBusinessCardName;
				}
				protected set
				{
					_supplierBusinessCardName = value;
				}
			}
		public virtual StringValueNode ContractNoticeUniqueIdentifier 
			{ 
				get
				{
					return  _contractNoticeUniqueIdentifier;
				}
				protected set
				{
					_contractNoticeUniqueIdentifier = value;
				}
			}
		public virtual ProcedureRequestModelValueNode CurrentRequest 
			{ 
				get
				{
					return  _currentRequest;
				}
				protected set
				{
					_currentRequest = value;
				}
			}
		public virtual InvitationConfigModelValueNode CurrentInvitation 
			{ 
				get
				{
					return  _currentInvitation;
				}
				protected set
				{
					_currentInvitation = value;
				}
			}
		#endregion Public Properties
		
		#region Public Overrides

        /// <summary>
        /// Combines the base flag with each child's flag using short-circuit OR, so once one is
        /// dirty the remaining nodes are not read. Every field must be non-null; the constructor
        /// guarantees this, but a derived class setting one to null through a protected setter
        /// makes this getter throw when it reaches that field. Example: with the base clean,
        /// _vCModelKey clean and _companiesToInviteSearchCriteria dirty, the result is true without
        /// touching _categoryTypes or any later node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = base.IsDirty;
				isDirty = isDirty || _vCModelKey.IsDirty;
				isDirty = isDirty || _companiesToInviteSearchCriteria.IsDirty;
				isDirty = isDirty || _categoryTypes.IsDirty;
				isDirty = isDirty || _companySearchCategory.IsDirty;
				isDirty = isDirty || _currentCategory.IsDirty;
				isDirty = isDirty || _companiesToInviteSearchResult.IsDirty;
				isDirty = isDirty || _selectedCompaniesToInvite.IsDirty;
				isDirty = isDirty || _companiesToInviteStartIndex.IsDirty;
				isDirty = isDirty || _companiesToInviteEndIndex.IsDirty;
				isDirty = isDirty || _companiesToInvitePageNumber.IsDirty;
				isDirty = isDirty || _supplierBusinessCardName.IsDirty;
				isDirty = isDirty || _contractNoticeUniqueIdentifier.IsDirty;
				isDirty = isDirty || _currentRequest.IsDirty;
				isDirty = isDirty || _currentInvitation.IsDirty;
                return isDirty;
            }
        }
		#endregion Public Overrides
                
		#region Constructors
		/// <summary>
		/// Null arguments are stored as they are; the defaults come from the InitAction and
		/// CurrentPerspective getters.
		/// </summary>
		public InviteMoreSuppliersModelGenerated(InviteMoreSuppliersInitActionEnum? initAction, InviteMoreSuppliersPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// The identifier names this node and points back to this instance as its owner.
			INodeIdentifier nodeId = new NodeIdentifier(){ Name = "InviteMoreSuppliersModel", Owner = this};
			this.NodeId = nodeId;
						
			// Each property is assigned before AddChildNode, so the node that is registered is the
			// same one stored in the field IsDirty reads; dropping an AddChildNode leaves that
			// node outside the tree while IsDirty still checks it.
			VCModelKey = new StringValueNode();
			this.AddChildNode(VCModelKey);
			CompaniesToInviteSearchCriteria = new CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode();
			this.AddChildNode(CompaniesToInviteSearchCriteria);
			CategoryTypes = new CategoryTypeRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(CategoryTypes);
			CompanySearchCategory = new CategoryRefDataModelValueNode();
			this.AddChildNode(CompanySearchCategory);
			CurrentCategory = new CategorizationModelValueNode();
			this.AddChildNode(CurrentCategory);
			CompaniesToInviteSearchResult = new CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(CompaniesToInviteSearchResult);
			SelectedCompaniesToInvite = new StringValueNodeCollection();
			this.AddChildNode(SelectedCompaniesToInvite);
			CompaniesToInviteStartIndex = new Int32ValueNode();
			this.AddChildNode(CompaniesToInviteStartIndex);
			CompaniesToInviteEndIndex = new Int32ValueNode();
			this.AddChildNode(CompaniesToInviteEndIndex);
			CompaniesToInvitePageNumber = new Int32ValueNode();
			this.AddChildNode(CompaniesToInvitePageNumber);
			SupplierBusinessCardName = new StringValueNode();
			this.AddChildNode(SupplierBusinessCardName);
			ContractNoticeUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ContractNoticeUniqueIdentifier);
			CurrentRequest = new ProcedureRequestModelValueNode();
			this.AddChildNode(CurrentRequest);
			CurrentInvitation = new InvitationConfigModelValueNode();
			this.AddChildNode(CurrentInvitation);
			
			// Set last, after all child nodes exist; the validator installed here accepts every
			// model.
			this.Validator = new InviteMoreSuppliersModelValidator();
		}
		#endregion Constructors
		
		#region GetProperties
		/****
			Properties listed under this tag are the InviteMoreSuppliersModel "get" dynamic properties.
			They make the connection of the loaded serializable model with the dynamic properties
			in particular mapping of the properties.
			
		****/		
	
 		
		public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
		{
			// A new collection is built on each call, so changes made to it do not touch this
			// model's child nodes or what IsDirty reports.
			LocationRefDataModelValueNodeCollectionValueNode locationCollection = new LocationRefDataModelValueNodeCollectionValueNode();
			// Loads the full country list from the shared LocationRefDataCache singleton; the
			// result depends on whatever the cache holds at call time.
			locationCollection.Value = LocationRefDataCache.Instance.GetAllCountries();
			return locationCollection;
		}	 
		#endregion GetProperties		
	}

	[Serializable]
	public abstract class InviteMoreSuppliersModelValidatorGenerated : NodeValidator<InviteMoreSuppliersModel> 
	{
		/// <summary>
		/// Always returns true; no field of the node is inspected.
		/// </summary>
		protected override bool OnValidate(InviteMoreSuppliersModel node)
        {
			bool isValid = true;

            return isValid;

        }
	}

	[Serializable]
	public abstract class InviteMoreSuppliersModelValueNodeGenerated : MVCModelValueNodeBase<InviteMoreSuppliersModel>
	{
		#region Constructors
        public InviteMoreSuppliersModelValueNodeGenerated() : base()
        {
        }

		/// <summary>
		/// Wraps an existing model instance as a value node by handing it to the base.
		/// </summary>
		public InviteMoreSuppliersModelValueNodeGenerated(InviteMoreSuppliersModel value) : base(value)
		{
		}

        #endregion Constructors
	}

	[Serializable]
	public abstract class InviteMoreSuppliersModelCollectionGenerated : NodeBase<InviteMoreSuppliersModel>
		{
	}

	[Serializable]
	public abstract class InviteMoreSuppliersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InviteMoreSuppliersModelValueNode, InviteMoreSuppliersModel>
		{
	}

	#endregion	
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region InviteMoreSuppliersModel
	
	[Serializable]
	public class InviteMoreSuppliersModel : Generated.InviteMoreSuppliersModelGenerated
	{
	    #region Constructors
	
	    /// <summary>
	    /// Forwards both nullable arguments untouched, so the defaults of Index and Default apply
	    /// when either is null.
	    /// </summary>
	    public InviteMoreSuppliersModel(InviteMoreSuppliersInitActionEnum? initAction, InviteMoreSuppliersPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	
	    #endregion	
	}

	[Serializable]
	public class InviteMoreSuppliersModelValueNode : Generated.InviteMoreSuppliersModelValueNodeGenerated
	{
		#region Constructors
        public InviteMoreSuppliersModelValueNode() : base()
        {
        }

		public InviteMoreSuppliersModelValueNode(InviteMoreSuppliersModel value) :base(value)
		{
		}

		#endregion Constructors			
	}

	[Serializable]
	public class InviteMoreSuppliersModelCollection : Generated.InviteMoreSuppliersModelCollectionGenerated	{}

	[Serializable]
	public class InviteMoreSuppliersModelValueNodeCollectionValueNode : Generated.InviteMoreSuppliersModelValueNodeCollectionValueNodeGenerated	{}

	[Serializable]
	public class InviteMoreSuppliersModelValidator : Generated.InviteMoreSuppliersModelValidatorGenerated
	{
		#region Constructors
		/// <summary>
		/// Adds no rules; validation succeeds for every model, as in the generated base.
		/// </summary>
		public InviteMoreSuppliersModelValidator()
		{
		}
		#endregion
	}

	#endregion
}

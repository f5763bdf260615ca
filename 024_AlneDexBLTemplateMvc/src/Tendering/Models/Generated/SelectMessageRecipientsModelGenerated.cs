/*
 * Builds the state tree behind choosing who receives a tendering message. Each piece of state is a
 * typed value node, and the constructor creates each one and registers it as a child in a fixed
 * order, then installs the model's validator. Two enum settings, the init action and the current
 * perspective, sit outside the tree as nullable fields and fall back to Index and Default when
 * unset. Every node property is virtual with a protected setter, and SelectMessageRecipientsModel
 * overrides CountryList. IsDirty combines the base flag with each node's own flag into one answer
 * for the whole model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Localization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class SelectMessageRecipientsModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Both arguments may be null, and null is stored as is; the InitAction and
		/// CurrentPerspective getters supply the defaults when read. Node properties are assigned
		/// through their virtual setters, so a subclass override of a setter or getter runs here,
		/// before the subclass constructor body.
		/// </summary>
		public SelectMessageRecipientsModelGenerated (SelectMessageRecipientsInitActionEnum? initAction, SelectMessageRecipientsPerspectiveEnum? initPerspective) : base()
		{
			this._initAction = initAction;

			this._enumCurrentPerspective = initPerspective; 
						
			this.NodeId = new NodeIdentifier { Name = "SelectMessageRecipientsModel", Owner = this };
			
			// Each node is created and then passed to AddChildNode through its property getter. A
			// node created but not added would be missing from the tree, so a new node needs both
			// steps and also an entry in IsDirty.
			PPI = new StringValueNode();
			AddChildNode(PPI);
			
			InvitationConfigId = new Int64ValueNode();
			AddChildNode(InvitationConfigId);
			
			RequestUniqueIdentifier = new StringValueNode();
			AddChildNode(RequestUniqueIdentifier);
			
			BuyerDossierUniqueIdentifier = new StringValueNode();
			AddChildNode(BuyerDossierUniqueIdentifier);
			
			InboxIsSealed = new BooleanValueNode();
			AddChildNode(InboxIsSealed);
			
			BuyerDossierBaseState = new BuyerDossierStateValueNode();
			AddChildNode(BuyerDossierBaseState);
			
			RequestState = new ProcedureRequestStateValueNode();
			AddChildNode(RequestState);
			
			// The recipients, the search criteria and the search result are three separate nodes,
			// and nothing in this class copies data between them.
			CompaniesMessageRecipients = new SelectedMessageRecipientModelValueNodeCollectionValueNode();
			AddChildNode(CompaniesMessageRecipients);
			
			CompaniesMessageRecipientsSearchCriteria = new GetCompaniesAvailableToSendMessageQueryParametersModelValueNode();
			AddChildNode(CompaniesMessageRecipientsSearchCriteria);
			
			CompaniesMessageRecipientsSearchResult = new GetCompaniesAvailableToSendMessageQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(CompaniesMessageRecipientsSearchResult);
			
			// The selected companies and the recipient group items are plain string collections
			// rather than model collections, so they hold only string values and not company
			// models.
			SelectedCompaniesMessageRecipients = new StringValueNodeCollection();
			AddChildNode(SelectedCompaniesMessageRecipients);
			
			SelectedRecipientGroup = new StringValueNode();
			AddChildNode(SelectedRecipientGroup);
			
			SelectedRecipientGroupItems = new StringValueNodeCollection();
			AddChildNode(SelectedRecipientGroupItems);
			
			// Start index, end index and page number are independent Int32 nodes. This class
			// derives none of them from the others, so code that changes one has to update the
			// rest itself.
			CompaniesToInviteStartIndex = new Int32ValueNode();
			AddChildNode(CompaniesToInviteStartIndex);
			
			CompaniesToInviteEndIndex = new Int32ValueNode();
			AddChildNode(CompaniesToInviteEndIndex);
			
			CompaniesToInvitePageNumber = new Int32ValueNode();
			AddChildNode(CompaniesToInvitePageNumber);
			
			ProcedureHasInvitation = new BooleanValueNode();
			AddChildNode(ProcedureHasInvitation);
			
			// The ForSearch group and items are nodes apart from SelectedRecipientGroup and
			// SelectedRecipientGroupItems, so the group used for a search can differ from the one
			// currently selected.
			SelectedRecipientGroupForSearch = new StringValueNode();
			AddChildNode(SelectedRecipientGroupForSearch);
			
			SelectedRecipientGroupItemsForSearch = new StringValueNodeCollection();
			AddChildNode(SelectedRecipientGroupItemsForSearch);
			
			InvitedCompanies = new CompanyRefModelValueNodeCollectionValueNode();
			AddChildNode(InvitedCompanies);
			
			// The assignment goes through the virtual CountryList property. In
			// SelectMessageRecipientsModel that setter discards the value and the getter builds a
			// new node, so the node registered on the next line comes from that getter.
			CountryList = new LocationRefDataModelValueNodeCollectionValueNode();
			AddChildNode(CountryList);
			
			MessageRecipientsGroup = new MessageRecipientsGroupValueNode();
			AddChildNode(MessageRecipientsGroup);
			
			SendMessageRecipientsGroupPublic = new BooleanValueNode();
			AddChildNode(SendMessageRecipientsGroupPublic);
			
			// The validator is stored on Validator rather than added as a child node. Its
			// generated base reports every model valid, so the model passes validation whatever
			// its node values are.
			Validator = new SelectMessageRecipientsModelValidator();
		}
	
		/// <summary>
		/// Stays null until the property is set or first read; the getter then stores Index here,
		/// so a later read no longer sees null.
		/// </summary>
		private SelectMessageRecipientsInitActionEnum? _initAction;
		
		public SelectMessageRecipientsInitActionEnum InitAction
		{
			get
			{
				// Example: for a model built with a null initAction, the first read writes Index
				// into the field and returns it, and every later read returns that stored value.
				// The setter takes a non-nullable value, so once set the field cannot go back to
				// null.
				if (!_initAction.HasValue)
				{
					_initAction = SelectMessageRecipientsInitActionEnum.Index;
				}
				return _initAction.Value;					
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// The initializer gives null, and the constructor body then overwrites it with
		/// initPerspective, which may itself be null.
		/// </summary>
		private SelectMessageRecipientsPerspectiveEnum? _enumCurrentPerspective = default(SelectMessageRecipientsPerspectiveEnum?);

		public SelectMessageRecipientsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, this fallback to Default is not written back, so the field
				// stays null until the setter runs.
				if(!_enumCurrentPerspective.HasValue)
				{
					return SelectMessageRecipientsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;					
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Each node property below follows one pattern: a private backing field read by IsDirty, a
		/// virtual getter that returns it, and a protected setter used by the constructor. Outside
		/// code can reach the node but cannot replace it.
		/// </summary>
		private StringValueNode _pPI;
		public virtual StringValueNode PPI
		{
			get
			{
				return _pPI;
			}
			protected set
			{
				_pPI = value;
			}
		}
		
		private Int64ValueNode _invitationConfigId;
		public virtual Int64ValueNode InvitationConfigId
		{
			get
			{
				return _invitationConfigId;
			}
			protected set
			{
				_invitationConfigId = value;
			}
		}
		
		private StringValueNode _requestUniqueIdentifier;
		public virtual StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}
		
		private StringValueNode _buyerDossierUniqueIdentifier;
		public virtual StringValueNode BuyerDossierUniqueIdentifier
		{
			get
			{
				return _buyerDossierUniqueIdentifier;
			}
			protected set
			{
				_buyerDossierUniqueIdentifier = value;
			}
		}
		
		private BooleanValueNode _inboxIsSealed;
		public virtual BooleanValueNode InboxIsSealed
		{
			get
			{
				return _inboxIsSealed;
			}
			protected set
			{
				_inboxIsSealed = value;
			}
		}
		
		private BuyerDossierStateValueNode _buyerDossierBaseState;
		public virtual BuyerDossierStateValueNode BuyerDossierBaseState
		{
			get
			{
				return _buyerDossierBaseState;
			}
			protected set
			{
				_buyerDossierBaseState = value;
			}
		}
		
		private ProcedureRequestStateValueNode _requestState;
		public virtual ProcedureRequestStateValueNode RequestState
		{
			get
			{
				return _requestState;
			}
			protected set
			{
				_requestState = value;
			}
		}
		
		private SelectedMessageRecipientModelValueNodeCollectionValueNode _companiesMessageRecipients;
		public virtual SelectedMessageRecipientModelValueNodeCollectionValueNode CompaniesMessageRecipients
		{
			get
			{
				return _companiesMessageRecipients;
			}
			protected set
			{
				_companiesMessageRecipients = value;
			}
		}
		
		private GetCompaniesAvailableToSendMessageQueryParametersModelValueNode _companiesMessageRecipientsSearchCriteria;
		public virtual GetCompaniesAvailableToSendMessageQueryParametersModelValueNode CompaniesMessageRecipientsSearchCriteria
		{
			get
			{
				return _companiesMessageRecipientsSearchCriteria;
			}
			protected set
			{
				_companiesMessageRecipientsSearchCriteria = value;
			}
		}
		
		private GetCompaniesAvailableToSendMessageQueryResultSetModelValueNodeCollectionValueNode _companiesMessageRecipientsSearchResult;
		public virtual GetCompaniesAvailableToSendMessageQueryResultSetModelValueNodeCollectionValueNode CompaniesMessageRecipientsSearchResult
		{
			get
			{
				return _companiesMessageRecipientsSearchResult;
			}
			protected set
			{
				_companiesMessageRecipientsSearchResult = value;
			}
		}
		
		private StringValueNodeCollection _selectedCompaniesMessageRecipients;
		public virtual StringValueNodeCollection SelectedCompaniesMessageRecipients
		{
			get
			{
				return _selectedCompaniesMessageRecipients;
			}
			protected set
			{
				_selectedCompaniesMessageRecipients = value;
			}
		}
		
		private StringValueNode _selectedRecipientGroup;
		public virtual StringValueNode SelectedRecipientGroup
		{
			get
			{
				return _selectedRecipientGroup;
			}
			protected set
			{
				_selectedRecipientGroup = value;
			}
		}
		
		private StringValueNodeCollection _selectedRecipientGroupItems;
		public virtual StringValueNodeCollection SelectedRecipientGroupItems
		{
			get
			{
				return _selectedRecipientGroupItems;
			}
			protected set
			{
				_selectedRecipientGroupItems = value;
			}
		}
		
		private Int32ValueNode _companiesToInviteStartIndex;
		public virtual Int32ValueNode CompaniesToInviteStartIndex
		{
			get
			{
				return _companiesToInviteStartIndex;
			}
			protected set
			{
				_companiesToInviteStartIndex = value;
			}
		}
		
		private Int32ValueNode _companiesToInviteEndIndex;
		public virtual Int32ValueNode CompaniesToInviteEndIndex
		{
			get
			{
				return _companiesToInviteEndIndex;
			}
			protected set
			{
				_companiesToInviteEndIndex = value;
			}
		}
		
		private Int32ValueNode _companiesToInvitePageNumber;
		public virtual Int32ValueNode CompaniesToInvitePageNumber
		{
			get
			{
				return _companiesToInvitePageNumber;
			}
			protected set
			{
				_companiesToInvitePageNumber = value;
			}
		}
		
		private BooleanValueNode _procedureHasInvitation;
		public virtual BooleanValueNode ProcedureHasInvitation
		{
			get
			{
				return _procedureHasInvitation;
			}
			protected set
			{
				_procedureHasInvitation = value;
			}
		}
		
		private StringValueNode _selectedRecipientGroupForSearch;
		public virtual StringValueNode SelectedRecipientGroupForSearch
		{
			get
			{
				return _selectedRecipientGroupForSearch;
			}
			protected set
			{
				_selectedRecipientGroupForSearch = value;
			}
		}
		
		private StringValueNodeCollection _selectedRecipientGroupItemsForSearch;
		public virtual StringValueNodeCollection SelectedRecipientGroupItemsForSearch
		{
			get
			{
				return _selectedRecipientGroupItemsForSearch;
			}
			protected set
			{
				_selectedRecipientGroupItemsForSearch = value;
			}
		}
		
		private CompanyRefModelValueNodeCollectionValueNode _invitedCompanies;
		public virtual CompanyRefModelValueNodeCollectionValueNode InvitedCompanies
		{
			get
			{
				return _invitedCompanies;
			}
			protected set
			{
				_invitedCompanies = value;
			}
		}
		
		private LocationRefDataModelValueNodeCollectionValueNode _countryList;
		/// <summary>
		/// XmlSerializer skips this property, so the country list is neither written nor read back
		/// with the rest of the model's XML.
		/// </summary>
		[XmlIgnore]
		public virtual LocationRefDataModelValueNodeCollectionValueNode CountryList
		{
			get
			{
				return _countryList;
			}
			protected set
			{
				_countryList = value;
			}
		}
		
		private MessageRecipientsGroupValueNode _messageRecipientsGroup;
		public virtual MessageRecipientsGroupValueNode MessageRecipientsGroup
		{
			get
			{
				return _messageRecipientsGroup;
			}
			protected set
			{
				_messageRecipientsGroup = value;
			}
		}
		
		private BooleanValueNode _sendMessageRecipientsGroupPublic;
		public virtual BooleanValueNode SendMessageRecipientsGroupPublic
		{
			get
			{
				return _sendMessageRecipientsGroupPublic;
			}
			protected set
			{
				_sendMessageRecipientsGroupPublic = value;
			}
		}
		

		/// <summary>
		/// True when the base reports dirty or any listed child node does; || stops at the first
		/// dirty one, and the trailing false only closes the chain. Each node added in the
		/// constructor needs its own entry here, or it can change without making the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				       _pPI.IsDirty ||
				       _invitationConfigId.IsDirty ||
				       _requestUniqueIdentifier.IsDirty ||
				       _buyerDossierUniqueIdentifier.IsDirty ||
				       _inboxIsSealed.IsDirty ||
				       _buyerDossierBaseState.IsDirty ||
				       _requestState.IsDirty ||
				       _companiesMessageRecipients.IsDirty ||
				       _companiesMessageRecipientsSearchCriteria.IsDirty ||
				       _companiesMessageRecipientsSearchResult.IsDirty ||
				       _selectedCompaniesMessageRecipients.IsDirty ||
				       _selectedRecipientGroup.IsDirty ||
				       _selectedRecipientGroupItems.IsDirty ||
				       _companiesToInviteStartIndex.IsDirty ||
				       _companiesToInviteEndIndex.IsDirty ||
				       _companiesToInvitePageNumber.IsDirty ||
				       _procedureHasInvitation.IsDirty ||
				       _selectedRecipientGroupForSearch.IsDirty ||
				       _selectedRecipientGroupItemsForSearch.IsDirty ||
				       _invitedCompanies.IsDirty ||
				       _countryList.IsDirty ||
				       _messageRecipientsGroup.IsDirty ||
				       _sendMessageRecipientsGroupPublic.IsDirty ||
					   false;
			}
		}
	}
}

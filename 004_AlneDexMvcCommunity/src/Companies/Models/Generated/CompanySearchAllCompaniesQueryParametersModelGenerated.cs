/*
 * Builds the search query model as a tree of value nodes, one per search parameter: free-text
 * terms, company attributes, a creation-date range, flags, id and code lists, paging indices and
 * an order parameter. The constructor creates every node and registers it with AddChildNode, then
 * assigns the concrete validator. IsDirty reads the same private fields, so each field must be
 * non-null before it is read. Properties are virtual with protected setters, so only subclasses
 * can swap a node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchAllCompaniesQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// The four free-text fields and the attribute fields below are plain string nodes; this
		/// class applies no format or length checks to any of them.
		/// </summary>
		private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNode _name;
		private StringValueNode _commercialName;
		private StringValueNode _vAT;
		private StringValueNode _country;
		private StringValueNode _iBAN;
		/// <summary>
		/// The validator this class assigns accepts any model, so nothing here requires
		/// CreateDateFrom to be earlier than CreateDateTo.
		/// </summary>
		private DateTimeValueNode _createDateFrom;
		private DateTimeValueNode _createDateTo;
		private BooleanValueNode _active;
		private BooleanValueNode _group;
		/// <summary>
		/// The list parameters are collection nodes; an empty collection is a valid state.
		/// </summary>
		private Int64ValueNodeCollection _marketplaceIds;
		private StringValueNodeCollection _offers;
		private StringValueNodeCollection _inAdminModeFilterCompanyCodes;
		private StringValueNode _nameVAT;
		private CreationTypeValueNode _creationType;
		/// <summary>
		/// StartIdx and EndIdx are unchecked Int64 nodes, and nothing here enforces their order or
		/// sign.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private CompanySearchAllCompaniesOrderParamValueNode _orderParam;
		/// <summary>
		/// A protected setter only stores the field and does not call AddChildNode. A node swapped
		/// in later is therefore read by IsDirty but not registered as a child by this code.
		/// </summary>
		public virtual StringValueNode AllWords2Search
		{ get { return _allWords2Search; } protected set { _allWords2Search = value; } }
		public virtual StringValueNode ExactPhrase2Search
		{ get { return _exactPhrase2Search; } protected set { _exactPhrase2Search = value; } }
		public virtual StringValueNode OneOrMoreWords2Search
		{ get { return _oneOrMoreWords2Search; } protected set { _oneOrMoreWords2Search = value; } }
		public virtual StringValueNode WordsToExclude2Search
		{ get { return _wordsToExclude2Search; } protected set { _wordsToExclude2Search = value; } }
		public virtual StringValueNode Name
		{ get { return _name; } protected set { _name = value; } }
		public virtual StringValueNode CommercialName
		{ get { return _commercialName; } protected set { _commercialName = value; } }
		public virtual StringValueNode VAT
		{ get { return _vAT; } protected set { _vAT = value; } }
		public virtual StringValueNode Country
		{ get { return _country; } protected set { _country = value; } }
		public virtual StringValueNode IBAN
		{ get { return _iBAN; } protected set { _iBAN = value; } }
		public virtual DateTimeValueNode CreateDateFrom
		{ get { return _createDateFrom; } protected set { _createDateFrom = value; } }
		public virtual DateTimeValueNode CreateDateTo
		{ get { return _createDateTo; } protected set { _createDateTo = value; } }
		public virtual BooleanValueNode Active
		{ get { return _active; } protected set { _active = value; } }
		public virtual BooleanValueNode Group
		{ get { return _group; } protected set { _group = value; } }
		public virtual Int64ValueNodeCollection MarketplaceIds
		{ get { return _marketplaceIds; } protected set { _marketplaceIds = value; } }
		public virtual StringValueNodeCollection Offers
		{ get { return _offers; } protected set { _offers = value; } }
		public virtual StringValueNodeCollection InAdminModeFilterCompanyCodes
		{ get { return _inAdminModeFilterCompanyCodes; } protected set { _inAdminModeFilterCompanyCodes = value; } }
		public virtual StringValueNode NameVAT
		{ get { return _nameVAT; } protected set { _nameVAT = value; } }
		public virtual CreationTypeValueNode CreationType
		{ get { return _creationType; } protected set { _creationType = value; } }
		public virtual Int64ValueNode StartIdx
		{ get { return _startIdx; } protected set { _startIdx = value; } }
		public virtual Int64ValueNode EndIdx
		{ get { return _endIdx; } protected set { _endIdx = value; } }
		public virtual CompanySearchAllCompaniesOrderParamValueNode OrderParam
		{ get { return _orderParam; } protected set { _orderParam = value; } }
        /// <summary>
        /// ORs the base flag with the flag of each of the 21 child nodes and stops at the first
        /// dirty one. A null field would throw NullReferenceException here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
					||_allWords2Search.IsDirty 					||_exactPhrase2Search.IsDirty 					||_oneOrMoreWords2Search.IsDirty 					||_wordsToExclude2Search.IsDirty 					||_name.IsDirty 					||_commercialName.IsDirty 					||_vAT.IsDirty 					||_country.IsDirty 					||_iBAN.IsDirty 					||_createDateFrom.IsDirty 					||_createDateTo.IsDirty 					||_active.IsDirty 					||_group.IsDirty 					||_marketplaceIds.IsDirty 					||_offers.IsDirty 					||_inAdminModeFilterCompanyCodes.IsDirty 					||_nameVAT.IsDirty 					||_creationType.IsDirty 					||_startIdx.IsDirty 					||_endIdx.IsDirty 					||_orderParam.IsDirty				; ;
            }
        }
		/// <summary>
		/// Each node is assigned and registered right away, in property order, so the child order
		/// follows the declarations above.
		/// </summary>
		public CompanySearchAllCompaniesQueryParametersModelGenerated()
		{
			AllWords2Search = new StringValueNode();
			this.AddChildNode(AllWords2Search);
			ExactPhrase2Search = new StringValueNode();
			this.AddChildNode(ExactPhrase2Search);
			OneOrMoreWords2Search = new StringValueNode();
			this.AddChildNode(OneOrMoreWords2Search);
			WordsToExclude2Search = new StringValueNode();
			this.AddChildNode(WordsToExclude2Search);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			CommercialName = new StringValueNode();
			this.AddChildNode(CommercialName);
			VAT = new StringValueNode();
			this.AddChildNode(VAT);
			Country = new StringValueNode();
			this.AddChildNode(Country);
			IBAN = new StringValueNode();
			this.AddChildNode(IBAN);
			CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);
			CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);
			Active = new BooleanValueNode();
			this.AddChildNode(Active);
			Group = new BooleanValueNode();
			this.AddChildNode(Group);
			MarketplaceIds = new Int64ValueNodeCollection();
			this.AddChildNode(MarketplaceIds);
			Offers = new StringValueNodeCollection();
			this.AddChildNode(Offers);
			InAdminModeFilterCompanyCodes = new StringValueNodeCollection();
			this.AddChildNode(InAdminModeFilterCompanyCodes);
			NameVAT = new StringValueNode();
			this.AddChildNode(NameVAT);
			CreationType = new CreationTypeValueNode();
			this.AddChildNode(CreationType);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new CompanySearchAllCompaniesOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// The validator is set last. Its rules come from the generated validator, whose check
			// accepts every model.
			Validator = new CompanySearchAllCompaniesQueryParametersModelValidator();
		}
	}
}

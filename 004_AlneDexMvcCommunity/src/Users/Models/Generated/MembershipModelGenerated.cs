/*
 * Holds a user's membership as a tree of value nodes: state, administrative mode, CAT, three lists
 * of ids, a company id and a user id. The constructor creates each node, attaches it as a child of
 * the model and installs the validator, so later code can assume every node exists. IsDirty
 * combines the base flag with the flag of each node. Clone copies values into a fresh
 * MembershipModel, rebuilding the id lists one node at a time. The validator, value-node wrapper
 * and collection classes below are empty or pass-through bases for the classes in
 * MembershipModel.cs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;



namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
	///  The purpose of this model is to define membership of a user which is requesting access to a portal - if the member is verifified it can access to portals, market places and companies
	/// </summary>
	[Serializable]
	public abstract class MembershipModelGenerated : MVCEntityModelBase
    {    

        private MembershipStateValueNode _state;
        
        /// <summary>
		///  Membership state. Defines if member is verified or not.
		/// </summary>
        public virtual MembershipStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        
        private AdministrativeModesValueNode _administrativeUser;
        
        /// <summary>
		///  Company administrator mode
		/// </summary>
        public virtual AdministrativeModesValueNode AdministrativeUser
        {
            get
            {
                return _administrativeUser;
            }
            protected set
            {
                _administrativeUser = value;
            }
        }
        
        private StringValueNode _cAT;
        
        public virtual StringValueNode CAT
        {
            get
            {
                return _cAT;
            }
            protected set
            {
                _cAT = value;
            }
        }

        /// <summary>
        /// The three id lists share one shape: an AggregationListValueNode whose Value is a
        /// NodeBase of Int64ValueNode children, so Clone copies each of them with the same loop.
        /// </summary>
        private AggregationListValueNode _portalsIds;
        
        /// <summary>
		///  List of possible portals in which users can register to
		/// </summary>
        public virtual AggregationListValueNode PortalsIds
        {
            get
            {
                return _portalsIds;
            }
            protected set
            {
                _portalsIds = value;
            }
        }


        private AggregationListValueNode _marketplacesIds;
        
        /// <summary>
		///  List of marketplaces that user is connceted to
		/// </summary>
        public virtual AggregationListValueNode MarketplacesIds
        {
            get
            {
                return _marketplacesIds;
            }
            protected set
            {
                _marketplacesIds = value;
            }
        }


        private AggregationListValueNode _companiesIds;
        
        /// <summary>
		///  Companies that user is added to
		/// </summary>
        public virtual AggregationListValueNode CompaniesIds
        {
            get
            {
                return _companiesIds;
            }
            protected set
            {
                _companiesIds = value;
            }
        }
        
        private Int64ValueNode _companyId;
        
        /// <summary>
		///  Main company of the user, used for keeping users company id when adding users to new portal
		/// </summary>
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }
        
        private Int64ValueNode _userId;

        /// <summary>
        ///  Main user identifier critical for updating user data even when he doesn't have access to portal
        /// </summary>
        public virtual Int64ValueNode UserId
        {
            get
            {
                return _userId;
            }
            protected set
            {
                _userId = value;
            }
        }


        /// <summary>
        /// Reads every backing field directly, so it relies on the constructor having created each
        /// node; one changed node is enough to make the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
						_state.IsDirty || 
						_administrativeUser.IsDirty || 
						_cAT.IsDirty || 
						_portalsIds.IsDirty || 
						_marketplacesIds.IsDirty || 
						_companiesIds.IsDirty || 
						_companyId.IsDirty || 
						_userId.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned through its protected setter and then added as a child of the
        /// model, so the model tree contains all eight nodes before the validator is set.
        /// </summary>
        public MembershipModelGenerated()
        {
            State = new MembershipStateValueNode();
            this.AddChildNode(State);
            AdministrativeUser = new AdministrativeModesValueNode();
            this.AddChildNode(AdministrativeUser);
            CAT = new StringValueNode();
            this.AddChildNode(CAT);
            PortalsIds = new AggregationListValueNode();
            this.AddChildNode(PortalsIds);
            MarketplacesIds = new AggregationListValueNode();
            this.AddChildNode(MarketplacesIds);
            CompaniesIds = new AggregationListValueNode();
            this.AddChildNode(CompaniesIds);
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
            UserId = new Int64ValueNode();           
            this.AddChildNode(UserId);
            
            
            // The validator is a MembershipModelValidator, which overrides nothing, so OnValidate
            // below decides the result.
            Validator = new MembershipModelValidator();
        }

        
        /// <summary>
        /// The parameterless Clone keeps the copied Id and does not mark the clone as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Builds a MembershipModel, whose constructor has already created every node, and then
        /// copies values into those nodes rather than sharing them. For example, Clone(false) on a
        /// model with Id 42 gives a copy with Id 42, while Clone(true) gives a copy marked new with
        /// a generated Id.
        /// </summary>
        public virtual MembershipModel Clone(bool markAsNew)
        {
            MembershipModel clone = new MembershipModel();
            clone.State.Value = State.Value;
            clone.AdministrativeUser.Value = AdministrativeUser.Value;
            clone.CAT.Value = CAT.Value;
            // A list with no value, or one with zero children, is skipped, so the clone keeps the
            // list node its constructor created.
            if (PortalsIds.HasValue && PortalsIds.Value.ChildNodesCount > 0)
            {
                clone.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var node in PortalsIds.Value)
                {
                    // Each id is copied into a new Int64ValueNode in the clone's new list, so the
                    // models share no id nodes.
                    clone.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }
            // Copied in the same way as PortalsIds, with a new list and a new node for each id.
            if (MarketplacesIds.HasValue && MarketplacesIds.Value.ChildNodesCount > 0)
            {
                clone.MarketplacesIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var node in MarketplacesIds.Value)
                {
                    clone.MarketplacesIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }
            // Companies are copied in the same way as PortalsIds.
            if (CompaniesIds.HasValue && CompaniesIds.Value.ChildNodesCount > 0)
            {
                clone.CompaniesIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var node in CompaniesIds.Value)
                {
                    clone.CompaniesIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }
            // The Id value is copied here even when markAsNew is set; in that case it is replaced
            // a few lines below.
            clone.Id.Value = this.Id.Value;
            clone.CompanyId.Value = CompanyId.Value;
            clone.UserId.Value = UserId.Value;
            // With markAsNew, MarkNew is called and the copied Id node is swapped for one from
            // GenerateRandomId, so the clone does not carry the source's identity.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
    }

    [Serializable]
    public abstract class MembershipModelValidatorGenerated : NodeValidator<MembershipModel>
    {
        
        /// <summary>
        /// No checks are made and retVal stays true, so every MembershipModel passes validation.
        /// </summary>
        protected override bool OnValidate(MembershipModel node)
        {

            bool retVal = true;



            return retVal;
        }

        
    }


    /// <summary>
    /// Both constructors only forward to MVCEntityModelValueNodeBase, with or without an initial
    /// MembershipModel.
    /// </summary>
    [Serializable]
    public abstract class MembershipModelValueNodeGenerated : MVCEntityModelValueNodeBase<MembershipModel>
    {
        public MembershipModelValueNodeGenerated()
            : base()
        {
        }
        
        public MembershipModelValueNodeGenerated(MembershipModel value) : base(value)
        {
        }
        
        

    }


    /// <summary>
    /// Both collection bases add no members; they exist only to be derived from in
    /// MembershipModel.cs.
    /// </summary>
    [Serializable]
    public abstract class MembershipModelCollectionGenerated : NodeBase<MembershipModel>
    {
    }


    [Serializable]
    public abstract class MembershipModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MembershipModelValueNode, MembershipModel>
    {
        
    }


}

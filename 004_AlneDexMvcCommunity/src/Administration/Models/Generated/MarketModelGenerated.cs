// ReSharper disable All
namespace AlneDex.Mvc.Community.Administration.Models.Generated 
{
	using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;	
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
		
    using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	

	/// <summary>
	/// Abstract base for the market entity model. Each property is a value node that the
	/// constructor creates and registers as a child node, IsDirty combines the dirty flags of the
	/// base and of every child, and Clone copies all values into a new MarketModel. The contact and
	/// country properties also keep a back-reference to this market's Id on the linked models.
	/// </summary>
	[Serializable]
	public abstract class MarketModelGenerated : MVCEntityModelBase
	{
	
		/// <summary>
		/// Backing fields for the value nodes. Each is filled once in the constructor through its
		/// property setter, so the setters with event wiring run for the initial nodes as well.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _worldWide;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLegalFrameworkUID;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _responsibleUserId;
		private AlneDex.Mvc.Community.Common.Models.ContactModelValueNode _technicalSupportContact;
		private AlneDex.Mvc.Community.Common.Models.ContactModelValueNode _operationalSupportContact;
		private MarketCountryModelValueNodeCollectionValueNode _countries;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _defaultSkinId;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		

		
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        { 
            get => _name;
            protected set => _name = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        { 
            get => _description;
            protected set => _description = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode WorldWide
        { 
            get => _worldWide;
            protected set => _worldWide = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLegalFrameworkUID
        { 
            get => _defaultLegalFrameworkUID;
            protected set => _defaultLegalFrameworkUID = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ResponsibleUserId
        { 
            get => _responsibleUserId;
            protected set => _responsibleUserId = value;
        }
        
        public virtual AlneDex.Mvc.Community.Common.Models.ContactModelValueNode TechnicalSupportContact
        { 
            get => _technicalSupportContact;
            protected set 
            {
                // Assigning the same instance again is skipped, so the handler is never attached
                // twice to one node.
                if (_technicalSupportContact != value) 
                {
                    // Handlers are attached or detached only while the node holds no contact. The
                    // fresh node built in the constructor has no value yet, so it gets the
                    // handler.
                    if (_technicalSupportContact != null && _technicalSupportContact.Value == null) 
                    {
                        _technicalSupportContact.TypedValueChanged -= _technicalSupportContact_TypedValueChanged;
                    }

                    _technicalSupportContact = value;

                    if (_technicalSupportContact != null && _technicalSupportContact.Value == null) 
                    {
                        _technicalSupportContact.TypedValueChanged += _technicalSupportContact_TypedValueChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the contact side of the link in step with this market. When the contact changes,
        /// the old contact's MarketTechnicalSupportContactId is cleared and the new one is stamped
        /// with this market's Id. For example, with Id 7, replacing contact A with B leaves A at
        /// null and B at 7. The Id is read at the moment of the change, so a later change to Id
        /// does not reach contacts already linked.
        /// </summary>
        private void _technicalSupportContact_TypedValueChanged(ValueNodeValueChangedEventArguments<ContactModel, INode> args) 
        {
            if(args.OldValue != null) 
            {
                args.OldValue.MarketTechnicalSupportContactId.Value = default(Int64?);
            }

            if(args.NewValue != null) 
            {
                args.NewValue.MarketTechnicalSupportContactId.Value = Id.Value;
            }
        }

        /// <summary>
        /// Works the same way as TechnicalSupportContact, but wires the operational support
        /// handler.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.ContactModelValueNode OperationalSupportContact
        { 
            get => _operationalSupportContact;
            protected set 
            {
                if (_operationalSupportContact != value) 
                {
                    if (_operationalSupportContact != null && _operationalSupportContact.Value == null) 
                    {
                        _operationalSupportContact.TypedValueChanged -= _operationalSupportContact_TypedValueChanged;
                    }

                    _operationalSupportContact = value;

                    if (_operationalSupportContact != null && _operationalSupportContact.Value == null) 
                    {
                        _operationalSupportContact.TypedValueChanged += _operationalSupportContact_TypedValueChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the technical support handler but writes MarketOperationalSupportContactId
        /// instead. A null old or new value skips its side.
        /// </summary>
        private void _operationalSupportContact_TypedValueChanged(ValueNodeValueChangedEventArguments<ContactModel, INode> args) 
        {
            if(args.OldValue != null) 
            {
                args.OldValue.MarketOperationalSupportContactId.Value = default(Int64?);
            }

            if(args.NewValue != null) 
            {
                args.NewValue.MarketOperationalSupportContactId.Value = Id.Value;
            }
        }

        /// <summary>
        /// When the collection is swapped, the added and removed handlers move from the old
        /// collection to the new one. Only the current collection's items then have their
        /// back-reference maintained, and a detached collection no longer writes into its items.
        /// </summary>
        public virtual MarketCountryModelValueNodeCollectionValueNode Countries
        { 
            get => _countries;
            protected set 
            {
                if (_countries != value) 
                {
                    if (_countries != null) 
                    {
                        _countries.AddedValueItem -= CountriesOnAddedValueItem;
                        _countries.RemovedValueItem -= CountriesOnRemovedValueItem;
                    }

                    _countries = value;

                    if (_countries != null) 
                    {
                        _countries.AddedValueItem += CountriesOnAddedValueItem;
                        _countries.RemovedValueItem += CountriesOnRemovedValueItem;
                    }
                }
            }
        }

        // Finally, let's handle if the element is removed
        private void CountriesOnRemovedValueItem(MarketCountryModelValueNode childNode)
        {
            // Dereferences childNode.Value, so a removed item must carry a model.
            childNode.Value.MarketCountriesId.Value = default(Int64?);
        }

        private void CountriesOnAddedValueItem(MarketCountryModelValueNode childNode)
        {
            // A newly added country gets this market's current Id as its owner reference. The Id
            // is copied, not tracked.
            childNode.Value.MarketCountriesId.Value = Id.Value;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DefaultSkinId
        { 
            get => _defaultSkinId;
            protected set => _defaultSkinId = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        { 
            get => _activationState;
            protected set => _activationState = value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        { 
            get => _code;
            protected set => _code = value;
        }
        
		/// <summary>
		/// Short-circuits on the first dirty node, left to right. Every node must be non-null here,
		/// which the constructor ensures unless a subclass assigns null through a protected setter.
		/// </summary>
		public override bool IsDirty 
		{ 
		    get => base.IsDirty || Name.IsDirty || Description.IsDirty || WorldWide.IsDirty || DefaultLegalFrameworkUID.IsDirty || ResponsibleUserId.IsDirty || TechnicalSupportContact.IsDirty || OperationalSupportContact.IsDirty || Countries.IsDirty || DefaultSkinId.IsDirty || ActivationState.IsDirty || Code.IsDirty;
        }
		
		
		/// <summary>
		/// Each node is created, assigned through its property setter (which hooks the contact and
		/// country handlers), and then registered as a child. The validator is assigned last, after
		/// all the nodes it inspects exist.
		/// </summary>
		public MarketModelGenerated() 
		{
		    Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Description);
            WorldWide = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(WorldWide);
            DefaultLegalFrameworkUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DefaultLegalFrameworkUID);
            ResponsibleUserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(ResponsibleUserId);
            TechnicalSupportContact = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode();
            AddChildNode(TechnicalSupportContact);
            OperationalSupportContact = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode();
            AddChildNode(OperationalSupportContact);
            Countries = new MarketCountryModelValueNodeCollectionValueNode();
            AddChildNode(Countries);
            DefaultSkinId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(DefaultSkinId);
            ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            AddChildNode(ActivationState);
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Code);
			Validator = new MarketModelValidator();
		}
 

		/// <summary>
		/// Delegates with markAsNew false, so the copy keeps this model's Id and is not marked new.
		/// </summary>
		public override object Clone()
		{
		    return Clone(false);
		}
		
		/// <summary>
		/// Produces a deep copy. Scalar node values are copied directly, while contacts and country
		/// items are cloned recursively with the same markAsNew flag. Nested models therefore also
		/// get fresh identities when a new entity is requested.
		/// </summary>
		public virtual MarketModel Clone(bool markAsNew)
		{
			var item = new MarketModel();
            item.Name.Value = Name.Value;
            item.Description.Value = Description.Value;
            item.WorldWide.Value = WorldWide.Value;
            item.DefaultLegalFrameworkUID.Value = DefaultLegalFrameworkUID.Value;
            item.ResponsibleUserId.Value = ResponsibleUserId.Value;
            // A contact node without a value yields null in the copy instead of a clone.
            item.TechnicalSupportContact.Value = TechnicalSupportContact.HasValue ? TechnicalSupportContact.Value.Clone(markAsNew) : null;
            item.OperationalSupportContact.Value = OperationalSupportContact.HasValue ? OperationalSupportContact.Value.Clone(markAsNew) : null;
			// The country list is rebuilt only when the source has at least one item. With zero
			// items, the copy keeps the empty node its own constructor made. Otherwise a new
			// container is filled with fresh value nodes, each wrapping a cloned country model.
			if(Countries.HasValue && Countries.Value.ChildNodesCount > 0)
            {
                item.Countries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketCountryModelValueNode>();
                foreach(var baseNode in Countries.Value)
                {
                    item.Countries.Value.AddChildNode(new AlneDex.Mvc.Community.Administration.Models.MarketCountryModelValueNode(baseNode.Value.Clone(markAsNew)));
                }
            }
            item.DefaultSkinId.Value = DefaultSkinId.Value;
            // The Id is copied unconditionally. When markAsNew is true, it is replaced just below.
            item.Id.Value = Id.Value;
            item.ActivationState.Value = ActivationState.Value;
            item.Code.Value = Code.Value;
			// For a new entity, the copy is flagged new and given a random Id. Without this,
			// saving the clone would carry the source's identity: for example, cloning Id 7 with
			// markAsNew false still yields Id 7.
			if(markAsNew)
			{
                item.MarkNew();
				item.Id = GenerateRandomId();
            }
			return item;
		}
		
		
	}
	
	/// <summary>
	/// Validates the market's Code, Name and Description as required fields. Each rule runs only
	/// when the validation context allows both the node and the named rule. A failure sets the
	/// result to false and records a message but does not stop evaluation, so all failing rules are
	/// reported in one pass.
	/// </summary>
	[Serializable]
	public abstract class MarketModelValidatorGenerated : NodeValidator<MarketModel>
	{


        protected override bool OnValidate(MarketModel node)
        {
		    var result = true;
		    
            // For example, a Code with no value, with both context checks passing, fails with the
            // "Reference is required" message.
            if(NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") && !node.Code.HasValue)
            {
            	result = false;
                IValueWrapper<string> valueWrapper = new StringValueWrapper("Reference is required");
                // Holds the format arguments passed along with the message. It stays empty unless
                // the wrapper carries format values.
                var tempValues = new List<object>();
                
				// Format values are copied as anonymous pairs with an empty Key and the value
				// taken from the wrapper.
				if(valueWrapper is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper)valueWrapper).Values.ForEach(v => tempValues.Add(new {Key = string.Empty, Value = v.Value}));
                }
                
                // The message text fills two argument slots, alongside a resource key under
                // Community.Administration.Market.ValidationMessages that identifies the rule.
                ValidationHelper.AddValidationErrorMessage(node.Code, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, valueWrapper.Value, valueWrapper.Value, null, null, "Community.Administration.Market.ValidationMessages.Code.requiredCode", tempValues);
            }
            
            // Same pattern as the Code check, applied to Name with the requiredName rule.
            if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
            	result = false;
                IValueWrapper<string> valueWrapper = new StringValueWrapper("Name is required.");
                var tempValues = new List<object>();
                
				if(valueWrapper is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper)valueWrapper).Values.ForEach(v => tempValues.Add(new {Key = string.Empty, Value = v.Value}));
                }
                
                ValidationHelper.AddValidationErrorMessage(node.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, valueWrapper.Value, valueWrapper.Value, null, null, "Community.Administration.Market.ValidationMessages.Name.requiredName", tempValues);
            }
            
            // Unlike the two checks above, this one passes no resource key and no format
            // arguments.
            if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
            	result = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Description", null, null, null, null, null);
            }
		
            // Returns true only when none of the three rules failed or all of them were skipped by
            // the context.
            return result;
        }
	
	}
	
	/// <summary>
	/// Value-node wrapper around a MarketModel. It can be built empty or around an existing model,
	/// and both constructors defer entirely to the base.
	/// </summary>
	[Serializable]
	public abstract class MarketModelValueNodeGenerated : MVCEntityModelValueNodeBase<MarketModel>
    {
        public MarketModelValueNodeGenerated()
        {
            
        }
        
		public MarketModelValueNodeGenerated(MarketModel value) : base(value)
		{		
		    
		}
		
	}
	
	
	/// <summary>
	/// Node collection typed to MarketModel. It adds no members of its own.
	/// </summary>
	[Serializable]
	public abstract class MarketModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketModel>
	{
    }
	
	/// <summary>
	/// Collection value node that pairs MarketModelValueNode items with their MarketModel values.
	/// All behavior comes from the base.
	/// </summary>
	[Serializable]
	public abstract class MarketModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarketModelValueNode,MarketModel>
	{

        
	}
	
}

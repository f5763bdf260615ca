using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
	/// [GENERATED CODE - PLEASE DO NOT CHANGE]
	/// 
	/// Represents generated MVC model: AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel .
	/// Models the structure of the ASPX / RAZOR pages. 
	/// Other application layers should not be aware of MVC models. 
	/// Implements tree data structure and base MVC model functionality.
	/// This class should be overridden by writing custom properties in Extensions/AlneDex.Mvc.Community/SupportData/Models folder.
	/// MVC models support multiple languages and state (MvcModelBase::MarkDirty()). 
	/// Models are dirty when properties of type Value node change a value. MVC models are not thread safe!
	/// Models are special cases of tree - they can have childs, child childs,... which are of the same type.
	/// This means that each node (tree element) can have non limited child nodes.
	/// Each node has a property childNodes that actually define tree structure.
	/// In each node one Value (an value node								) can be specified.
	/// After the value is specified all child values will be equals to that value.
	/// </summary>
	[Serializable]
	public abstract class CommercialAgreementListModelGenerated : MVCEntityModelBase, ISupportDataModel, IMVCEntityModel, IDefaultLanguageValueNode
	{
		#region [ Child properties ]

        #region [ Agreements ]

        /// <summary>
        /// Agreements is the only child whose setter wires events; these handlers keep each
        /// agreement's ParentId pointed at this list's Id.
        /// </summary>
        private CommercialAgreementItemModelValueNodeCollectionValueNode _agreements;
        public virtual CommercialAgreementItemModelValueNodeCollectionValueNode Agreements
        {
            get
            {
                return _agreements;
            }
            protected set
            {
                // Reassigning the same instance is skipped, so the handlers are never subscribed
                // twice to one collection.
                if (_agreements != value)
                {
                    // Unhook from the old collection before replacing it, so items added or
                    // removed there later no longer rewrite ParentId through this list.
                    if(_agreements != null)
                    {
                        _agreements.AddedValueItem -= AgreementsOnAddedValueItem;
                        _agreements.RemovedValueItem -= AgreementsOnRemovedValueItem;
                    }
                    _agreements = value;
                    if (_agreements != null)
                    {
                        _agreements.AddedValueItem += AgreementsOnAddedValueItem;
                        _agreements.RemovedValueItem += AgreementsOnRemovedValueItem;
                    }
                }
            }
        }

        private void AgreementsOnRemovedValueItem(CommercialAgreementItemModelValueNode childNode)
        {
            // An agreement taken out of the list no longer belongs to it, so its parent link is
            // cleared to null.
            childNode.Value.ParentId.Value = null;
        }

        private void AgreementsOnAddedValueItem(CommercialAgreementItemModelValueNode childNode)
        {
            // This takes Id.Value at the moment of adding; if Id is replaced later, agreements
            // already in the list keep the old value.
            childNode.Value.ParentId.Value = Id.Value;
        }

        #endregion

        #region [ Description ]

        private MultiLanguageStringValueNode _description;
        public virtual MultiLanguageStringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }

		#endregion

		#region [ AccessType ]

        private SupportDataAccessTypeValueNode _accessType;
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return _accessType;
            }
            protected set
            {
                _accessType = value;
            }
        }

		#endregion

		#region [ ActivationState ]

        private BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }

		#endregion

		#region [ Type ]

        private SupportDataTypeValueNode _type;
        public virtual SupportDataTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }

		#endregion

		#region [ OwnerPortalCode ]

        private StringValueNode _ownerPortalCode;
        public virtual StringValueNode OwnerPortalCode
        {
            get
            {
                return _ownerPortalCode;
            }
            protected set
            {
                _ownerPortalCode = value;
            }
        }

		#endregion

		#region [ OwnerCompanyCode ]

        private StringValueNode _ownerCompanyCode;
        public virtual StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }
            protected set
            {
                _ownerCompanyCode = value;
            }
        }

		#endregion

		#region [ UniqueIdentifier ]

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

		#endregion

		#region [ DefaultLanguage ]

        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }

		#endregion


		#endregion

        #region [ Is dirty ]

        /// <summary>
        /// Shows if model or childs are dirty. 
        /// Dirty means that name or value were changed. 
        /// Check only against initial values or IsUpdate
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every child field is read directly, so none may be null here; the constructor
                // always creates all nine.
                return base.IsDirty
                    || _agreements.IsDirty
                    || _description.IsDirty
                    || _accessType.IsDirty
                    || _activationState.IsDirty
                    || _type.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _defaultLanguage.IsDirty
                    ;
            }
		}

		#endregion

		#region [ Constructors / Destructor ]
		
		public CommercialAgreementListModelGenerated()
		{
              
            #region [ Agreements ]

            // Assigning through the property rather than the field is what subscribes the add and
            // remove handlers.
            Agreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
            // Each node must also be registered as a child so that tree operations on the model
            // reach it.
            this.AddChildNode(Agreements);

            #endregion

            #region [ Description ]

            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);

            #endregion

            #region [ AccessType ]
            
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);

			#endregion

			#region [ ActivationState ]
            
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);

			#endregion

			#region [ Type ]
            
            Type = new SupportDataTypeValueNode();
            this.AddChildNode(Type);

			#endregion

			#region [ OwnerPortalCode ]
            
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);

			#endregion

			#region [ OwnerCompanyCode ]
            
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);

			#endregion

			#region [ UniqueIdentifier ]
            
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);

			#endregion

			#region [ DefaultLanguage ]
            
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

			#endregion

            // The validator is set last, once every node it checks exists.
            Validator = new CommercialAgreementListModelValidator();
          
        }
        
		#endregion

        #region [ Cloneable ]

        public override object Clone()
        {
            // A plain clone keeps the same Id and state as the source.
            return Clone(false);
        }

        public virtual CommercialAgreementListModel Clone(bool markAsNew)
        {
            var clone = new CommercialAgreementListModel();

            // An empty or unset list is not copied, so the clone keeps the fresh empty collection
            // its constructor made.
            if (Agreements.HasValue && Agreements.Value.ChildNodesCount > 0)
            {
                // A new inner node means clone and source never share the agreement collection.
                clone.Agreements.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
                foreach (var item in Agreements.Value)
                {
                    // Each agreement is cloned deeply with the same markAsNew flag, so with true
                    // the whole subtree is treated as new.
                    clone.Agreements.Value.AddChildNode(new CommercialAgreementItemModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
 
            clone.Id.Value = Id.Value;
     
            // These values are copied by plain assignment; a reference value such as the
            // multi-language description may end up shared with the source.
            clone.Description.Value = Description.Value;
        
            clone.AccessType.Value = AccessType.Value;
        
            clone.ActivationState.Value = ActivationState.Value;
        
            clone.Type.Value = Type.Value;
        
            clone.OwnerPortalCode.Value = OwnerPortalCode.Value;
        
            clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
        
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
        
            clone.DefaultLanguage.Value = DefaultLanguage.Value;
       
            // With markAsNew the clone gets a fresh random Id instead of the copied one, so it can
            // be saved as a separate record.
            if (markAsNew)
            {
                clone.MarkNew();
                // This replaces the whole Id node rather than its value; agreements added earlier
                // get their ParentId set again below.
                clone.Id = GenerateRandomId();
            }           
           
            // Once the clone's Id is final, point every cloned agreement at it.
            if (clone.Agreements.HasValue)
            {
                foreach (var item in clone.Agreements.Value)
                {
                    item.Value.ParentId.Value = clone.Id.Value;
                }
            }

            return clone;
        }
               
        ISupportDataModel ISupportDataModel.Clone()
        {
            // The cast is needed because the override of object.Clone returns object.
            return (ISupportDataModel) Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }

        #endregion
       
    }
}

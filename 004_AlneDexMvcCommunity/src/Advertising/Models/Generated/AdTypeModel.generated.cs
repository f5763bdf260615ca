/*
 * Represents one ad type with a name, a format, a text-only flag and an activation state, each
 * kept as a child value node. The constructor creates and registers those four nodes and sets the
 * AdTypeModelValidator. IsDirty combines the base state with the children's state. Clone builds a
 * fresh AdTypeModel and carries over the child values and the Id, optionally turning the copy into
 * a new entity with its own random Id.
 */
using System;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Generics;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.EnumsAttributesExtenders;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Represents generated part of the data access model of Ad Type.
    /// </summary>
    [Serializable]
    public abstract partial class AdTypeModelGenerated: MVCEntityModelBase 
    {
        #region Private Node Owned Properties
        private StringValueNode _name = null;
        private AdTypeFormatTypeValueNode _format = null;
        private BooleanValueNode _displayTextOnly = null;
        private BaseStateValueNode _activationState = null;
        #endregion Private Node Owned Properties

        #region Public Properties

        public virtual StringValueNode Name 
		{ 
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}


		public virtual AdTypeFormatTypeValueNode Format 
		{ 
			get
			{
				return _format;
			}
			protected set
			{
				_format = value;
			}
		}


		public virtual BooleanValueNode DisplayTextOnly 
		{ 
			get
			{
				return _displayTextOnly;
			}
			protected set
			{
				_displayTextOnly = value;
			}
		}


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

       #endregion Public Properties

       #region Constructor

        /// <summary>
        /// Every child is created and registered here, so Clone and IsDirty can read them without
        /// null checks.
        /// </summary>
        public AdTypeModelGenerated() : base()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
			Format = new AdTypeFormatTypeValueNode();
            AddChildNode(Format);
			DisplayTextOnly = new BooleanValueNode();
            AddChildNode(DisplayTextOnly);
			ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            Validator = new AdTypeModelValidator(); 
        }

        #endregion Constructor
        #region Node Status related to node structure
        public override bool IsDirty 
		{ 
		 	get 
			{ 
			 	return base.IsDirty 
                       || _name.IsDirty 
                       || _format.IsDirty 
                       || _displayTextOnly.IsDirty 
                       || _activationState.IsDirty 
                       ; 
            }
		}

        #endregion Node Status related to node structure
        #region Model clone

        /// <summary>
        /// The parameterless Clone keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override object Clone () 
        {
            return Clone(false);
        }

        /// <summary>
        /// Clones the node and optionally marks it as new.
        /// </summary>
        /// <param name="markAsNew"><c>true</c> if the clone should be marked as new, otherwise <c>false</c>.</param>
        public virtual AdTypeModel Clone(bool markAsNew) 
        {
            // A new AdTypeModel already has its own child nodes from this constructor, so only
            // their Value properties are assigned, not the nodes themselves.
            var newNode = new AdTypeModel();
            newNode.Name.Value = Name.Value;
			newNode.Format.Value = Format.Value;
			newNode.DisplayTextOnly.Value = DisplayTextOnly.Value;
			// The Id comes from the base entity model, so the copy first refers to the same entity
			// as the source.
			newNode.Id.Value = base.Id.Value;
			newNode.ActivationState.Value = ActivationState.Value;

           	// With markAsNew set, the copy is flagged new and the copied Id is replaced by
           	// GenerateRandomId, so it no longer matches the source entity.
           	if(markAsNew)
           	{
        		newNode.MarkNew();
        		newNode.Id = GenerateRandomId();
       		}
            return newNode;
        }

        #endregion Model clone
    }
}

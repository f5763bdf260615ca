/*
 * Defines the generated base for a notice tied to an acquisition: five typed value nodes, a dirty
 * check over them, and a clone that copies their values. The nodes hold a unique identifier, a
 * reference, an external procedure reference, a numeric notice id and a cancelled flag. The
 * constructor creates each node, registers it as a child of the model and then installs the
 * concrete validator, and both the dirty check and the clone rely on those nodes existing. The
 * other abstract classes here carry no logic and are made concrete by hand-written subclasses that
 * their generic arguments name.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views.Controls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.MVC.Models;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
	/// Model to hold all the information about a NoticeRelatedToAcquisitionModel
	/// </summary>
	[Serializable()]
    public abstract class NoticeRelatedToAcquisitionModelGenerated : MVCEntityModelBase
    {
	    #region Properties
       	
        /// <summary>
        /// Notice Unique Identifier from Acquisitions
        /// </summary>	
        public virtual StringValueNode NoticeUniqueIdentifier {
            // The setter is protected, so outside code changes the node's value and cannot swap
            // the node registered as a child in the constructor.
            get => _noticeUniqueIdentifier;
            protected set => _noticeUniqueIdentifier = value;
         }
		
		/// <summary>
        /// Notice reference information
        /// </summary>	
        public virtual StringValueNode NoticeReference {
            get => _noticeReference;
            protected set => _noticeReference = value;
         }
		
		/// <summary>
        /// External Reference of the procedure
        /// </summary>	
        public virtual StringValueNode NoticePPI {
            get => _noticePPI;
            protected set => _noticePPI = value;
         }
		
		/// <summary>
        /// Gets or sets the notice id
        /// </summary>	
        public virtual Int64ValueNode NoticeId {
            get => _noticeId;
            protected set => _noticeId = value;
         }
		
		/// <summary>
        /// The notice is cancelled. False is active, true was canceled
        /// </summary>	
        public virtual BooleanValueNode NoticeCanceled {
            get => _noticeCanceled;
            protected set => _noticeCanceled = value;
         }
		#endregion
		#region Fields

		/// <summary>
		/// These backing fields are read directly by IsDirty and stay null until the constructor
		/// assigns them.
		/// </summary>
		private StringValueNode _noticeUniqueIdentifier;
		private StringValueNode _noticeReference;
		private StringValueNode _noticePPI;
		private Int64ValueNode _noticeId;
		private BooleanValueNode _noticeCanceled;
		#endregion
		#region Property Changed Checkers

		/// <summary>
        /// test if the entity has been changed
        /// </summary>
		public override bool IsDirty {
		    // The check short-circuits: it is true as soon as the base model or any one of the
		    // five nodes, checked in this order, reports a change. It reads the fields rather than
		    // the virtual properties.
		    get => base.IsDirty || _noticeUniqueIdentifier.IsDirty || _noticeReference.IsDirty || _noticePPI.IsDirty || _noticeId.IsDirty || _noticeCanceled.IsDirty;

        }
		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>	
        public NoticeRelatedToAcquisitionModelGenerated() {
            // Each node is assigned before AddChildNode reads it back through the property.
            // Because the properties are virtual, an override in a derived class receives these
            // assignments.
            NoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(NoticeUniqueIdentifier);	
            NoticeReference = new StringValueNode();
            AddChildNode(NoticeReference);	
            NoticePPI = new StringValueNode();
            AddChildNode(NoticePPI);	
            NoticeId = new Int64ValueNode();
            AddChildNode(NoticeId);	
            NoticeCanceled = new BooleanValueNode();
            AddChildNode(NoticeCanceled);	
            // The validator is set last, after all child nodes exist. It is the hand-written
            // NoticeRelatedToAcquisitionModelValidator.
            Validator = new NoticeRelatedToAcquisitionModelValidator();
        }		

		/// <summary>
		/// Clone object 
		/// </summary>	
        public override object Clone()
        {
            // The object-typed clone is a plain copy that keeps the same Id, made by calling the
            // typed overload with markAsNew false.
            return Clone(false);
        }		

		/// <summary>
		/// Clone object 
		/// </summary>
		/// <param name="markAsNew">Mark object as new</param>  
        public virtual NoticeRelatedToAcquisitionModel Clone(bool markAsNew) {
            // The nested initializers set Value on the nodes that the new model's constructor
            // already created and registered. The clone therefore holds its own nodes with the
            // same values and does not share this model's nodes. Id is copied the same way.
            var clone = new NoticeRelatedToAcquisitionModel() {
                NoticeUniqueIdentifier = { Value = NoticeUniqueIdentifier.Value },
                NoticeReference = { Value = NoticeReference.Value },
                NoticePPI = { Value = NoticePPI.Value },
                NoticeId = { Value = NoticeId.Value },
                NoticeCanceled = { Value = NoticeCanceled.Value },
                Id = {Value = Id.Value}
            };
            // With markAsNew, the copy is marked new and given a freshly generated random Id, so
            // it does not carry this entity's Id.
            if (markAsNew) 
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }            
            return clone;
        }
    }


	/// <summary>
    /// Validator for NoticeRelatedToAcquisitionModel
    /// </summary>
	[Serializable()]
	public abstract class NoticeRelatedToAcquisitionModelValidatorGenerated : NodeValidator<NoticeRelatedToAcquisitionModel>
	{
		#region Validations

		/// <summary>
        /// Validation for NoticeRelatedToAcquisitionModel
        /// </summary>
        /// <param name="node">The node to be validated</param>
        protected override bool OnValidate(NoticeRelatedToAcquisitionModel node) {
            // Every node is reported valid, because no checks are applied for this model here.
            bool result = true;
            return result;
        }

		#endregion
	}

	/// <summary>
    /// NoticeRelatedToAcquisitionModel ValueNode
    /// </summary>
    [Serializable()]
    public abstract class NoticeRelatedToAcquisitionModelValueNodeGenerated : MVCEntityModelValueNodeBase<NoticeRelatedToAcquisitionModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NoticeRelatedToAcquisitionModelValueNodeGenerated(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public NoticeRelatedToAcquisitionModelValueNodeGenerated(NoticeRelatedToAcquisitionModel value): base(value){}
    }

    /// <summary>
    /// NoticeRelatedToAcquisitionModel Model Base Collection
    /// </summary>
    [Serializable()]
    public abstract class NoticeRelatedToAcquisitionModelCollectionGenerated : NodeBase<NoticeRelatedToAcquisitionModel>
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected NoticeRelatedToAcquisitionModelCollectionGenerated()
        {
        }

        #endregion
    }

    /// <summary>
    /// NoticeRelatedToAcquisitionModel Value Node collection
    /// </summary>
    [Serializable()]
    public abstract class NoticeRelatedToAcquisitionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NoticeRelatedToAcquisitionModelValueNode ,NoticeRelatedToAcquisitionModel>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected NoticeRelatedToAcquisitionModelValueNodeCollectionValueNodeGenerated(){}

        #endregion
    }

}

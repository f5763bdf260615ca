/*
 * Abstract base model for a clarification question type that holds eight value nodes as child
 * nodes and attaches a ClarificationQuestionTypeModelValidator. The constructor creates and
 * registers every node. IsDirty reports a change when the base or any node is dirty. Clone copies
 * each node's Value into a new ClarificationQuestionTypeModel and can mark the copy new with a
 * random id. The explicit ISupportDataItemModel members route to the same Clone methods.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.HR.Models;
using AlneDex.Mvc.Community.Tender.Models;
using AlneDex.Mvc.Community.EMarketCommon.Models;
using AlneDex.Mvc.Community.EProcurement.Models;
using AlneDex.Mvc.Community.DirectSales.Models;
using AlneDex.Mvc.Community.Auction.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Catalog.Models;
using AlneDex.Mvc.Community.ValueRating.Models;
using AlneDex.Mvc.Community.Offers.Models;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Batch;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Indexers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.SOA.WCF;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.AutocompleteSearch;
using Fenlalio.CommonLibrary.Exceptions;

using AlneDex.Services.Community.Contracts.BusinessData;
using AlneDex.Services.Community.Contracts.Buyer;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class ClarificationQuestionTypeModelGenerated : MVCEntityModelBase, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModel
	{
		/// <summary>
		/// Every attribute follows this pattern: a private field behind a virtual property with a
		/// protected setter, so only this class and subclasses can swap the node; the constructor
		/// fills each one, so none is null after construction.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
			public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
			{
				get { return _activationState;}
				protected set { _activationState = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
			{
				get { return _description;}
				protected set { _description = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalID;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalID
			{
				get { return _externalID;}
				protected set { _externalID = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _disabled;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Disabled
			{
				get { return _disabled;}
				protected set { _disabled = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mappingID;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MappingID
			{
				get { return _mappingID;}
				protected set { _mappingID = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
			{
				get { return _uniqueIdentifier;}
				protected set { _uniqueIdentifier = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _clarificationQuestionTypesId;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ClarificationQuestionTypesId
			{
				get { return _clarificationQuestionTypesId;}
				protected set { _clarificationQuestionTypesId = value;}
			}
			
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
			{
				get { return _defaultLanguage;}
				protected set { _defaultLanguage = value;}
			}
			
		/// <summary>
		/// Short-circuit OR over base.IsDirty and all eight nodes stops at the first dirty one; an
		/// attribute left out of this expression would never make the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return base.IsDirty ||
					  ((NodeBase)_activationState).IsDirty ||
					  ((NodeBase)_description).IsDirty ||
					  ((NodeBase)_externalID).IsDirty ||
					  ((NodeBase)_disabled).IsDirty ||
					  ((NodeBase)_mappingID).IsDirty ||
					  ((NodeBase)_uniqueIdentifier).IsDirty ||
					  ((NodeBase)_clarificationQuestionTypesId).IsDirty ||
					  ((NodeBase)_defaultLanguage).IsDirty;
			}
		}	
		
		/// <summary>
		/// Each node is created and passed to AddChildNode before the next one; the validator is
		/// assigned only after every node exists.
		/// </summary>
		public ClarificationQuestionTypeModelGenerated() : base()
		{
		 	ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
   			this.AddChildNode(ActivationState);
		
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
   			this.AddChildNode(Description);
		
			ExternalID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
   			this.AddChildNode(ExternalID);
		
			Disabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
   			this.AddChildNode(Disabled);
		
			MappingID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
   			this.AddChildNode(MappingID);
		
			UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
   			this.AddChildNode(UniqueIdentifier);
		
			ClarificationQuestionTypesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
   			this.AddChildNode(ClarificationQuestionTypesId);
		
			DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
   			this.AddChildNode(DefaultLanguage);
		
			this.Validator = new ClarificationQuestionTypeModelValidator();
		}
		
		/// <summary>
        /// Clone entity based on the current state.
        /// </summary>
        public override object Clone()
        {
            // Keeps this model's Id in the copy, because markAsNew is false.
            return Clone(false);
        }

        /// <summary>
        /// Clone entity based on the current state.
        /// </summary>
        /// <param name="markAsNew">Clone as new entity.</param>
        public virtual ClarificationQuestionTypeModel Clone(bool markAsNew)
        {
            // Only Id and the eight Value properties are copied, into nodes the new model's
            // constructor already created.
            ClarificationQuestionTypeModel result = new ClarificationQuestionTypeModel();
			
            result.Id.Value = this.Id.Value;
			result.ActivationState.Value = this.ActivationState.Value;
			result.Description.Value = this.Description.Value;
			result.ExternalID.Value = this.ExternalID.Value;
			result.Disabled.Value = this.Disabled.Value;
			result.MappingID.Value = this.MappingID.Value;
			result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			result.ClarificationQuestionTypesId.Value = this.ClarificationQuestionTypesId.Value;
			result.DefaultLanguage.Value = this.DefaultLanguage.Value;
			

            // MarkNew runs and the Id node itself is replaced by GenerateRandomId, so the copied
            // id is dropped: cloning a model with Id 42 gives a new-marked copy with a random id,
            // while false keeps 42.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }

        /// <summary>
        /// Clone returns object, so the copy built by Clone(false) is cast to the interface.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)this.Clone();
        }

        /// <summary>
        /// No cast is needed, because ClarificationQuestionTypeModel derives from this class.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
	}
}

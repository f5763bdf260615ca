/*
 * Abstract bases for the support data manager model, its validator, value node and collections,
 * which the concrete classes in SupportDataManagerModel.cs extend. Constructing a model attaches a
 * new validator. Cloning copies only the Id and can optionally mark the copy as new with a fresh
 * random Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MetaModelProvider;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Generated model. To make changes modify the SupportDataManagerModel.   
	/// </summary>  
	[Serializable]
	public abstract class SupportDataManagerModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// Returns the base dirty state unchanged.
		/// </summary>
		public override bool IsDirty
		
		{
			get {
				
				return base.IsDirty;
				
			}
		}

		public SupportDataManagerModelGenerated()
		{
			// Each model instance gets its own validator instance.
			Validator = new SupportDataManagerModelValidator();
		}

		public override object Clone()
		{
			// A plain clone keeps the original Id and is not marked new.
			return Clone(false);
		}
		
		public virtual SupportDataManagerModel Clone(bool markAsNew)
		{
		
			// No other fields are copied into the clone.
			SupportDataManagerModel clone = new SupportDataManagerModel() 
			{
			};
			
			// Assigns the Id's value into the clone's own Id object instead of sharing this
			// model's Id object.
			clone.Id.Value = this.Id.Value;
			
			
			// The copied Id is then replaced, so a clone marked new never keeps the source Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}
	}

	/// <summary>
	/// Generated validator. To make changes modify the SupportDataManagerModelValidator.
	/// </summary>
	[Serializable]
	public abstract class SupportDataManagerModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SupportDataManagerModel>
	{
		protected override bool OnValidate(SupportDataManagerModel node)
		{
			// No check ever sets this to false, so every node passes validation.
			bool retVal = true;
			
			
									
			return retVal;
		}	
	}

	[Serializable]
	public abstract class SupportDataManagerModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<SupportDataManagerModel>
	{		
		public SupportDataManagerModelValueNodeGenerated(): base()
		{
		}
		
		/// <summary>
		/// Hands the wrapped model to the base value node.
		/// </summary>
		public SupportDataManagerModelValueNodeGenerated(SupportDataManagerModel value): base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class SupportDataManagerModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModel>
	{	}

	[Serializable]
	public abstract class SupportDataManagerModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<SupportDataManagerModelValueNode,SupportDataManagerModel>
	{	}
	
}

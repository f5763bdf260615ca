/*
 * Holds the abstract base layer for QuanoTecModel, an entity model with one Address string node
 * plus the Id it inherits. It also holds an accept-all validator and value node and collection
 * bases with constructors only. The constructor builds and registers the Address node and installs
 * the validator. Clone copies the Address and Id values into a new QuanoTecModel and, when asked,
 * marks the copy new and gives it a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models.Generated
{
	/// <summary>
	///  Generated main Model class QuanoTecModel
	/// </summary>
	[Serializable]
	public abstract class QuanoTecModelGenerated : MVCEntityModelBase
	{
		#region Private fields
	
		private StringValueNode _address;

		#endregion

		
		#region Public Properties

		public virtual StringValueNode Address
		{
			get
			{
				return _address;
			}
			protected set
			{
				_address = value;
			}
		}
		#endregion Public Properties

		#region NodeBase<> Overrides
		
		/// <summary>
		/// IsDirty
		/// <summary>
		public override bool IsDirty
		{
			get		
			{	
				// Combines the base flag with Address. Dirty state of the inherited Id is left to
				// base.IsDirty.
				return
					base.IsDirty || _address.IsDirty;
			}
		}
		

		#endregion NodeBase<> overrides

        #region Constructors

        public QuanoTecModelGenerated()
        {
			Address = new StringValueNode();
			AddChildNode(Address);

            Validator = new QuanoTecModelValidator();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Delegates to Clone(false), so a plain Clone keeps the source Id.
        /// </summary>
        public override Object Clone()
        {        
            return Clone(false);
        }

        /// <summary>
		/// Cloneable overrides
		/// </summary>
		public virtual QuanoTecModel Clone(bool markAsNew)
		{				
			// The new model's constructor has already created the Address node written below. Only
			// the Address and Id values are copied.
			QuanoTecModel result = new QuanoTecModel();
						
			result.Address.Value = Address.Value;
			result.Id.Value = Id.Value;
			
			// With markAsNew the copied Id is discarded: the copy is marked new and Id is replaced
			// with GenerateRandomId(), so the copy and the source no longer share an Id.
			if(markAsNew)
			{
			    result.MarkNew();
			    result.Id = GenerateRandomId();
			}
			return result;
		}				
			
		#endregion

	}

	/// <summary>
	///  Generated Validator class QuanoTecModelValidator
	/// </summary>
	[Serializable]
	public abstract class QuanoTecModelValidatorGenerated : NodeValidator<QuanoTecModel>
	{
		#region Methods

		/// <summary>
		/// The flag starts true and is returned as is, so every QuanoTecModel validates at this
		/// layer.
		/// </summary>
		protected override bool OnValidate(QuanoTecModel node)
		{
			bool valid = true;



     		return valid;
		}

		#endregion Methods
	}

	/// <summary>
	///  Generated ValueNode class QuanoTecModelValueNode
	/// </summary>
	[Serializable]
	public abstract class QuanoTecModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuanoTecModel>
	{
		#region Constructors

		public QuanoTecModelValueNodeGenerated() : base() { }

		public QuanoTecModelValueNodeGenerated(QuanoTecModel value) : base(value) {}

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class QuanoTecModelCollection
	/// </summary>
	[Serializable]
	public abstract class QuanoTecModelCollectionGenerated : NodeBase<QuanoTecModel>
	{
		#region Constructors

		protected QuanoTecModelCollectionGenerated() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class QuanoTecModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public abstract class QuanoTecModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuanoTecModelValueNode, QuanoTecModel>
	{
		#region Constructors

		protected QuanoTecModelValueNodeCollectionValueNodeGenerated() : base() { }

		#endregion Constructors
	}

}

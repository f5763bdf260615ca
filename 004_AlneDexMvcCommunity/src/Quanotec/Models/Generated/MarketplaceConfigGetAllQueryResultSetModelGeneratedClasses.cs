/*
 * Holds the abstract base layer for the marketplace configuration get-all result set model: three
 * string nodes (Code, Name and BaseServiceURL), a validator that accepts every model, and value
 * node and collection bases with constructors only. The constructor creates the three nodes,
 * registers each one as a child and installs the concrete validator. IsDirty reports a change in
 * the base or in any of the three nodes. Same-named concrete subclasses in the Models namespace
 * close each class.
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
	///  Generated main Model class MarketplaceConfigGetAllQueryResultSetModel
	/// </summary>
	[Serializable]
	public abstract class MarketplaceConfigGetAllQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private fields
	
		/// <summary>
		/// Backing field for Code. It is assigned in the constructor and replaceable only through
		/// the protected setter.
		/// </summary>
		private StringValueNode _code;
	
		private StringValueNode _name;
	
		/// <summary>
		/// BaseServiceURL is held as a StringValueNode, so no URL format is enforced at this layer.
		/// </summary>
		private StringValueNode _baseServiceURL;

		#endregion

		
		#region Public Properties

		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			protected set
			{
				_code = value;
			}
		}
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
		public virtual StringValueNode BaseServiceURL
		{
			get
			{
				return _baseServiceURL;
			}
			protected set
			{
				_baseServiceURL = value;
			}
		}
		#endregion Public Properties

		#region NodeBase<> overrides
		
		/// <summary>
		/// IsDirty
		/// <summary>
		public override bool IsDirty
		{
			get		
			{	
				// Short-circuits in the order base, Code, Name, BaseServiceURL. A null node would
				// throw here, so any subclass that reassigns a node must keep it non-null.
				return
					base.IsDirty || _code.IsDirty || _name.IsDirty || _baseServiceURL.IsDirty;
			}
		}
		#endregion NodeBase<> overrides

        #region Constructors

        /// <summary>
        /// Every property gets its node before AddChildNode, so the children registered are the
        /// instances IsDirty reads.
        /// </summary>
        public MarketplaceConfigGetAllQueryResultSetModelGenerated()
        {
			Code = new StringValueNode();
			AddChildNode(Code);
			Name = new StringValueNode();
			AddChildNode(Name);
			BaseServiceURL = new StringValueNode();
			AddChildNode(BaseServiceURL);

            // Installed after the children. The concrete validator adds nothing to the check
            // below.
            Validator = new MarketplaceConfigGetAllQueryResultSetModelValidator();
        }

        #endregion Constructors
	}

	/// <summary>
	///  Generated Validator class MarketplaceConfigGetAllQueryResultSetModelValidator
	/// </summary>
	[Serializable]
	public abstract class MarketplaceConfigGetAllQueryResultSetModelValidatorGenerated : NodeValidator<MarketplaceConfigGetAllQueryResultSetModel>
	{
		#region Methods

		/// <summary>
		/// Returns true for any model; for example, an empty Code and an empty BaseServiceURL still
		/// pass.
		/// </summary>
		protected override bool OnValidate(MarketplaceConfigGetAllQueryResultSetModel node)
		{
			bool valid = true;



     		return valid;
		}

		#endregion Methods
	}

	/// <summary>
	///  Generated ValueNode class MarketplaceConfigGetAllQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public abstract class MarketplaceConfigGetAllQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MarketplaceConfigGetAllQueryResultSetModel>
	{
		#region Constructors

		public MarketplaceConfigGetAllQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Forwards the wrapped model to the base constructor unchanged.
		/// </summary>
		public MarketplaceConfigGetAllQueryResultSetModelValueNodeGenerated(MarketplaceConfigGetAllQueryResultSetModel value) : base(value) {}

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class MarketplaceConfigGetAllQueryResultSetModelCollection
	/// </summary>
	[Serializable]
	public abstract class MarketplaceConfigGetAllQueryResultSetModelCollectionGenerated : NodeBase<MarketplaceConfigGetAllQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// Protected, so only the concrete collection class can be constructed.
		/// </summary>
		protected MarketplaceConfigGetAllQueryResultSetModelCollectionGenerated() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public abstract class MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketplaceConfigGetAllQueryResultSetModelValueNode, MarketplaceConfigGetAllQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// Pairs the value node type with its model type for the base collection. The protected
		/// constructor leaves instantiation to the concrete subclass.
		/// </summary>
		protected MarketplaceConfigGetAllQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

		#endregion Constructors
	}

}

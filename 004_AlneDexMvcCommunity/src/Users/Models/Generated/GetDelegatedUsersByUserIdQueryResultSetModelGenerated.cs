/*
 * Represents one delegated-user row: a 64-bit id plus code, display name, default marketplace URL
 * and default marketplace configuration strings, each held as a value node under one model. The
 * constructor builds the five nodes, attaches them as children and installs the concrete
 * validator. IsDirty is true when the base or any of the five nodes has changed. The value-node,
 * collection and value-node-collection bases give the concrete row model the shapes needed to nest
 * it in other models or hold many rows.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated {


	[System.Serializable()]
	public abstract partial


	class GetDelegatedUsersByUserIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{	
		/// <summary>
		/// Id is the only numeric node. The other four fields hold strings, and all five must stay
		/// non-null for IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultMarketplaceURL;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultMarketplaceConfiguration;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { 
			get { return _id;}
			protected set{
				_id = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { 
			get { return _code;}
			protected set{
				_code = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName { 
			get { return _displayName;}
			protected set{
				_displayName = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultMarketplaceURL { 
			get { return _defaultMarketplaceURL;}
			protected set{
				_defaultMarketplaceURL = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultMarketplaceConfiguration { 
			get { return _defaultMarketplaceConfiguration;}
			protected set{
				_defaultMarketplaceConfiguration = value;
			}
		}



		public override bool IsDirty{ 
			// Checks the base first and then the nodes in declaration order, stopping at the first
			// true. For example, a change only in DefaultMarketplaceConfiguration is found after
			// the other five checks return false.
			get{ return base.IsDirty || _id.IsDirty || _code.IsDirty || _displayName.IsDirty || _defaultMarketplaceURL.IsDirty || _defaultMarketplaceConfiguration.IsDirty ;}
		}



		public GetDelegatedUsersByUserIdQueryResultSetModelGenerated()
		{
			// Every property is set before its AddChildNode call, so each child that is added
			// matches what its getter and IsDirty later read.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode( Id );
			Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Code );
			DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( DisplayName );
			DefaultMarketplaceURL = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( DefaultMarketplaceURL );
			DefaultMarketplaceConfiguration = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( DefaultMarketplaceConfiguration );
			
			// Installed after the children, so the validator is in place once construction
			// finishes.
			this.Validator=new GetDelegatedUsersByUserIdQueryResultSetModelValidator();
		}
	}
	
	[System.Serializable()]
   	public abstract partial class GetDelegatedUsersByUserIdQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetDelegatedUsersByUserIdQueryResultSetModel>
	{
		/// <summary>
		/// No rule is applied: valid stays true, and any row is accepted.
		/// </summary>
		protected override bool OnValidate(GetDelegatedUsersByUserIdQueryResultSetModel node){
			bool valid = true;

			

			return valid;
		}
	}
	
	/// <summary>
	/// Holds one concrete delegated-user model as a value, either empty or built from a given model
	/// passed to the base.
	/// </summary>
	[System.Serializable()]
	public abstract class GetDelegatedUsersByUserIdQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetDelegatedUsersByUserIdQueryResultSetModel>
	{
		public GetDelegatedUsersByUserIdQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		public GetDelegatedUsersByUserIdQueryResultSetModelValueNodeGenerated(GetDelegatedUsersByUserIdQueryResultSetModel value) : base(value)
		{
		}
	}
	
	/// <summary>
	/// Typed on the concrete model, so only delegated-user rows can be stored.
	/// </summary>
	[System.Serializable()]
	public abstract class GetDelegatedUsersByUserIdQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDelegatedUsersByUserIdQueryResultSetModel>
	{
	}
    

	/// <summary>
	/// A collection of value nodes, each wrapping one delegated-user row.
	/// </summary>
	[System.Serializable()]
   	public abstract class GetDelegatedUsersByUserIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetDelegatedUsersByUserIdQueryResultSetModelValueNode, GetDelegatedUsersByUserIdQueryResultSetModel>
	{
		
	}
}

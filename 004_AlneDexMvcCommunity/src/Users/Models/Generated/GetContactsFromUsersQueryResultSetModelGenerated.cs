/*
 * Represents one contact row returned by a contacts query, with code, name, email and mobile held
 * as four string value nodes under one model. The constructor creates each node, assigns it
 * through its property, registers it with AddChildNode and then sets the concrete validator.
 * IsDirty is true when the base or any of the four nodes reports a change. The remaining abstract
 * classes let the concrete contact model be held as a single value node, gathered into a node
 * collection, or listed as value nodes.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated {


	[System.Serializable()]
	public abstract partial


	class GetContactsFromUsersQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{	
		/// <summary>
		/// Each of the four fields is created once in the constructor, and IsDirty dereferences all
		/// of them. Replacing one with null through a protected setter would make IsDirty throw.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _email;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mobile;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { 
			get { return _code;}
			protected set{
				_code = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { 
			get { return _name;}
			protected set{
				_name = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Email { 
			get { return _email;}
			protected set{
				_email = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Mobile { 
			get { return _mobile;}
			protected set{
				_mobile = value;
			}
		}



		public override bool IsDirty{ 
			// Evaluated left to right with short-circuit: a dirty Code returns true without
			// reading Name, Email or Mobile, and all five flags are read only when everything is
			// clean.
			get{ return base.IsDirty || _code.IsDirty || _name.IsDirty || _email.IsDirty || _mobile.IsDirty ;}
		}



		public GetContactsFromUsersQueryResultSetModelGenerated()
		{
			// Each node is created and added in declaration order, so the model holds exactly
			// these four children, each registered once.
			Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Code );
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Name );
			Email = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Email );
			Mobile = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( Mobile );
			
			// Set last, after all four children are attached.
			this.Validator=new GetContactsFromUsersQueryResultSetModelValidator();
		}
	}
	
	[System.Serializable()]
   	public abstract partial class GetContactsFromUsersQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContactsFromUsersQueryResultSetModel>
	{
		/// <summary>
		/// There are no field checks; the method returns true for every contact row.
		/// </summary>
		protected override bool OnValidate(GetContactsFromUsersQueryResultSetModel node){
			bool valid = true;

			

			return valid;
		}
	}
	
	/// <summary>
	/// Wraps a concrete contact model so it can sit inside another model as one value. The two
	/// constructors pass either nothing or a model straight to the base.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsFromUsersQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContactsFromUsersQueryResultSetModel>
	{
		public GetContactsFromUsersQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		public GetContactsFromUsersQueryResultSetModelValueNodeGenerated(GetContactsFromUsersQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public abstract class GetContactsFromUsersQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryResultSetModel>
	{
	}
    

	[System.Serializable()]
   	public abstract class GetContactsFromUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContactsFromUsersQueryResultSetModelValueNode, GetContactsFromUsersQueryResultSetModel>
	{
		
	}
}

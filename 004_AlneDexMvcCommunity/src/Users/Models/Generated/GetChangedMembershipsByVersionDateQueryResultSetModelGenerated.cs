/*
 * Represents one row of a changed-memberships query result as a tree of value nodes: a membership
 * state plus user code and company code strings. The abstract base's constructor creates each
 * node, attaches it as a child and installs the concrete validator, so a subclass starts with a
 * fully built tree. IsDirty combines the base flag with the flag of each of the three nodes. The
 * other abstract classes wrap the concrete row model as a single value node, a node collection and
 * a collection of value nodes.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated {


	[System.Serializable()]
	public abstract partial


	class GetChangedMembershipsByVersionDateQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{	
		/// <summary>
		/// The three node fields are set by the constructor and read by IsDirty without null
		/// checks, so they must stay non-null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _state;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;



		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode State { 
			get { return _state;}
			protected set{
				_state = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode { 
			get { return _userCode;}
			protected set{
				_userCode = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode { 
			get { return _companyCode;}
			protected set{
				_companyCode = value;
			}
		}



		public override bool IsDirty{ 
			// Stops at the first dirty source, in the order base, State, UserCode, CompanyCode;
			// for example, a clean base with a dirty UserCode returns true without reading
			// CompanyCode.
			get{ return base.IsDirty || _state.IsDirty || _userCode.IsDirty || _companyCode.IsDirty ;}
		}



		public GetChangedMembershipsByVersionDateQueryResultSetModelGenerated()
		{
			// Each node is assigned through its virtual property before it is added. A subclass
			// override of the setter therefore runs here, before the subclass's own constructor
			// body.
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
			this.AddChildNode( State );
			UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( UserCode );
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode( CompanyCode );
			
			// The validator is the concrete class from the non-generated file and is typed on the
			// concrete row model, not on this abstract base.
			this.Validator=new GetChangedMembershipsByVersionDateQueryResultSetModelValidator();
		}
	}
	
	[System.Serializable()]
   	public abstract partial class GetChangedMembershipsByVersionDateQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetChangedMembershipsByVersionDateQueryResultSetModel>
	{
		/// <summary>
		/// valid starts true and nothing changes it, so any node passes, including null, because
		/// node is never read.
		/// </summary>
		protected override bool OnValidate(GetChangedMembershipsByVersionDateQueryResultSetModel node){
			bool valid = true;

			

			return valid;
		}
	}
	
	[System.Serializable()]
	public abstract class GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetChangedMembershipsByVersionDateQueryResultSetModel>
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		public GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeGenerated(GetChangedMembershipsByVersionDateQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public abstract class GetChangedMembershipsByVersionDateQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetChangedMembershipsByVersionDateQueryResultSetModel>
	{
	}
    

	[System.Serializable()]
   	public abstract class GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode, GetChangedMembershipsByVersionDateQueryResultSetModel>
	{
		
	}
}

/*
 * Holds the parameters of a contacts lookup: a collection of user code strings kept as the only
 * child node the generated class adds to the model tree. The constructor builds the collection,
 * attaches it and installs the concrete validator. IsDirty reports a change in either the base or
 * the collection. The other abstract classes wrap the concrete parameters model as a value node, a
 * node collection and a collection of value nodes.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated {


	[System.Serializable()]
	public abstract partial


	class GetContactsFromUsersQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{	
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _userCodes;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection UserCodes { 
			get { return _userCodes;}
			protected set{
				_userCodes = value;
			}
		}



		public override bool IsDirty{ 
			// True if either the base or the user code collection is dirty. _userCodes is
			// dereferenced without a check, so it must be non-null.
			get{ return base.IsDirty || _userCodes.IsDirty ;}
		}



		public GetContactsFromUsersQueryParametersModelGenerated()
		{
			// The collection is assigned before AddChildNode, so the child that is added is the
			// same instance that UserCodes returns and IsDirty reads.
			UserCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode( UserCodes );
			
			this.Validator=new GetContactsFromUsersQueryParametersModelValidator();
		}
	}
	
	[System.Serializable()]
   	public abstract partial class GetContactsFromUsersQueryParametersModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContactsFromUsersQueryParametersModel>
	{
		protected override bool OnValidate(GetContactsFromUsersQueryParametersModel node){
			// valid is never set to false, so validating these parameters always succeeds.
			bool valid = true;

			

			return valid;
		}
	}
	
	[System.Serializable()]
	public abstract class GetContactsFromUsersQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContactsFromUsersQueryParametersModel>
	{
		public GetContactsFromUsersQueryParametersModelValueNodeGenerated() : base()
		{
		}
		
		public GetContactsFromUsersQueryParametersModelValueNodeGenerated(GetContactsFromUsersQueryParametersModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public abstract class GetContactsFromUsersQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryParametersModel>
	{
	}
    

	[System.Serializable()]
   	public abstract class GetContactsFromUsersQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContactsFromUsersQueryParametersModelValueNode, GetContactsFromUsersQueryParametersModel>
	{
		
	}
}

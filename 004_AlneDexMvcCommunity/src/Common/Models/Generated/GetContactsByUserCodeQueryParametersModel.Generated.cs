/*
 * Generated bases for the parameters of a lookup of contacts by user code: a model holding a
 * single string node, plus its validator, value node and collection node. The constructor creates
 * that node, adds it as the model's only child and then installs the validator, whose check passes
 * any node. IsDirty combines the base flag with that node's flag.
 */
#region Imports
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models; 

#endregion

namespace AlneDex.Mvc.Community.Common.Models.Generated {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactsByUserCodeQueryParametersModel

	#region Model
	[Serializable]
	public abstract class GetContactsByUserCodeQueryParametersModelGenerated : MVCModelBase {
	
		#region Private members
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
		#endregion Private members
		
		#region Public properties 
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode {
			get {return _userCode; } 
			protected set {  _userCode = value; }
		}
		#endregion Public properties
		
		#region Dirty

		/// <summary>
		/// True when either the base flag or UserCode is dirty. The base flag is checked first, so
		/// the UserCode node is read only when the base reports no change.
		/// </summary>
		public override bool IsDirty { get	{ return 
		 base.IsDirty || _userCode.IsDirty ; }}
	
		#endregion Dirty
	
		#region Constructor
		public GetContactsByUserCodeQueryParametersModelGenerated() : base() {
			// The node is set through the virtual property and attached as a child before the
			// validator is assigned; a node set later through the protected setter is not
			// attached.
			UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UserCode);

			Validator = new GetContactsByUserCodeQueryParametersModelValidator();
		}
		#endregion Constructor
		
		#region CopyFrom
		
		#endregion CopyFrom
		
	}
	
	#endregion Model
	
	#region Validator
	/// <summary>
	/// This class validates the model and returns information what is wrong.
	/// </summary>
	[Serializable]
	public abstract class GetContactsByUserCodeQueryParametersModelValidatorGenerated : NodeValidator<GetContactsByUserCodeQueryParametersModel> {
	
		/// <summary>
		/// Accepts every node, since result stays true, so an empty or null UserCode is not
		/// rejected here.
		/// </summary>
		protected override bool OnValidate(GetContactsByUserCodeQueryParametersModel node) {
			bool result = true;
			return result;
		}
	
	}
	#endregion Validator
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactsByUserCodeQueryParametersModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetContactsByUserCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContactsByUserCodeQueryParametersModel> {

		public GetContactsByUserCodeQueryParametersModelValueNodeGenerated() : base() {
		}
		
		/// <summary>
		/// Passes the given model unchanged to the base value node.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModelValueNodeGenerated(GetContactsByUserCodeQueryParametersModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	
	#region Collection
	/// <summary>
	/// Empty collection node typed to this model.
	/// </summary>
	[Serializable]
	public abstract class GetContactsByUserCodeQueryParametersModelCollectionGenerated : NodeBase<GetContactsByUserCodeQueryParametersModel> {
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactsByUserCodeQueryParametersModel
	
}

/*
 * Generated bases for a contact record returned by a lookup by company id, with the same twelve
 * fields as the company-code result: one Int64 node and eleven string nodes. The model constructor
 * creates each node, attaches it as a child and then sets the validator, whose check passes any
 * node. IsDirty combines the base flag with every node's flag. A value node, a collection and a
 * collection value node let the model be held in a tree, and the concrete classes in the Models
 * namespace derive from each of them.
 */
#region Imports
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models; 

#endregion

namespace AlneDex.Mvc.Community.Common.Models.Generated {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel

	#region Model
	/// <summary>
	/// Abstract model base holding the nodes and dirty tracking; the concrete subclass adds only a
	/// forwarding constructor.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyIdQueryResultSetModelGenerated : MVCModelBase {
	
		#region Private members
		/// <summary>
		/// The fields are filled once by the constructor. IsDirty reads them directly rather than
		/// through the virtual properties, so overriding a getter does not affect dirty tracking.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phoneNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _faxNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _streetAddress;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _zipCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _state;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _city;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _province;
		#endregion Private members
		
		#region Public properties 
		/// <summary>
		/// The protected setter lets a subclass replace the node, but a replacement is not
		/// registered as a child, because AddChildNode is called only in the constructor.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id {
			get {return _id; } 
			protected set {  _id = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalName {
			get {return _legalName; } 
			protected set {  _legalName = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhoneNumber {
			get {return _phoneNumber; } 
			protected set {  _phoneNumber = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FaxNumber {
			get {return _faxNumber; } 
			protected set {  _faxNumber = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailAddress {
			get {return _emailAddress; } 
			protected set {  _emailAddress = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StreetAddress {
			get {return _streetAddress; } 
			protected set {  _streetAddress = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ZipCode {
			get {return _zipCode; } 
			protected set {  _zipCode = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State {
			get {return _state; } 
			protected set {  _state = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode City {
			get {return _city; } 
			protected set {  _city = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode {
			get {return _countryCode; } 
			protected set {  _countryCode = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationCode {
			get {return _selectedLocationCode; } 
			protected set {  _selectedLocationCode = value; }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Province {
			get {return _province; } 
			protected set {  _province = value; }
		}
		#endregion Public properties
		
		#region Dirty

		/// <summary>
		/// Evaluates left to right and stops at the first true term: base flag, then Id through
		/// Province. If only EmailAddress changed, the base and the four nodes before it are false
		/// and EmailAddress.IsDirty returns true. A null field would throw once reached, which the
		/// constructor prevents unless a subclass later assigns null.
		/// </summary>
		public override bool IsDirty { get	{ return 
		 base.IsDirty || _id.IsDirty  || _legalName.IsDirty  || _phoneNumber.IsDirty  || _faxNumber.IsDirty  || _emailAddress.IsDirty  || _streetAddress.IsDirty  || _zipCode.IsDirty  || _state.IsDirty  || _city.IsDirty  || _countryCode.IsDirty  || _selectedLocationCode.IsDirty  || _province.IsDirty ; }}
	
		#endregion Dirty
	
		#region Constructor
		/// <summary>
		/// Creates every node and adds it as a child before anything else, then sets the Validator
		/// last, so the model is fully built when validation is first possible.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModelGenerated() : base() {
			// Assignment goes through the virtual property, so an overriding setter in a subclass
			// runs during this base constructor.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(Id);

			LegalName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(LegalName);

			PhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(PhoneNumber);

			FaxNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(FaxNumber);

			EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(EmailAddress);

			StreetAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(StreetAddress);

			ZipCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ZipCode);

			State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(State);

			City = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(City);

			CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CountryCode);

			SelectedLocationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(SelectedLocationCode);

			Province = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Province);

			// Uses the concrete validator declared beside the concrete model; it adds no checks,
			// so any node passes.
			Validator = new GetContactModelByCompanyIdQueryResultSetModelValidator();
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
	public abstract class GetContactModelByCompanyIdQueryResultSetModelValidatorGenerated : NodeValidator<GetContactModelByCompanyIdQueryResultSetModel> {
	
		/// <summary>
		/// Always yields true; the node argument, which may be null, is not inspected.
		/// </summary>
		protected override bool OnValidate(GetContactModelByCompanyIdQueryResultSetModel node) {
			bool result = true;
			return result;
		}
	
	}
	#endregion Validator
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContactModelByCompanyIdQueryResultSetModel> {

		/// <summary>
		/// Parameterless form; any initial state comes from the base value node.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModelValueNodeGenerated() : base() {
		}
		
		/// <summary>
		/// Passes the given model through unchanged to the base value node.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModelValueNodeGenerated(GetContactModelByCompanyIdQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	
	#region Collection
	/// <summary>
	/// Empty collection node over this model type; NodeBase supplies all behaviour.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyIdQueryResultSetModelCollectionGenerated : NodeBase<GetContactModelByCompanyIdQueryResultSetModel> {
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContactModelByCompanyIdQueryResultSetModelValueNode, GetContactModelByCompanyIdQueryResultSetModel> {
	}
	#endregion ValueNode
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel
	
}

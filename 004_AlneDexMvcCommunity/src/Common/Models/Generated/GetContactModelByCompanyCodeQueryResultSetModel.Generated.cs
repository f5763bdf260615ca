/*
 * Generated bases for a contact record returned by a lookup by company code, with one Int64 node
 * and eleven string nodes holding the record's fields. The model constructor creates each node,
 * attaches it as a child of the model and then installs the concrete validator, whose check passes
 * any node. IsDirty reports a change when the base flag or any of the twelve nodes is dirty. A
 * value node, a collection and a collection value node let the model sit inside a tree, and the
 * concrete classes in the Models namespace derive from each base.
 */
#region Imports
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models; 

#endregion

namespace AlneDex.Mvc.Community.Common.Models.Generated {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel

	#region Model
	/// <summary>
	/// Abstract model base: field creation, child registration and dirty tracking live here, while
	/// the concrete subclass only forwards its constructor.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyCodeQueryResultSetModelGenerated : MVCModelBase {
	
		#region Private members
		/// <summary>
		/// Each field holds a node created once in the constructor. IsDirty reads these fields
		/// directly, not the virtual properties, so a subclass that overrides a getter does not
		/// change what IsDirty sees.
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
		/// Setters are protected, so only this class and its subclasses can swap a node. A node
		/// assigned after construction is not passed to AddChildNode, because only the constructor
		/// makes that call.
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
		/// Short-circuits on the first dirty source: the base flag is read first, then the twelve
		/// nodes in declaration order. If only City was edited, every earlier term is false and
		/// City.IsDirty makes the result true. Every field must be non-null here, which the
		/// constructor ensures; a null set through a protected setter would throw once evaluation
		/// reaches that field.
		/// </summary>
		public override bool IsDirty { get	{ return 
		 base.IsDirty || _id.IsDirty  || _legalName.IsDirty  || _phoneNumber.IsDirty  || _faxNumber.IsDirty  || _emailAddress.IsDirty  || _streetAddress.IsDirty  || _zipCode.IsDirty  || _state.IsDirty  || _city.IsDirty  || _countryCode.IsDirty  || _selectedLocationCode.IsDirty  || _province.IsDirty ; }}
	
		#endregion Dirty
	
		#region Constructor
		/// <summary>
		/// Each node is created and immediately added as a child, so the model's children match the
		/// twelve properties. The Validator is assigned only after all nodes exist.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModelGenerated() : base() {
			// Assigns through the virtual property, so a subclass override of the setter runs
			// here, before the subclass constructor body has run.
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

			// Installs the concrete validator declared beside the concrete model; its inherited
			// OnValidate passes any node.
			Validator = new GetContactModelByCompanyCodeQueryResultSetModelValidator();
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
	public abstract class GetContactModelByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetContactModelByCompanyCodeQueryResultSetModel> {
	
		/// <summary>
		/// Returns true for any node, including null, since the parameter is never read.
		/// </summary>
		protected override bool OnValidate(GetContactModelByCompanyCodeQueryResultSetModel node) {
			bool result = true;
			return result;
		}
	
	}
	#endregion Validator
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContactModelByCompanyCodeQueryResultSetModel> {

		/// <summary>
		/// The parameterless form leaves the initial state entirely to the base value node.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModelValueNodeGenerated() : base() {
		}
		
		/// <summary>
		/// Hands the given model unchanged to the base value node constructor.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModelValueNodeGenerated(GetContactModelByCompanyCodeQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	
	#region Collection
	/// <summary>
	/// Collection node typed to this model with no members of its own; its behaviour comes from
	/// NodeBase.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetContactModelByCompanyCodeQueryResultSetModel> {
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContactModelByCompanyCodeQueryResultSetModelValueNode, GetContactModelByCompanyCodeQueryResultSetModel> {
	}
	#endregion ValueNode
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel
	
}

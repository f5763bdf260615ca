/*
 * Builds the edit model for a public operation as a tree: the constructor names the model's own
 * node, creates eight value nodes, registers each as a child and attaches a validator. IsDirty
 * reports a change when the base or any of those child nodes is dirty. The init action and the
 * perspective are kept nullable, and their getters give defaults when nothing was set.
 * FillRequiredModelAttributes marks five text fields of the operation being saved as required, but
 * only once that operation node holds a value. The other abstract classes give the validator, the
 * single-value node and the collection types their generated bases.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Operations.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	/// <summary>
	/// Contains generated code for PublicOperationEditModel. 
	/// The methods in this class add additional attributes to properties by the type they come by default and their requirement for validation.
	/// Additional attributes are defined in MetaModel.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationEditModelGenerated :MVCInstanceModelBase
	{
		#region Key Members
		#endregion
		
		#region Attribute Members
		/// <summary>
		/// Null means no init action has been chosen; the InitAction getter turns null into Create.
		/// </summary>
		private PublicOperationEditInitActionEnum? _initAction;

		private List<string> availableScreenCodes;
		#endregion

		#region NodeMembers
		/// <summary>
		/// Each node field is assigned in the constructor, and IsDirty reads every one of them
		/// without a null check, so all must stay non-null once construction is done.
		/// </summary>
		PublicOperationModelValueNode _publicOperationToSave;
		StringValueNode _administrativeModeSelectedCompanyCode;
		StringValueNode _currentCompanyCode;
		LocationModelValueNode _pOMainLocation;
		LocationModelValueNodeCollectionValueNode _foundLocations;
		CompanyModelValueNode _company;
		CompanyModelValueNodeCollectionValueNode _companies;
		StringValueNode _dossierLocationDetailModelKey;
		#endregion

		/// <summary>
		/// Init action of operation edit screen. Defaults to Create.
		/// </summary>
		public PublicOperationEditInitActionEnum InitAction
		{
			// The getter also writes the default back into the field, so after the first read
			// _initAction is no longer null even if the setter was never called.
			get
			{
				if (_initAction == null)
				{
					_initAction = PublicOperationEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Unlike _initAction, this field is never filled in by its getter, so a null perspective
		/// stays null and keeps meaning "not set".
		/// </summary>
		private PublicOperationEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Current perspective of the model. Defaults to Default.
		/// </summary>
		public PublicOperationEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// For example, a model built with initPerspective null reports Default here until
				// the setter stores a value.
				if (_enumCurrentPerspective == null)
				{
					return PublicOperationEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
        public virtual PublicOperationModelValueNode PublicOperationToSave
        {
			get { return _publicOperationToSave; }
			protected set { _publicOperationToSave = value; }
        }

        public virtual StringValueNode AdministrativeModeSelectedCompanyCode
        {
			get { return _administrativeModeSelectedCompanyCode; }
			protected set { _administrativeModeSelectedCompanyCode = value; }
        }

        public virtual StringValueNode CurrentCompanyCode
        {
			get { return _currentCompanyCode; }
			protected set { _currentCompanyCode = value; }
        }

        public virtual LocationModelValueNode POMainLocation
        {
			get { return _pOMainLocation; }
			protected set { _pOMainLocation = value; }
        }

        public virtual LocationModelValueNodeCollectionValueNode FoundLocations
        {
			get { return _foundLocations; }
			protected set { _foundLocations = value; }
        }

        public virtual CompanyModelValueNode Company
        {
			get { return _company; }
			protected set { _company = value; }
        }

        public virtual CompanyModelValueNodeCollectionValueNode Companies
        {
			get { return _companies; }
			protected set { _companies = value; }
        }

        public virtual StringValueNode DossierLocationDetailModelKey
        {
			get { return _dossierLocationDetailModelKey; }
			protected set { _dossierLocationDetailModelKey = value; }
        }


        /// <summary>
        /// The leading false only starts the chain of ORs; evaluation stops at the first dirty
        /// part, so later nodes are not read once one reports true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
				return (
					false
					|| base.IsDirty 
					|| _publicOperationToSave.IsDirty
					|| _administrativeModeSelectedCompanyCode.IsDirty
					|| _currentCompanyCode.IsDirty
					|| _pOMainLocation.IsDirty
					|| _foundLocations.IsDirty
					|| _company.IsDirty
					|| _companies.IsDirty
					|| _dossierLocationDetailModelKey.IsDirty
				);
            }
        }

        /// <summary>
        /// Either argument may be null: InitAction then reads as Create and CurrentPerspective as
        /// Default.
        /// </summary>
        public PublicOperationEditModelGenerated(PublicOperationEditInitActionEnum? initAction, PublicOperationEditPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
		 
			// The model's own node identifier is named with the logical model name and owned by
			// this instance, and it is assigned before any child node is added.
			NodeIdentifier nodeIdOfCC0520E0C10A4CC69120CECBC71F064F = new NodeIdentifier();
			nodeIdOfCC0520E0C10A4CC69120CECBC71F064F.Name = "PublicOperationEditModel"; // Logical name of the model
			nodeIdOfCC0520E0C10A4CC69120CECBC71F064F.Owner = this;
			this.NodeId = nodeIdOfCC0520E0C10A4CC69120CECBC71F064F;

            // Each node is first stored through its protected setter and then registered with
            // AddChildNode, so the property and the tree refer to the same instance.
            PublicOperationToSave = new PublicOperationModelValueNode();
			this.AddChildNode(PublicOperationToSave);

            AdministrativeModeSelectedCompanyCode = new StringValueNode();
			this.AddChildNode(AdministrativeModeSelectedCompanyCode);

            CurrentCompanyCode = new StringValueNode();
			this.AddChildNode(CurrentCompanyCode);

            POMainLocation = new LocationModelValueNode();
			this.AddChildNode(POMainLocation);

            FoundLocations = new LocationModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundLocations);

            Company = new CompanyModelValueNode();
			this.AddChildNode(Company);

            Companies = new CompanyModelValueNodeCollectionValueNode();
			this.AddChildNode(Companies);

            DossierLocationDetailModelKey = new StringValueNode();
			this.AddChildNode(DossierLocationDetailModelKey);


            // The validator is attached only after every child node exists; its generated
            // OnValidate accepts every model.
            this.Validator = new PublicOperationEditModelValidator();
        }

		/// <summary>
        /// This methods fills all required attributes for properties of type string, int or guid. 
        /// Using this approach server-side validation does not recognize this as required attribute, because it is added on demand.
        /// </summary>
		public override void FillRequiredModelAttributes()
        {
			// The same HasValue guard is repeated before each field; without a value in
			// PublicOperationToSave the method marks nothing at all.
			if(PublicOperationToSave.HasValue)
            {
				// The required flag is a delegate that always yields true, so the field counts as
				// required whenever the wrapper is read.
				PublicOperationToSave.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

			if(PublicOperationToSave.HasValue)
            {
				PublicOperationToSave.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

			if(PublicOperationToSave.HasValue)
            {
				PublicOperationToSave.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

			if(PublicOperationToSave.HasValue)
            {
				PublicOperationToSave.Value.OwnerCompanyName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

			if(PublicOperationToSave.HasValue)
            {
				PublicOperationToSave.Value.LocationDescription.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
		}
	}

	/// <summary>
	/// Contains generated code for PublicOperationEditModelValidator.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationEditModelValidatorGenerated : NodeValidator<PublicOperationEditModel>
	{

		/// <summary>
		/// No checks run here and result stays true, so at this generated level every
		/// PublicOperationEditModel passes validation.
		/// </summary>
		protected override bool OnValidate(PublicOperationEditModel node)
		{
			bool result = true;
		
			return result;
		}
	}

	/// <summary>
	/// Contains generated code for PublicOperationEditModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationEditModelValueNodeGenerated : MVCModelValueNodeBase<PublicOperationEditModel>
	{
		/// <summary>
		/// Creates a value node with no model given to the base.
		/// </summary>
		public PublicOperationEditModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the given model straight to the base constructor as the node's value.
		/// </summary>
		public PublicOperationEditModelValueNodeGenerated(PublicOperationEditModel value) : base(value)  
		{
		}
	}

	/// <summary>
	/// Contains generated code for PublicOperationEditModelCollection. 
	/// </summary>
	[Serializable]
	public abstract class PublicOperationEditModelCollectionGenerated : NodeBase<PublicOperationEditModel>
	{
	}

	/// <summary>
	/// Contains generated code for PublicOperationEditModelValueNodeCollectionValueNode. 
	/// </summary>
	[Serializable]
	public abstract class PublicOperationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicOperationEditModelValueNode, PublicOperationEditModel>
	{
	}
}

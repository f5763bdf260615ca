/*
 * Builds the tree-model view model for the company create screen without a responsible person,
 * along with its value node, collection and validator wrappers. The constructor stores the
 * optional init action and perspective, names the node, creates the five child value nodes and
 * passes each to AddChildNode, then attaches a validator. InitAction and CurrentPerspective fall
 * back to Create and Default when no value was given. IsDirty combines the dirty flags of the base
 * and every child. FillRequiredModelAttributes attaches required-field rules to the company and
 * contact fields that exist when it is called.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Company;
using AlneDex.Mvc.Community.Company.Generated;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Generated model for the Company Create Without Responsible view.
	/// </summary>
	[System.Serializable]
    public abstract partial class CompanyCreateWithoutResponsibleModelGenerated : MVCInstanceModelBase
    {
        #region Constructor
        
        /// <summary>
		/// Constructs a new instance of the <see cref="CompanyCreateWithoutResponsibleModelGenerated"/> type.
		/// </summary>
		public CompanyCreateWithoutResponsibleModelGenerated(CompanyCreateWithoutResponsibleInitActionEnum? initAction, CompanyCreateWithoutResponsiblePerspectiveEnum? initPerspective)
		{
            // Both values stay nullable here, so a missing action or perspective is resolved later
            // in the property getters.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            ((INode)this).NodeId = new NodeIdentifier
			{
				Name = "CompanyCreateWithoutResponsibleModel",
				Owner = this,
			};

		    // All five backing fields must be set before use, because IsDirty reads each one
		    // directly and would throw on a null child. FoundLocations is assigned through its
		    // virtual setter, so a derived override of that setter takes part here too.
		    Company = new CompanyModelValueNode();
			this.AddChildNode(Company);
			CompanyTypes = new CompanyTypeModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyTypes);
			SelectedLocationName = new StringValueNode();
			this.AddChildNode(SelectedLocationName);
			FoundLocations = new LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundLocations);
			TypeOfDocumentsList = new TypeOfDocumentItemModelValueNodeCollectionValueNode();
			this.AddChildNode(TypeOfDocumentsList);
						
			// The validator is created last, once every child node it may inspect already exists.
			Validator = new CompanyCreateWithoutResponsibleModelValidator();
		}

        #endregion

		private CompanyCreateWithoutResponsibleInitActionEnum? _initAction;
		/// <summary>
		/// The first read with no stored action writes Create back into the field, so every later
		/// read sees the same stored value.
		/// </summary>
		public CompanyCreateWithoutResponsibleInitActionEnum InitAction
		{
			get
			{
				//Init when the ViewModel is not loaded (only on Default action - Create)
				if (!_initAction.HasValue) _initAction = CompanyCreateWithoutResponsibleInitActionEnum.Create;

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private CompanyCreateWithoutResponsiblePerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, the Default fallback is only returned and never stored, so the field
		/// stays null until a value is assigned.
		/// </summary>
		public CompanyCreateWithoutResponsiblePerspectiveEnum CurrentPerspective
        {
            get
            {
				if (!_enumCurrentPerspective.HasValue)
					return CompanyCreateWithoutResponsiblePerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
            set
            {
                _enumCurrentPerspective = value;
            }
        }
		private CompanyModelValueNode _company;

		public virtual CompanyModelValueNode Company
		{
			get
			{
				return _company;
			}
			protected set
			{
				_company = value;
			}
		}
		private CompanyTypeModelValueNodeCollectionValueNode _companyTypes;

		public virtual CompanyTypeModelValueNodeCollectionValueNode CompanyTypes
		{
			get
			{
				return _companyTypes;
			}
			protected set
			{
				_companyTypes = value;
			}
		}
		private StringValueNode _selectedLocationName;

	    /// <summary>
	    /// Contains the selected location
	    /// </summary>
		public virtual StringValueNode SelectedLocationName
		{
			get
			{
				return _selectedLocationName;
			}
			protected set
			{
				_selectedLocationName = value;
			}
		}
		private LocationRefDataModelValueNodeCollectionValueNode _foundLocations;

	    /// <summary>
	    /// Contains the locations that were found (by name or regions) as a result of the search for locations
	    /// </summary>
		[XmlIgnore]
		public virtual LocationRefDataModelValueNodeCollectionValueNode FoundLocations
		{
			get
			{
				return _foundLocations;
			}
			protected set
			{
				_foundLocations = value;
			}
		}
		private TypeOfDocumentItemModelValueNodeCollectionValueNode _typeOfDocumentsList;

	    /// <summary>
	    /// List of Type Of Document
	    /// </summary>
		public virtual TypeOfDocumentItemModelValueNodeCollectionValueNode TypeOfDocumentsList
		{
			get
			{
				return _typeOfDocumentsList;
			}
			protected set
			{
				_typeOfDocumentsList = value;
			}
		}
        
        
        
		
		/// <summary>
		/// Returns true if the model is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The base flag is checked first and the checks stop at the first dirty node. The
				// backing fields are read directly, so any getter override in a derived class is
				// bypassed.
				return base.IsDirty || _company.IsDirty || _companyTypes.IsDirty || _selectedLocationName.IsDirty || _foundLocations.IsDirty || _typeOfDocumentsList.IsDirty;
			}
		}
        
		/// <summary>
		/// Fills in the attributes which are always required, not taking into account the view or the current perspective.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
		    // Each rule is a lambda that is evaluated when the flag is read. The HasValue guards,
		    // however, are checked only now, so a company or contact that is set later gets no
		    // rules unless this method runs again.
		    if (Company.HasValue)
		    {
                Company.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (Company.HasValue)
            {
                // VAT is required unless IsGroup is exactly true. For example, an IsGroup of null
                // gives required, false gives required, and true gives not required.
                Company.Value.VAT.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => !Company.Value.IsGroup.HasValue || (Company.Value.IsGroup.HasValue && Company.Value.IsGroup.Value == false));
            }

            // The three contact fields also need Contact to have a value. A company with no
            // contact gets only the Name and VAT rules.
            if (Company.HasValue && Company.Value.Contact.HasValue)
            {
                Company.Value.Contact.Value.CountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (Company.HasValue && Company.Value.Contact.HasValue)
            {
                Company.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (Company.HasValue && Company.Value.Contact.HasValue)
            {
                Company.Value.Contact.Value.SelectedLocationCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
	}

	/// <summary>
	/// Contains the validation for model CompanyCreateWithoutResponsibleModel.
	/// </summary>
	[System.Serializable]
    public abstract partial class CompanyCreateWithoutResponsibleModelValidatorGenerated : NodeValidator<CompanyCreateWithoutResponsibleModel>
    {
		/// <summary>
		/// No checks are generated here, so this returns true for every node passed in.
		/// </summary>
		protected override bool OnValidate(CompanyCreateWithoutResponsibleModel node)
		{
			bool result = true;

			return result;
		}
    }

	[System.Serializable]
	public abstract partial class CompanyCreateWithoutResponsibleModelValueNodeGenerated : MVCModelValueNodeBase<CompanyCreateWithoutResponsibleModel>
	{
		public CompanyCreateWithoutResponsibleModelValueNodeGenerated() : base()
		{
		}

		public CompanyCreateWithoutResponsibleModelValueNodeGenerated(CompanyCreateWithoutResponsibleModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Node holding a collection of CompanyCreateWithoutResponsibleModel nodes.
	/// </summary>
	[System.Serializable]
	public abstract partial class CompanyCreateWithoutResponsibleModelCollectionGenerated : NodeBase<CompanyCreateWithoutResponsibleModel>
	{
	}

	[System.Serializable]
	public abstract partial class CompanyCreateWithoutResponsibleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyCreateWithoutResponsibleModelValueNode, CompanyCreateWithoutResponsibleModel>
	{
	}
}

using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Company.Generated;
using AlneDex.Mvc.Community.Company;
using AlneDex.Mvc.Community.SupportData.Models;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Model for the Company Create Without Responsible view.
	/// </summary>
	[System.Serializable]
    public partial class CompanyCreateWithoutResponsibleModel : CompanyCreateWithoutResponsibleModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructs a new instance of the <see cref="CompanyCreateWithoutResponsibleModel"/> type.
        /// </summary>
		public CompanyCreateWithoutResponsibleModel(CompanyCreateWithoutResponsibleInitActionEnum? initAction, CompanyCreateWithoutResponsiblePerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion Constructor

		/// <summary>
		/// Contains the locations that were found (by name or regions) as a result of the search for locations
		/// </summary>
		[XmlIgnore]
		public override LocationRefDataModelValueNodeCollectionValueNode FoundLocations
		{
			get
			{
				// FoundLocations is excluded from XML serialization, so after deserialization the
				// base field can be null; creating an empty collection here means callers never
				// see null.
				if (base.FoundLocations == null)
					base.FoundLocations = new LocationRefDataModelValueNodeCollectionValueNode();

				// The same instance is returned on every later call, so items added through it
				// stay in the model.
				return base.FoundLocations;
			}
			// Setting null is allowed; the next get replaces it with a fresh empty collection
			// rather than returning null.
			protected set
			{
				base.FoundLocations = value;
			}
		}

    }

	/// <summary>
	/// Value node containing a CompanyCreateWithoutResponsibleModel value.
	/// </summary>
	[System.Serializable]
	public partial class CompanyCreateWithoutResponsibleModelValueNode : CompanyCreateWithoutResponsibleModelValueNodeGenerated
	{
		/// <summary>
		/// Constructs a new <see cref="CompanyCreateWithoutResponsibleModelValueNode"/> instance.
		/// </summary>
		public CompanyCreateWithoutResponsibleModelValueNode() { }

		/// <summary>
		/// Constructs a new <see cref="CompanyCreateWithoutResponsibleModelValueNode"/> instance.
		/// </summary>
		/// <param name="value">The value held by the node.</param>
		public CompanyCreateWithoutResponsibleModelValueNode(CompanyCreateWithoutResponsibleModel value)
			: base(value)
		{
		}
	}
	
	/// <summary>
	/// Node holding a collection of CompanyCreateWithoutResponsibleModel nodes
	/// </summary>
	[System.Serializable]
	public partial class CompanyCreateWithoutResponsibleModelCollection : CompanyCreateWithoutResponsibleModelCollectionGenerated
	{
		/// <summary>
		/// Constructs a new <see cref="CompanyCreateWithoutResponsibleModelCollection"/> instance.
		/// </summary>
		public CompanyCreateWithoutResponsibleModelCollection() { }
	}

	/// <summary>
	/// Value node containing a collection of CompanyCreateWithoutResponsibleModelValueNode
	/// </summary>
	[System.Serializable]
    public partial class CompanyCreateWithoutResponsibleModelValueNodeCollectionValueNode : CompanyCreateWithoutResponsibleModelValueNodeCollectionValueNodeGenerated
    {
		/// <summary>
		/// Constructs a new <see cref="CompanyCreateWithoutResponsibleModelValueNodeCollectionValueNode"/> instance.
		/// </summary>
		public CompanyCreateWithoutResponsibleModelValueNodeCollectionValueNode() { }
    }
    
	/// <summary>
	/// Validator for the model CompanyCreateWithoutResponsibleModel.
	/// </summary>
	[System.Serializable]
    public partial class CompanyCreateWithoutResponsibleModelValidator : CompanyCreateWithoutResponsibleModelValidatorGenerated
    {
		/// <summary>
		/// Constructs a new <see cref="CompanyCreateWithoutResponsibleModelValidator"/> instance.
		/// </summary>
		public CompanyCreateWithoutResponsibleModelValidator() { }
    }
}

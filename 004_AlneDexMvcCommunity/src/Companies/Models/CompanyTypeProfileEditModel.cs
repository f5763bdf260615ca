using System;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using R = Fenlalio.CommonLibrary.CLResources.Languages.Languages;
using ModelDefRes = Fenlalio.CommonLibrary.CLResources.Languages.ModelDefinitions.LCommonLibrary;
using Fenlalio.CommonLibrary.Partners.Models.Queries;
using Fenlalio.CommonLibrary.Partners.ModelsService.Contracts.Queries;
using AlneDex.Mvc.Community.Companies.Models.Queries;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models {
	/// <summary>
	/// Concrete edit screen model; all state and setup live in the generated base.
	/// </summary>
	[Serializable]
	public class CompanyTypeProfileEditModel : CompanyTypeProfileEditModelGenerated
	{
        /// <summary>
        /// CompanyTypeProfileEditModel constructor
        /// </summary>
		public CompanyTypeProfileEditModel(System.Nullable<CompanyTypeProfileEditInitActionEnum> initAction, System.Nullable<CompanyTypeProfileEditPerspectiveEnum> initPerspective)
            : base( initAction, initPerspective)
        {
        }
	}

    /// <summary>
    /// Represents a value node of CompanyTypeProfileEditModel. Value nodes are used as the most inner element to provide info about CompanyTypeProfileEditModel or to even nest CompanyTypeProfileEditModel (implicitly). Value nodes are used in value nodes collections
    /// </summary>
    [Serializable]
    public class CompanyTypeProfileEditModelValueNode : CompanyTypeProfileEditModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor that calls the base constructor implicitly.
        /// </summary>
        public CompanyTypeProfileEditModelValueNode()
        {
        }

        /// <summary>
        /// CompanyTypeProfileEditModelValueNode constructor
        /// </summary>
        public CompanyTypeProfileEditModelValueNode(CompanyTypeProfileEditModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Represents a collection of CompanyTypeProfileEditModel
    /// </summary>
    [Serializable]
    public class CompanyTypeProfileEditModelCollection : CompanyTypeProfileEditModelCollectionGenerated
    {
        /// <summary>
        /// CompanyTypeProfileEditModelCollection constructor
        /// </summary>
        public CompanyTypeProfileEditModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// Represents an item in CompanyTypeProfileEditModelValueNodeCollection
    /// </summary>
    [Serializable]
    public class CompanyTypeProfileEditModelValueNodeCollectionValueNode : CompanyTypeProfileEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Concrete item type for value-node collections of edit models.
        /// </summary>
        public CompanyTypeProfileEditModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Represents a Validator for CompanyTypeProfileEditModel that validates whether the instances contains valid data
    /// </summary>
    [Serializable]
    public class CompanyTypeProfileEditModelValidator : CompanyTypeProfileEditModelValidatorGenerated
    {
        /// <summary>
        /// Concrete validator; it adds no rules, so edit model validation always passes.
        /// </summary>
        public CompanyTypeProfileEditModelValidator()
            : base()
        {
        }
    }
}

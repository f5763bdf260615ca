/*
 * Declares the concrete view model for the company VAT search screen and its companion types: a
 * single-model value node, a collection class, a value-node collection and a validator. Only the
 * constructors carry code, and they just forward their arguments to the bases in the Generated
 * namespace, where the result list, selection, paging and admin-mode nodes live.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Common;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Message;
using Fenlalio.CommonLibrary.MvcLib.Documents.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Documents.Services;
using Fenlalio.CommonLibrary.MvcLib.Documents.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Providers;
using Fenlalio.CommonLibrary.MvcLib;

#region custom usings PUT CUSTOM USINGS HERE
using AlneDex.Mvc.Community.Companies.Models.Generated;
#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
    public class CompanyVATSearchViewModel : Generated.CompanyVATSearchViewModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The base keeps a null as it is, and its InitAction getter
        /// then falls back to Index on the first read. CurrentPerspective reports Default for as
        /// long as no perspective has been set.
        /// </summary>
        public CompanyVATSearchViewModel(CompanyVATSearchViewInitActionEnum? initAction, CompanyVATSearchViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        { }
    }

    #region Collections
	[System.SerializableAttribute()]
    public class CompanyVATSearchViewModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchViewModelValueNodeGenerated
    {
        public CompanyVATSearchViewModelValueNode()
        {
        }
        /// <summary>
        /// Wraps one view model as a node so it can be an item of
        /// CompanyVATSearchViewModelValueNodeCollectionValueNode.
        /// </summary>
        public CompanyVATSearchViewModelValueNode(CompanyVATSearchViewModel value) : base(value)
        { }
    }

	[System.SerializableAttribute()]
    public class CompanyVATSearchViewModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchViewModelCollectionGenerated
    { }

	[System.SerializableAttribute()]
    public class CompanyVATSearchViewModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchViewModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

	[System.SerializableAttribute()]
    public class CompanyVATSearchViewModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchViewModelValidatorGenerated
    {
    }
}

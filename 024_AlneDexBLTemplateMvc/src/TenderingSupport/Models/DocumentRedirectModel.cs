 #region Imports

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Ext;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Proxy.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Ui.FavoritesLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Memcache;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.ObjectModel;
using Fenlalio.CommonLibrary.MvcLib.Ui.Tooltip;
using Fenlalio.CommonLibrary.MvcLib.Models.TableModels;
using Fenlalio.CommonLibrary.MvcLib.Models.MasterData;
using Fenlalio.CommonLibrary.MvcLib.Models.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Resources.Labels;
using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Security.Role;
using Fenlalio.CommonLibrary.MvcLib.Ui.Search;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins.Attributes;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Entities;
using AlneDex.Services.Marketplace.Contracts.DataSheetManagerEntityWrappers;
using AlneDex.Services.Marketplace.Contracts.MarketplaceModelItems.APIModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.CommunityEntities;
using AlneDex.Services.Marketplace.Contracts.InitProcess;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
    /// <summary>
    /// DocumentRedirectModel model generation base. Every modification will be lost on each custom code generation execution
	/// 
    /// </summary>
    [Serializable]
    public class DocumentRedirectModel : DocumentRedirectModelGenerated 
    {
		/// <summary>
		/// Instantiates a new Model.
		/// </summary>
		/// <param name="initAction">Action To load the model.</param><param name="initPerspective">Perspective to load the model.</param>
		public DocumentRedirectModel( System.Nullable<DocumentRedirectInitActionEnum> initAction, System.Nullable<DocumentRedirectPerspectiveEnum> initPerspective ) : base( initAction, initPerspective )
        {
        }
    }
	/// <summary>
	/// Model class "Value node" generation base. Every modification will be lost on each custom code generation execution
	/// 
	/// </summary>
    [Serializable]
	public class DocumentRedirectModelValueNode : DocumentRedirectModelValueNodeGenerated
	{
		/// <summary>
		/// This parameterless constructor leaves the wrapped model unset.
		/// </summary>
		public DocumentRedirectModelValueNode()
		{
		}
		/// <summary>
		/// Wraps an existing model instance.
		/// </summary>
		public DocumentRedirectModelValueNode(DocumentRedirectModel value) : base(value)
		{
		}
	}
	/// <summary>
	/// Model class "Collection" generation base. Every modification will be lost on each custom code generation execution
	/// 
	/// </summary>
    [Serializable]
	public class DocumentRedirectModelCollection : DocumentRedirectModelCollectionGenerated
	{
	}
	/// <summary>
	/// Model class "ValueNodeCollection" generation base. Every modification will be lost on each custom code generation execution
	/// 
	/// </summary>
    [Serializable]
	public class DocumentRedirectModelValueNodeCollectionValueNode : DocumentRedirectModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// Model class "Validation" generation base. Every modification will be lost on each custom code generation execution
	/// 
	/// </summary>
    [Serializable]
	public class DocumentRedirectModelValidator : DocumentRedirectModelValidatorGenerated
	{
	}
}

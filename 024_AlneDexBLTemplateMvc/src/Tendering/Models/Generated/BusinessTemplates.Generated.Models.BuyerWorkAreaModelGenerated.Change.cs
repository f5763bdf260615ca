namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Linq.Expressions;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.EntitiesBase.Security;

	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Caching;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Browser;
	using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
	using Fenlalio.CommonLibrary.MvcLib.HtmlElements.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.HtmlElements.Controls.MetaModelControl;
	using Fenlalio.ReferenceData.Mvc.MetaModel.Models;
	using Fenlalio.CommonLibrary.MetaModels.MetaClasses.Runtime;
    using Fenlalio.CommonLibrary.MetaModels.MetaClasses.Readonly;
	using Fenlalio.CommonLibrary.MetaModels.Metamodel.Mvc.ModelControlRenderers;
	using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
	using Fenlalio.CommonLibrary.EntitiesBase.History.Services.Interfaces;

	using Fenlalio.CommonLibrary.Services.Contracts.Platform.Security;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.BI.MvcLib.DataSource;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.BI.MvcLib.AdHoc.Web.UI;
	using Fenlalio.BI.MvcLib.WorkBench;
	using Fenlalio.BI.MvcLib.Client;
	
	using AlneDex.CommonBusiness.Model.Requirement;
	
	using AlneDex.ProcurementProcedureProfile;
	using AlneDex.CommonBusiness.DataSheetManager;
	using AlneDex.CommonBusiness.Model.Dataset.Defaults;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Archive.Area;
	using AlneDex.Archive.Area.MvcLib;
	using AlneDex.ConfigurationSettings.Loader;
	using Microsoft.ServiceBus.Messaging;
	using AlneDex.ESender.Services.Contracts;
	using AlneDex.ProcurementProcedureDocuments;
	using AlneDex.BusinessItemLibrary.MVC.AdvancedSearch;
	using AlneDex.Archive.Client;
	using Microsoft.WindowsAzure.Storage.Blob;
	using Microsoft.WindowsAzure.Storage;
	using AlneDex.ESender.Services.Administration.Contracts;
	using System.Runtime.Caching;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.CommonBusiness.Services.Contracts.Business.CommunityProxy;
	using AlneDex.Services.Community.Contracts.Data.Model.CompanyRelation;
				using AlneDex.Mvc.Legal;
			using AlneDex.Mvc.Profile;
			using AlneDex.Mvc.Marketplace;
			using AlneDex.Mvc.Marketplace.Configuration;
			using AlneDex.Mvc.Community;
			using AlneDex.Mvc.Community.Configuration;
			using AlneDex.Mvc.Buyer;
			using AlneDex.Mvc.Marketplace.Tendering.GlobalFunctionUtilities;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
		using AlneDex.Services.Marketplace.Contracts;
		using AlneDex.Services.Marketplace.Contracts.Data.Model.ExchangeRatesCurrency;
		using AlneDex.Services.Marketplace.Contracts.Data.Model.OfferSubmission;
		using Fenlalio.CommonLibrary.Services.Contracts.Platform.Localisation.Model;
		using AlneDex.Services.Community.Contracts;
		using AlneDex.ProcurementProcedureDocuments.MetaModel;
		        using AlneDex.BusinessItemLibrary.MVC;
        using System.Collections.Concurrent;
        using AlneDex.CommonBusiness.Services.Contracts.Business.Buyer;
        using AlneDex.CommonBusiness.Model.Config;
        using AlneDex.Marketplace.WebJobs.Model.ExhangeRatesBNR;
        using AlneDex.ExchangeRatesJob.Common;
        using Fenlalio.ReferenceData.Services.Contracts.Model.CompanyType;
		using Fenlalio.CommonLibrary.Services.Contracts.Platform.Security.Model.System;
		using AlneDex.CommonBusiness.Mvc.Base.Model;
		using Fenlalio.CommonLibrary.Common.Extensions;

    
        



	/// <summary>
    /// The generated class which for BuyerWorkAreaModel is a abstract
    /// </summary>
    	[Serializable]
    public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Marks the open dossier's name, operation and legal framework as required. With no
        /// dossier open, nothing is marked and the method leaves every flag as it was.
        /// </summary>
        public override void FillRequiredModelAttributes()
		{
			// Each flag is set behind its own HasValue check, so if the dossier is closed, none of
			// the three lines reads CurrentDossier.Value.
			if(CurrentDossier.HasValue)
			{		
				// The delegate always returns true, so the name stays required for as long as this
				// wrapper is attached, whatever later changes on the dossier.
				CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
			if(CurrentDossier.HasValue)
			{		
				// The operation is required on the same terms as the name: only while a dossier is
				// open, and then with no further condition.
				CurrentDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
			if(CurrentDossier.HasValue)
			{		
				// The legal framework code is the third required field; a dossier that has no
				// framework chosen will fail the required check.
				CurrentDossier.Value.LegalFrameworkCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
		}
	
	}

    [Serializable]
    public abstract class BuyerWorkAreaModelValidatorGenerated : NodeValidator<BuyerWorkAreaModel>
    {
		/// <summary>
		/// Adds no rules of its own: bOk starts true and is never changed, so this level of
		/// validation accepts every node, including an empty one.
		/// </summary>
		protected override bool OnValidate(BuyerWorkAreaModel node)
		{
			bool bOk = true;
			

			return bOk;
		}


    }

    /// <summary>
    /// Wraps one BuyerWorkAreaModel as a single value node in the model tree; both constructors
    /// only pass through to the base.
    /// </summary>
    [Serializable]
    public abstract class BuyerWorkAreaModelValueNodeGenerated: MVCModelValueNodeBase<BuyerWorkAreaModel>
    {
        public BuyerWorkAreaModelValueNodeGenerated()
            : base() { }

        public BuyerWorkAreaModelValueNodeGenerated(BuyerWorkAreaModel value)
            : base(value) {  }
    }

    /// <summary>
    /// Collection of BuyerWorkAreaModel nodes; the constructor is protected, so instances come only
    /// from the concrete BuyerWorkAreaModelCollection.
    /// </summary>
    [Serializable]
    public abstract class BuyerWorkAreaModelCollectionGenerated: NodeBase<BuyerWorkAreaModel>
    {

        protected BuyerWorkAreaModelCollectionGenerated()
            : base() { }

    }

    /// <summary>
    /// Collection whose items are BuyerWorkAreaModelValueNode wrappers rather than bare models, so
    /// each item carries its own value node.
    /// </summary>
    [Serializable]
    public abstract class BuyerWorkAreaModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<BuyerWorkAreaModelValueNode, BuyerWorkAreaModel>
    {

        protected BuyerWorkAreaModelValueNodeCollectionValueNodeGenerated()
            : base() { }

    }

}

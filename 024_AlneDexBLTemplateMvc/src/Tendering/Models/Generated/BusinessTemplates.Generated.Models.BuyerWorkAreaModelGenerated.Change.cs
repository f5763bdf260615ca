/*
 * Holds the abstract generated bases for the buyer work area model and its node, collection and
 * validator types. The model base marks three fields of the current dossier as required, but only
 * when a current dossier is present. The validator base accepts every node. The node and
 * collection bases just pass construction on to their generic library bases.
 */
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
	using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
	using Fenlalio.CommonLibrary.MvcLib.ReferenceData;

	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.BI.MvcLib.Client;
	
	
	using AlneDex.ProcurementProcedureProfile;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.ProcurementProcedureDocuments;
	using AlneDex.Archive.Client;
	using Fenlalio.CommonLibrary.DocumentsManager;
			using AlneDex.Mvc.Marketplace;
			using AlneDex.Mvc.Marketplace.Configuration;
			using AlneDex.Mvc.Community;
			using AlneDex.Mvc.Community.Configuration;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
		using AlneDex.Services.Marketplace.Contracts;
		using AlneDex.Services.Community.Contracts;
		using AlneDex.ProcurementProcedureDocuments.MetaModel;
		        using AlneDex.BusinessItemLibrary.MVC;
        using System.Collections.Concurrent;
		using Fenlalio.CommonLibrary.Common.Extensions;

    
        



	/// <summary>
    /// The generated class which for BuyerWorkAreaModel is a abstract
    /// </summary>
    public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Sets IsRequiredAttribute on the dossier's Name, OperationId and LegalFrameworkCode to a
        /// delegate wrapper, so requiredness is read through a callback that here always yields
        /// true.
        /// </summary>
        public override void FillRequiredModelAttributes()
		{
			// Each field has its own HasValue guard, so with no current dossier none of the three
			// fields is touched and nothing is marked required.
			if(CurrentDossier.HasValue)
			{		
				CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
			if(CurrentDossier.HasValue)
			{		
				CurrentDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
			if(CurrentDossier.HasValue)
			{		
				CurrentDossier.Value.LegalFrameworkCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true;});
			}
		}
	
	}

    [Serializable]
    public abstract class BuyerWorkAreaModelValidatorGenerated : NodeValidator<BuyerWorkAreaModel>
    {
		protected override bool OnValidate(BuyerWorkAreaModel node)
		{
			// bOk starts true and no check follows, so this override returns true for every node,
			// even one whose dossier fields are empty.
			bool bOk = true;
			

			return bOk;
		}


    }

    [Serializable]
    public abstract class BuyerWorkAreaModelValueNodeGenerated: MVCModelValueNodeBase<BuyerWorkAreaModel>
    {
        public BuyerWorkAreaModelValueNodeGenerated()
            : base() { }

        public BuyerWorkAreaModelValueNodeGenerated(BuyerWorkAreaModel value)
            : base(value) {  }
    }

    [Serializable]
    public abstract class BuyerWorkAreaModelCollectionGenerated: NodeBase<BuyerWorkAreaModel>
    {

        /// <summary>
        /// Protected, so only derived types such as BuyerWorkAreaModelCollection can construct it.
        /// </summary>
        protected BuyerWorkAreaModelCollectionGenerated()
            : base() { }

    }

    [Serializable]
    public abstract class BuyerWorkAreaModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<BuyerWorkAreaModelValueNode, BuyerWorkAreaModel>
    {

        protected BuyerWorkAreaModelValueNodeCollectionValueNodeGenerated()
            : base() { }

    }

}

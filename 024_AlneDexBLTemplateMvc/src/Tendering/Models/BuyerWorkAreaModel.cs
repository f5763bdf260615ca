/*
 * Supplies the concrete, serializable buyer work area types: the model, a value node wrapping one
 * model, a model collection, a collection of value nodes and a validator. Each class derives from
 * its abstract generated counterpart and only forwards its constructors. Behaviour such as
 * required-field marking and validation therefore comes from those bases, and these classes give
 * the generic base types a concrete type to close over.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;
	using System.Linq.Expressions;
	using System.Timers;

	using System.Web.Mvc;
	using System.Data.SqlClient;
		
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
	using System.Web.Configuration;
	using System.Data.OleDb;

	using AlneDex.BLTemplate.Services.Contracts;





















	



	using AlneDex.Archive.Client;

	using System.Diagnostics.CodeAnalysis;


        using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Configuration;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Configuration;
    using AlneDex.ProcurementProcedureProfile;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;

                using AlneDex.Services.Marketplace.Contracts;
        using AlneDex.Services.Community.Contracts;
        using AlneDex.ProcurementProcedureDocuments.MetaModel;
            using AlneDex.BusinessItemLibrary.MVC;
            using System.Collections.Concurrent;
		using Fenlalio.CommonLibrary.Common.Extensions;
	

	using AlneDex.BLTemplate.Mvc.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// Model used in Buyer work area.
    /// </summary>
	[Serializable]
    public class BuyerWorkAreaModel : BuyerWorkAreaModelGenerated
    {
	
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initAction">Action for bootstraping Buyer work area model</param>
        /// <param name="initPerspective">Page view perspective for bootstraping Buyer work area model</param>
        public BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum? initAction, BuyerWorkAreaPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
			
		}
    }
	
	/// <summary>
	/// Wraps one BuyerWorkAreaModel as a tree value node, and both constructors pass straight
	/// through to the generated base.
	/// </summary>
	[Serializable]
    public class BuyerWorkAreaModelValueNode : BuyerWorkAreaModelValueNodeGenerated
    {
        public BuyerWorkAreaModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Hands the given model to the base so the node wraps that instance; this constructor
        /// makes no null check of its own.
        /// </summary>
        public BuyerWorkAreaModelValueNode(BuyerWorkAreaModel value)
            : base(value)
        { 
        }
    }
	
	/// <summary>
	/// Its generated base is abstract with a protected constructor, so this public constructor is
	/// what makes a buyer work area model collection creatable.
	/// </summary>
	[Serializable]
    public class BuyerWorkAreaModelCollection: BuyerWorkAreaModelCollectionGenerated
    {
        public BuyerWorkAreaModelCollection()
            : base() { }
    }

	/// <summary>
	/// Exposes a public constructor over the protected one of the generated value-node collection
	/// base, which pairs BuyerWorkAreaModelValueNode items with BuyerWorkAreaModel values.
	/// </summary>
	[Serializable]
    public class BuyerWorkAreaModelValueNodeCollectionValueNode: BuyerWorkAreaModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerWorkAreaModelValueNodeCollectionValueNode()
            : base() { }
    }
	
	/// <summary>
	/// Adds no checks of its own, so its result is whatever the generated OnValidate returns.
	/// </summary>
	[Serializable]
    public class BuyerWorkAreaModelValidator : BuyerWorkAreaModelValidatorGenerated
    {
        public BuyerWorkAreaModelValidator()
            : base() { }
    }
}

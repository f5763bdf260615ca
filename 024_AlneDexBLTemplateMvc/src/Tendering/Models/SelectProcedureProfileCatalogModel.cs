/*
 * Provides the concrete classes that can be instantiated for the catalog-selection model, its
 * value-node wrapper, its collection, its wrapper collection and its validator. Each one derives
 * from the matching abstract base and only forwards its constructor, so the node tree, dirty
 * tracking and default init action all come from those bases.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class SelectProcedureProfileCatalogModel : SelectProcedureProfileCatalogModelGenerated
    {
        /// <summary>
        /// Both arguments are passed through unchanged. Null for either one leaves the choice to
        /// the base getters: Select for the action and Default for the perspective.
        /// </summary>
        public SelectProcedureProfileCatalogModel(SelectProcedureProfileCatalogInitActionEnum? initAction, SelectProcedureProfileCatalogPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class SelectProcedureProfileCatalogModelValueNode : SelectProcedureProfileCatalogModelValueNodeGenerated
    {
		public SelectProcedureProfileCatalogModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing catalog-selection model so it can be stored as a node in another tree.
        /// </summary>
        public SelectProcedureProfileCatalogModelValueNode(SelectProcedureProfileCatalogModel value) : base(value) { }
    }

    [Serializable]
    public class SelectProcedureProfileCatalogModelCollection : SelectProcedureProfileCatalogModelCollectionGenerated
    {
        #region public Constructors

        public SelectProcedureProfileCatalogModelCollection() : base()
        {
        }

        #endregion Public Constructors
    }

    [Serializable]
    public class SelectProcedureProfileCatalogModelValueNodeCollectionValueNode : SelectProcedureProfileCatalogModelValueNodeCollectionValueNodeGenerated
    {
        public SelectProcedureProfileCatalogModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// This is the type the base model constructor instantiates as its validator. It adds no rules,
    /// so the base OnValidate, which always returns true, is the only check.
    /// </summary>
    [Serializable]
    public class SelectProcedureProfileCatalogModelValidator : SelectProcedureProfileCatalogModelValidatorGenerated
    {
    }
}

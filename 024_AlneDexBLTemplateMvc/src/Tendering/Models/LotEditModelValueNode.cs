/*
 * Wraps a LotEditModel as a value node so it can appear in the tree or in
 * LotEditModelValueNodeCollectionValueNode. Both constructors forward directly to the generated
 * base.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// LotEditModelValueNode implementation
    /// </summary>
    [Serializable]
    public class LotEditModelValueNode : LotEditModelValueNodeGenerated
    {
        #region construction

        /// <summary>
        /// Builds the node without a model, leaving the initial state to the base.
        /// </summary>
        public LotEditModelValueNode() : base() { }
        /// <summary>
        /// Hands the given model straight to the base constructor without checking it.
        /// </summary>
        public LotEditModelValueNode( LotEditModel value ) : base( value ) { }

        #endregion construction
    }
}

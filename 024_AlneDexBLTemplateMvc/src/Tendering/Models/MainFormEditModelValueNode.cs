/*
 * Wraps a MainFormEditModel in a value node so it can be held in the tree or in
 * MainFormEditModelValueNodeCollectionValueNode. Each constructor simply forwards to the generated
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
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// MainFormEditModelValueNode implementation
    /// </summary>
    [Serializable]
    public class MainFormEditModelValueNode : MainFormEditModelValueNodeGenerated
    {
        #region construction

        /// <summary>
        /// Creates the node with no model, leaving its initial state to the base.
        /// </summary>
        public MainFormEditModelValueNode() : base() { }

        /// <summary>
        /// Passes the model straight to the base constructor, without null checks or any other
        /// validation here.
        /// </summary>
        public MainFormEditModelValueNode( MainFormEditModel value ) : base( value ) { }

        #endregion construction
    }
}

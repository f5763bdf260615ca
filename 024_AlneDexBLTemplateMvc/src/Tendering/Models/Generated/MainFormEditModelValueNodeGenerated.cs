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
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generic MainFormEditModelValueNode implementation.
    /// Typically valueable only for abstract class support, since many MainFormEditModelValueNode implementations are needed - so a base type is required.
    /// </summary>
    [Serializable]
    public abstract class MainFormEditModelValueNodeGenerated : MVCModelValueNodeBase<MainFormEditModel>
    {
        /// <summary>
        /// Creates the node with no MainFormEditModel value attached.
        /// </summary>
        public MainFormEditModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Wraps the given MainFormEditModel as this node's value.
        /// </summary>
        public MainFormEditModelValueNodeGenerated( MainFormEditModel value ) : base( value ) { }
    }
}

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

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generic LotEditModelValueNode implementation.
    /// Typically valueable only for abstract class support, since many LotEditModelValueNode implementations are needed - so a base type is required.
    /// </summary>
    [Serializable]
    public abstract partial class LotEditModelValueNodeGenerated : MVCModelValueNodeBase<LotEditModel>
    {
        /// <summary>
        /// Parameterless form creates the node without a LotEditModel value.
        /// </summary>
        public LotEditModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Wraps an existing LotEditModel as this node's value.
        /// </summary>
        public LotEditModelValueNodeGenerated( LotEditModel value ) : base( value ) { }
    }
}

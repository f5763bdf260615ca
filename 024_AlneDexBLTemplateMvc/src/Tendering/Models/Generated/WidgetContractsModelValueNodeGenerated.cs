/*
 * Generated base that wraps a WidgetContractsModel in a value node, so a whole contracts widget
 * model can be carried where a single value node is expected. Both constructors simply delegate to
 * MVCModelValueNodeBase.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.Mvc.Marketplace.References.Models;

    /// <summary>
    /// WidgetContractsModelValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract class WidgetContractsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetContractsModel>
    {
        /// <summary>
        /// Creates a wrapper with no model supplied, leaving the starting value to the base
        /// parameterless constructor.
        /// </summary>
        public WidgetContractsModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model straight to the base constructor without checking it, so a null
        /// argument reaches the base unchanged.
        /// </summary>
        public WidgetContractsModelValueNodeGenerated(WidgetContractsModel value) : base(value)
        {
        }
    }
}

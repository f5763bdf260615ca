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
    /// WidgetContractsModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract class WidgetContractsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetContractsModelValueNode, WidgetContractsModel>
    {
        
    }
}

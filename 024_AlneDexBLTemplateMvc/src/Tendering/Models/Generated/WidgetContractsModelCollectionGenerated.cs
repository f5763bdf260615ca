namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.PublisherSubscriber;
    using Fenlalio.CommonLibrary.Common.OpenIntelliSenseHelpers;
    using Fenlalio.CommonLibrary.EntityStatusManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.FilterEffects;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using AlneDex.CommonBusiness.Mvc.WorkspaceTeamRole.Models;
    using AlneDex.CommonBusiness.Mvc.SupplierManagement.Models;
    using AlneDex.CommonBusiness.Mvc.ManageProcurement.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.Mvc.Marketplace.Reporting.Models;
    using AlneDex.Mvc.Marketplace.References.Models;

    /// <summary>
    /// WidgetContractsModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract class WidgetContractsModelCollectionGenerated : NodeBase<WidgetContractsModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts.Localization;
    using Fenlalio.CommonLibrary.Common.Contracts.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Nodes = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Contracts;
    
    /// <summary>
    /// Represents a collection of or PageRedirectionManagementModel that does not expose
    /// any value nodes..
    /// </summary>
    [SerializableAttribute()]
    public abstract class PageRedirectionManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageRedirectionManagementModel> {
    }
}

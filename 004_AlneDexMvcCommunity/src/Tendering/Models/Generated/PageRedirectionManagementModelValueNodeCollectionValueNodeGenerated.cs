namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Common.Contracts.Localization;
    using Fenlalio.CommonLibrary.Common.Contracts.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Nodes = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.View;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Contracts.Content;
    using Fenlalio.CommonLibrary.Common.Contracts.TextSearch;
    using Fenlalio.CommonLibrary.Common.Contracts.Drawing;
    using Fenlalio.CommonLibrary.Common.Contracts.Expression;
    using Fenlalio.CommonLibrary.Common.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Common.Contracts.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web.Mvc;
    
    /// <summary>
    /// Represents a value node and a collection of PageRedirectionManagementModel.
    /// </summary>
    [SerializableAttribute()]
    public abstract class PageRedirectionManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<PageRedirectionManagementModelValueNode, PageRedirectionManagementModel> {
    }
}

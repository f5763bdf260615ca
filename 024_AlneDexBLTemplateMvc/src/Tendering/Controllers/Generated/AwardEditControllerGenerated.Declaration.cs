namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Xml.Serialization;
    using System.Web;
    using System.Web.UI;
    using System.Security;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.Configuration;
    using System.Web.Security;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.Web.HTML;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.MVC;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Tools;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Tools;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.Serializer;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.CommonBusiness.Contracts;
    using AlneDex.BLTemplate.Mvc.Helpers;

    #region custom using statments

    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
    using Fenlalio.CommonLibrary.Translation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.DataModel;

    #endregion

    public partial class AwardEditControllerGenerated<ModelType> : AlneDex.Mvc.Marketplace.Tendering.Controllers.AwardEditController<ModelType>
      where ModelType : AlneDex.Mvc.Marketplace.Tendering.Models.BLTemplate.AwardEditModelBLTemplate
    {
    }
}

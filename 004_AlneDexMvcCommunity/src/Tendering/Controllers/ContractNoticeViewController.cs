namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.Translator.Mvc.Models;

    public partial class ContractNoticeViewController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated
    {
    }
}

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.BE;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Common.Util.Form;
using Fenlalio.CommonLibrary.Common.Util.Policies;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Workflows.Generic;
using Fenlalio.CommonLibrary.MvcLib.Misc;
using Fenlalio.CommonLibrary.MvcLib.ModelUI.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HTML;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Block;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Dto;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.SecurityHandlers;
using Fenlalio.CommonLibrary.MvcBase.Common.Filters.Authorization.Attributes;
using Fenlalio.CommonLibrary.Querybuilder.Common.MetaData;
using Fenlalio.CommonLibrary.Querybuilder.Querybuilder.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.AlriTo.Mvc
{
    /// <summary>
    /// This controller contains the AJAX services for the module.
    /// </summary>
    public class AlriToSupportControllerBase<T> : AlneDexMVCSupportControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.CoreModel.Metadata;
using Fenlalio.CommonLibrary.MvcBase.Filtering;
using Fenlalio.CommonLibrary.MvcLib.AjaxFileUpload;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.IO;
using Fenlalio.CommonLibrary.MvcLib.Json.JsAction;
using Fenlalio.CommonLibrary.MvcLib.Json.JsAction.Commands;
using Fenlalio.CommonLibrary.MvcLib.Json.JsAction.Items;

using Fenlalio.CommonLibrary.MvcLib.ModelBuilding;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.References;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering.Cache;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering.Filters;

using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.CompanyRegistries;
using AlneDex.Services.Community.Contracts.CompanyRegistries.Filtering;
using AlneDex.Services.Community.Contracts.Competitions.Requests;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Competitions;
using AlneDex.Services.Community.Contracts.DataDefinition;
using AlneDex.Services.Community.Contracts.DataDefinition.Filters;
using AlneDex.Services.Community.Contracts.EntityFile;
using AlneDex.Services.Community.Contracts.Regions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Templates.Mvc.Templates;
using Fenlalio.ReferenceData.Mvc.ViewElements;

using Expression = Fenlalio.CommonLibrary.MvcLib.Expressions.Expression;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Annotations;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.Mvc.Community.Companies.Controllers {
}

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.ViewElements;

using Expression = Fenlalio.CommonLibrary.MvcLib.Expressions.Expression;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.Mvc.Community.Companies.Controllers {
}

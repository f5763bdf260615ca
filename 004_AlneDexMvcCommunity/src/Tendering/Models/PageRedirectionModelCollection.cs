/*
 * Concrete, serializable page redirection collection model with no members, so all behaviour comes
 * from PageRedirectionModelCollectionGenerated and NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This class is not abstract, so it is the one to instantiate; its implicit public constructor
    /// calls the protected base constructor.
    /// </summary>
    [Serializable]
    public class PageRedirectionModelCollection : PageRedirectionModelCollectionGenerated
    {
    }
}

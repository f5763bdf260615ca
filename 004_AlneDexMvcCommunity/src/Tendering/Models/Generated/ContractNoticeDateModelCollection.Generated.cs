/*
 * Generated, empty abstract base for the date model collection. All behaviour comes from NodeBase
 * closed over ContractNoticeDateModel, and the concrete ContractNoticeDateModelCollection adds
 * only a parameterless constructor.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Declares no members, so any collection-specific behaviour has to live in the concrete class
    /// or come from NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class ContractNoticeDateModelCollectionGenerated: NodeBase< ContractNoticeDateModel>
    {
    }
}

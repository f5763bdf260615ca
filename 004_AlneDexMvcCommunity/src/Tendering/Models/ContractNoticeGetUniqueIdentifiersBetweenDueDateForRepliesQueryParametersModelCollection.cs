/*
 * Collection model for between-due-date query parameters; it derives from NodeBase of the
 * parameters model through its generated base and adds no members.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The generated base is abstract, so this concrete type is the one that can be instantiated
    /// and the place for hand-written members.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelCollection : ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelCollectionGenerated
    {
    }
}

/*
 * Generated collection base for unique-identifier result sets; MVCModelValueNodeCollectionBase is
 * typed with the item value-node type and the model type it wraps.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Both type arguments must stay in step: the first type wraps the second.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeGetUniqueIdentifierQueryResultSetModelValueNode,  ContractNoticeGetUniqueIdentifierQueryResultSetModel>
    {
    }
}

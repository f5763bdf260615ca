/*
 * Value node that wraps one between-due-date parameters model; both constructors forward unchanged
 * through the generated base to MVCModelValueNodeBase.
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
    /// These constructors must be declared explicitly because C# does not inherit constructors, and
    /// the generated parent is abstract.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNode : ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node without a parameters model; its initial value is whatever the base
        /// constructor sets.
        /// </summary>
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps the given parameters model; the argument is passed to the base without null or
        /// validity checks here.
        /// </summary>
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNode(ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModel value) : base(value)
        {
        }
    }
}

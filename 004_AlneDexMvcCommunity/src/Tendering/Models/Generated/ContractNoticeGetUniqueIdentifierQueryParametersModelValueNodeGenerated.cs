/*
 * Generated value-node base wrapping one unique-identifier parameters model; both constructors
 * forward directly to MVCModelValueNodeBase.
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
    /// Abstract, so nodes are created through the concrete subclass, whose constructors call these.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Creates a node without a model; its initial state is set by MVCModelValueNodeBase.
        /// </summary>
        public ContractNoticeGetUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the model on unchanged; no null check is made here.
        /// </summary>
        public ContractNoticeGetUniqueIdentifierQueryParametersModelValueNodeGenerated(ContractNoticeGetUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
    }
}

/*
 * A concrete model with no members of its own. The two nodes, their registration and the validator
 * all come from the generated base constructor.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Resources;
using Fenlalio.Receiver.Services.Contracts.Query;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublicContractNoticeQueryParametersModel : Generated.GetPublicContractNoticeQueryParametersModelGenerated
        {
        }
}

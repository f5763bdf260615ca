/*
 * Provides the concrete classes for the contract-type to sub-procedure-type model family. None
 * adds members; each only makes its generated abstract base usable. The generated Clone creates
 * TypeOfContractToSubProcedureTypeModel, and the generated constructor creates
 * TypeOfContractToSubProcedureTypeModelValidator.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Crypto = Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Gets its nodes, dirty tracking and cloning from the generated base.
    /// </summary>
    [Serializable]
    public class TypeOfContractToSubProcedureTypeModel : TypeOfContractToSubProcedureTypeModelGenerated
    {

    }

    [Serializable]
    public class TypeOfContractToSubProcedureTypeModelValueNode : TypeOfContractToSubProcedureTypeModelValueNodeGenerated
    {
        public TypeOfContractToSubProcedureTypeModelValueNode()
        {

        }

        /// <summary>
        /// Passes the model to the generated base, which passes it on to the library value-node
        /// base.
        /// </summary>
        public TypeOfContractToSubProcedureTypeModelValueNode(TypeOfContractToSubProcedureTypeModel value)
            : base(value)
        {

        }
    }

    [Serializable]
    public class TypeOfContractToSubProcedureTypeModelCollection : TypeOfContractToSubProcedureTypeModelCollectionGenerated
    {

    }

    [Serializable]
    public class TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNode : TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// Inherits an OnValidate that returns true for every model.
    /// </summary>
    [Serializable]
    public class TypeOfContractToSubProcedureTypeModelValidator : TypeOfContractToSubProcedureTypeModelValidatorGenerated
    {
    }
}

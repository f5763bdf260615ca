using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using Fenlalio.CommonLibrary.Validation;

using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CreditManagementModelValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CreditManagementModelValueNode : CreditManagementModelValueNodeGenerated
    {

        /// <summary>
        /// Parameterless constructor for serialization.
        /// </summary>
        public CreditManagementModelValueNode():base()
        {
        }
        /// <summary>
        /// Wraps an existing CreditManagementModel as a value node.
        /// </summary>
        public CreditManagementModelValueNode(CreditManagementModel value):
            base(value)
        {
        }    
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CreditManagementModelCollection"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CreditManagementModelCollection : CreditManagementModelCollectionGenerated
    {
        /// <summary>
        /// Container node for CreditManagementModel instances; it adds nothing to the generated
        /// base.
        /// </summary>
        public CreditManagementModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CreditManagementModelValueNodeCollectionValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CreditManagementModelValueNodeCollectionValueNode : CreditManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of CreditManagementModelValueNode wrappers; its behavior is inherited
        /// unchanged.
        /// </summary>
        public CreditManagementModelValueNodeCollectionValueNode() : base()
        {
        }
    }
        
    /// <summary>
    /// This class performs validations over the corresponding model.
    /// <para>
    /// To add custom validations, please edit <see cref="CreditManagementModelValidator"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CreditManagementModelValidator : CreditManagementModelValidatorGenerated
    {
        /// <summary>
        /// The generated validator accepts every node, so custom credit-management checks belong
        /// here.
        /// </summary>
        public CreditManagementModelValidator():base()
        {
        }
    }
}

/*
 * Concrete receipt management types layered on generated bases. The model's base constructor
 * creates and registers the search, paging, folder and custom-query child nodes. It then installs
 * a new ReceiptManagementModelValidator, so that validator must stay constructible with no
 * arguments. The value node, collection and validator classes add nothing beyond constructors.
 */
using System;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tools;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A null initAction later reads as Index through InitAction, which also stores that value. A
    /// null initPerspective reads as Default through CurrentPerspective but is never stored.
    /// </summary>
    [Serializable]
    public class ReceiptManagementModel : ReceiptManagementModelGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptManagementModel(ReceiptManagementInitActionEnum? initAction, ReceiptManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class ReceiptManagementModelValueNode : ReceiptManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptManagementModelValueNode()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Value of node</param>
        public ReceiptManagementModelValueNode(ReceiptManagementModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class ReceiptManagementModelCollection : ReceiptManagementModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptManagementModelCollection()
        {
        }
    }

    [Serializable]
    public class ReceiptManagementModelValueNodeCollectionValueNode : ReceiptManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptManagementModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// The inherited OnValidate returns true for every node, so a ReceiptManagementModel never
    /// fails validation unless this class overrides it.
    /// </summary>
    [Serializable]
    public class ReceiptManagementModelValidator : ReceiptManagementModelValidatorGenerated
    {
        public ReceiptManagementModelValidator() : base()
        {
        }
    }
}

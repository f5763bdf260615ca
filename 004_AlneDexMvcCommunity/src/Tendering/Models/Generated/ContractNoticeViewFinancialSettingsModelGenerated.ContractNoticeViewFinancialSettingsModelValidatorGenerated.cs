using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeViewFinancialSettingsModel


	
	 /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewFinancialSettingsModelValidatorGenerated : NodeValidator<ContractNoticeViewFinancialSettingsModel>{

		/// <summary>
        /// Validates the target node.
        /// </summary>
        /// <param name="node">The target node.</param>
        /// <returns>True if no errors, false otherwise.</returns>
        protected override bool OnValidate(ContractNoticeViewFinancialSettingsModel node)
        {
            // No rule is checked here, so every ContractNoticeViewFinancialSettingsModel passes
            // this validator whatever its field values are.
            bool isValid = true;

			// Always true; returning false from this override is what marks the node invalid, so
			// any rule added above must clear the flag rather than return early.
			return isValid;
        }
    }


    /// <summary>
    /// Represents a generated entity model from which concrete models inherit. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewFinancialSettingsModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeViewFinancialSettingsModel>
    {
       
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNode.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNode from a given ContractNoticeViewFinancialSettingsModel entity model.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelValueNodeGenerated(ContractNoticeViewFinancialSettingsModel value)
            : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeViewFinancialSettingsModelValueNode type.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewFinancialSettingsModelCollectionGenerated : NodeBase<ContractNoticeViewFinancialSettingsModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelCollection.
        /// </summary>
        protected ContractNoticeViewFinancialSettingsModelCollectionGenerated()
        {
        }

        #endregion
    }

    /// <summary>
    /// Represents a generated entity model collection value node. Not to be used directly.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeViewFinancialSettingsModelValueNode, ContractNoticeViewFinancialSettingsModel>
    {
       
        #region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNodeCollection.
	         /// </summary>
	        protected ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNodeGenerated(): base()
	        {
	        }
 		
        #endregion
    }
    #endregion
}

using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// This represents the concrete model class for ContractExecutionPlanEditModel
	/// </summary>
	[Serializable]
	public class ContractExecutionPlanEditModel : ContractExecutionPlanEditModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Both arguments are nullable and passed straight to the base, so a null action or
		/// perspective is accepted here and left for the base constructor to handle.
		/// </summary>
		public ContractExecutionPlanEditModel(ContractExecutionPlanEditInitActionEnum? initAction, ContractExecutionPlanEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
		#endregion
	}

    /// <summary>
    /// This represents the value node for ContractExecutionPlanEditModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanEditModelValueNode : ContractExecutionPlanEditModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanEditModelValueNode
        /// </summary>
        public ContractExecutionPlanEditModelValueNode() : base() { }

        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanEditModelValueNode
        /// </summary>
        public ContractExecutionPlanEditModelValueNode(ContractExecutionPlanEditModel value) : base(value) { }
        #endregion
    }

    /// <summary>
    /// This represents the tree node collection for ContractExecutionPlanEditModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanEditModelCollection : ContractExecutionPlanEditModelCollectionGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanEditModelCollection
        /// </summary>
        public ContractExecutionPlanEditModelCollection() : base() { }
        #endregion
    }

    /// <summary>
    /// This represents the list value node for ContractExecutionPlanEditModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanEditModelValueNodeCollectionValueNode : ContractExecutionPlanEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanEditModelValueNodeCollectionValueNode
        /// </summary>
        public ContractExecutionPlanEditModelValueNodeCollectionValueNode() : base() { }
        #endregion
    }

    /// <summary>
    /// This represents the validator for ContractExecutionPlanEditModel via entity
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanEditModelValidator : ContractExecutionPlanEditModelValidatorGenerated
    {
    }
}

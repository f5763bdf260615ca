using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.RMO;
using AlneDex.Mvc.Community.BiSupport.Models.Generated;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    /// <summary>
    /// Complex Model.
    /// </summary>
    [Serializable]
    public class CompanyUsualClientsListModel : CompanyUsualClientsListModelGenerated
    {
		/// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModel() : base() { }
    }

    /// <summary>
    /// ValueNode for CompanyUsualClientsListModel.
    /// </summary>
	[Serializable]
    public class CompanyUsualClientsListModelValueNode : CompanyUsualClientsListModelValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModelValueNode() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CompanyUsualClientsListModelValueNode(CompanyUsualClientsListModel value) : base(value) { }
    }

	
    /// <summary>
    /// Node Collection for CompanyUsualClientsListModel.
    /// </summary>
	[Serializable]
    public class CompanyUsualClientsListModelCollection : CompanyUsualClientsListModelCollectionGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModelCollection() : base() { }
    }

	/// <summary>
    /// Node Collection for CompanyUsualClientsListModelValueNode.
    /// </summary>
	[Serializable]
    public class CompanyUsualClientsListModelValueNodeCollectionValueNode : CompanyUsualClientsListModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Validator for CompanyUsualClientsListModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public class CompanyUsualClientsListModelValidator : CompanyUsualClientsListModelValidatorGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModelValidator() : base() { }
    }    

}

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// The model class (for address binding) for SIIFIntegrationItemEdit page
    /// </summary>
	[Serializable]
    public partial class SIIFIntegrationItemEditModel : Generated.SIIFIntegrationItemEditModelGenerated
    {
		/// <summary>
        /// Constructor with address binding data
        /// </summary>
 		public SIIFIntegrationItemEditModel(System.Nullable<SIIFIntegrationItemEditInitActionEnum> initAction, System.Nullable<SIIFIntegrationItemEditPerspectiveEnum> initPerspective) :  base(initAction, initPerspective)
		{}
	}
	
    /// <summary>
    /// The ValueNode for SIIFIntegrationItemEditModel
    /// </summary>
	[Serializable]
    public partial class SIIFIntegrationItemEditModelValueNode:Generated.SIIFIntegrationItemEditModelValueNodeGenerated
    {
        /// <summary>
        /// A basic "empty"/"new"/"default value" constructor
        /// </summary>
        public SIIFIntegrationItemEditModelValueNode() {}
        /// <summary>
        /// A full constructor
        /// </summary>
        /// <param name="value">
        /// The model value to be loaded with the node
        /// </param>
        public SIIFIntegrationItemEditModelValueNode(SIIFIntegrationItemEditModel value) : base(value) { }
	}
	
    /// <summary>
    /// The Collection container class for SIIFIntegrationItemEditModel
    /// </summary>
	[Serializable]
    public partial class SIIFIntegrationItemEditModelCollection : Generated.SIIFIntegrationItemEditModelCollectionGenerated
    {
	}
	
    /// <summary>
    /// The ValueNode for SIIFIntegrationItemEditModel collection, which is the ValueNode container for SIIFIntegrationItemEditModel collections
    /// </summary>
	[Serializable]
    public partial class SIIFIntegrationItemEditModelValueNodeCollectionValueNode:Generated.SIIFIntegrationItemEditModelValueNodeCollectionValueNodeGenerated
    {
	}
	
    /// <summary>
    /// SIIFIntegrationItemEditModelValidator
    /// </summary>
	[Serializable]
    public partial class SIIFIntegrationItemEditModelValidator : Generated.SIIFIntegrationItemEditModelValidatorGenerated
    {
		
	}
}

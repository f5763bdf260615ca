using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Instance of tree model data
    /// </summary>
    [Serializable()]
    public class WidgetContractsModel : Generated.WidgetContractsModelGenerated
    {
        /// <summary>
        /// A null start action yields Index and a null perspective yields Default when read.
        /// </summary>
        public WidgetContractsModel(WidgetContractsInitActionEnum? initAction, WidgetContractsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Wrapper class for model items
    /// </summary>
    [Serializable()]
    public class WidgetContractsModelValueNode : Generated.WidgetContractsModelValueNodeGenerated
    {
		public WidgetContractsModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing contracts model as a single child value of another model.
        /// </summary>
        public WidgetContractsModelValueNode(WidgetContractsModel value) : base(value)
        {
        }
    }    

    /// <summary>
    /// Collection of model data
    /// </summary>
    [Serializable()]
    public class WidgetContractsModelCollection : Generated.WidgetContractsModelCollectionGenerated
    {
        public WidgetContractsModelCollection()
        {
        }
    }

    /// <summary>
    /// Wrapper class for collection items
    /// </summary>
    [Serializable()]
    public class WidgetContractsModelValueNodeCollectionValueNode : Generated.WidgetContractsModelValueNodeCollectionValueNodeGenerated
    {
		public WidgetContractsModelValueNodeCollectionValueNode()
		{
		}
    }
}

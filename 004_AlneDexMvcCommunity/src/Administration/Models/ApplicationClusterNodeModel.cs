/*
 * Declares the editable subclasses for the application cluster node model, its value node,
 * collections and validator, each forwarding to its generated base. The generated model adds no
 * value nodes of its own: IsDirty is only the base state, and Clone copies just Id. With
 * markAsNew, Clone then marks the copy new and gives it a random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class ApplicationClusterNodeModel : Generated.ApplicationClusterNodeModelGenerated
    {
        /// <summary>
        /// The generated Clone constructs copies through this parameterless constructor, which also
        /// installs the validator through the base.
        /// </summary>
        public ApplicationClusterNodeModel() : base(){
		}
	}

	[System.Serializable]
    public partial class ApplicationClusterNodeModelValueNode : Generated.ApplicationClusterNodeModelValueNodeGenerated
    {
		public ApplicationClusterNodeModelValueNode()
            : base()
        {
        }

        public ApplicationClusterNodeModelValueNode(ApplicationClusterNodeModel value)
            : base(value)
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterNodeModelCollection : Generated.ApplicationClusterNodeModelCollectionGenerated
    {
		public ApplicationClusterNodeModelCollection()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterNodeModelValueNodeCollectionValueNode : Generated.ApplicationClusterNodeModelValueNodeCollectionValueNodeGenerated
    {
		public ApplicationClusterNodeModelValueNodeCollectionValueNode()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterNodeModelValidator : Generated.ApplicationClusterNodeModelValidatorGenerated
    {
		/// <summary>
		/// Accepts every model, since the generated OnValidate always returns true.
		/// </summary>
		public ApplicationClusterNodeModelValidator()
            : base()
        {
        }
	}

}

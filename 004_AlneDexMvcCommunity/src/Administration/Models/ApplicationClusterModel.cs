/*
 * Declares the editable subclasses for the application cluster model, its value node, collections
 * and validator, each only forwarding to its generated base. The generated model constructor adds
 * Name and Description as child nodes and installs an ApplicationClusterModelValidator. Its Clone
 * builds a new ApplicationClusterModel, so these classes are what the base instantiates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class ApplicationClusterModel : Generated.ApplicationClusterModelGenerated
    {
        /// <summary>
        /// Must stay public and parameterless because the generated Clone creates copies through
        /// it.
        /// </summary>
        public ApplicationClusterModel() : base(){
		}
	}

	[System.Serializable]
    public partial class ApplicationClusterModelValueNode : Generated.ApplicationClusterModelValueNodeGenerated
    {
		public ApplicationClusterModelValueNode()
            : base()
        {
        }

        public ApplicationClusterModelValueNode(ApplicationClusterModel value)
            : base(value)
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterModelCollection : Generated.ApplicationClusterModelCollectionGenerated
    {
		public ApplicationClusterModelCollection()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterModelValueNodeCollectionValueNode : Generated.ApplicationClusterModelValueNodeCollectionValueNodeGenerated
    {
		public ApplicationClusterModelValueNodeCollectionValueNode()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationClusterModelValidator : Generated.ApplicationClusterModelValidatorGenerated
    {
		/// <summary>
		/// The generated OnValidate returns true for every model, so validation passes until rules
		/// are added here.
		/// </summary>
		public ApplicationClusterModelValidator()
            : base()
        {
        }
	}

}

/*
 * Declares the editable subclasses for the application model, its value node, collections and
 * validator over generated bases. The generated model creates Name, Description and
 * VirtualDirectoryName child nodes and reports dirty when any of them or the base is dirty. Its
 * Clone copies those three values plus Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class ApplicationModel : Generated.ApplicationModelGenerated
    {
        /// <summary>
        /// Used by the generated Clone to build copies, so it must remain parameterless.
        /// </summary>
        public ApplicationModel() : base(){
		}
	}

	[System.Serializable]
    public partial class ApplicationModelValueNode : Generated.ApplicationModelValueNodeGenerated
    {
		public ApplicationModelValueNode()
            : base()
        {
        }

        public ApplicationModelValueNode(ApplicationModel value)
            : base(value)
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationModelCollection : Generated.ApplicationModelCollectionGenerated
    {
		public ApplicationModelCollection()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationModelValueNodeCollectionValueNode : Generated.ApplicationModelValueNodeCollectionValueNodeGenerated
    {
		public ApplicationModelValueNodeCollectionValueNode()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class ApplicationModelValidator : Generated.ApplicationModelValidatorGenerated
    {
		/// <summary>
		/// Validation always succeeds until rules are added, as the generated OnValidate returns
		/// true.
		/// </summary>
		public ApplicationModelValidator()
            : base()
        {
        }
	}

}

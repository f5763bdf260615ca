/*
 * Declares the editable subclasses for the query result set model, its value node, collections and
 * validator over generated bases. Unlike the entity models, the generated model derives from
 * MVCModelBase and holds a single Int32ValueNode Result as a child node. It reports dirty when
 * Result or the base is dirty and has no Clone. Its value node and collection bases are the
 * non-entity variants.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class DoesRealmBelongsTsysaRixQueryResultSetModel : Generated.DoesRealmBelongsTsysaRixQueryResultSetModelGenerated
    {
        /// <summary>
        /// The base constructor creates and registers Result before assigning the validator.
        /// </summary>
        public DoesRealmBelongsTsysaRixQueryResultSetModel() : base(){
		}
	}

	[System.Serializable]
    public partial class DoesRealmBelongsTsysaRixQueryResultSetModelValueNode : Generated.DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeGenerated
    {
		public DoesRealmBelongsTsysaRixQueryResultSetModelValueNode()
            : base()
        {
        }

        public DoesRealmBelongsTsysaRixQueryResultSetModelValueNode(DoesRealmBelongsTsysaRixQueryResultSetModel value)
            : base(value)
        {
        }
	}

	[System.Serializable]
    public partial class DoesRealmBelongsTsysaRixQueryResultSetModelCollection : Generated.DoesRealmBelongsTsysaRixQueryResultSetModelCollectionGenerated
    {
		public DoesRealmBelongsTsysaRixQueryResultSetModelCollection()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeCollectionValueNode : Generated.DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
		public DoesRealmBelongsTsysaRixQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
	}

	[System.Serializable]
    public partial class DoesRealmBelongsTsysaRixQueryResultSetModelValidator : Generated.DoesRealmBelongsTsysaRixQueryResultSetModelValidatorGenerated
    {
		/// <summary>
		/// Every result set passes validation, as the generated OnValidate returns true.
		/// </summary>
		public DoesRealmBelongsTsysaRixQueryResultSetModelValidator()
            : base()
        {
        }
	}

}

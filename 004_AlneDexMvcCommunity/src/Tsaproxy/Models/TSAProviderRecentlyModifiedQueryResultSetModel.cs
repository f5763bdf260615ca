using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models {
    /// <summary>
    /// Concrete result row type. All fields, the constructor and the dirty tracking come from the
    /// base class.
    /// </summary>
    [Serializable]
    public class TSAProviderRecentlyModifiedQueryResultSetModel: TSAProviderRecentlyModifiedQueryResultSetModelGenerated{
    }
    /// <summary>
    /// A Model ValueNode for TSAProviderRecentlyModifiedQueryResultSetModel. This ValueNode exposes the further wrapped TSAProviderRecentlyModifiedQueryResultSetModel value of the ValueNode
    /// </summary>
    [Serializable]
    public class TSAProviderRecentlyModifiedQueryResultSetModelValueNode: TSAProviderRecentlyModifiedQueryResultSetModelValueNodeGenerated{
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TSAProviderRecentlyModifiedQueryResultSetModelValueNode(){
        }
        
        /// <summary>
        /// Wraps an existing result row as the node's value.
        /// </summary>
        public TSAProviderRecentlyModifiedQueryResultSetModelValueNode(TSAProviderRecentlyModifiedQueryResultSetModel value): base(value){
        }
        
        #endregion
    }

    /// <summary>
    /// A Collection ValueNodeBase for TSAProviderRecentlyModifiedQueryResultSetModel. This ValueNode class holds a generic collection of TSAProviderRecentlyModifiedQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class TSAProviderRecentlyModifiedQueryResultSetModelCollection: TSAProviderRecentlyModifiedQueryResultSetModelCollectionGenerated{
    }
    
    /// <summary>
    /// A Model ValueNodeCollection ValueNode for TSAProviderRecentlyModifiedQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class TSAProviderRecentlyModifiedQueryResultSetModelValueNodeCollectionValueNode: TSAProviderRecentlyModifiedQueryResultSetModelValueNodeCollectionValueNodeGenerated{        
    }
    
    
    /// <summary>
    /// Custom validator class for TSAProviderRecentlyModifiedQueryResultSetModel.
    /// This is the class where custom validation logic for e.g. business rules should be implemented
    /// </summary>
    [Serializable]
    public class TSAProviderRecentlyModifiedQueryResultSetModelValidator: TSAProviderRecentlyModifiedQueryResultSetModelValidatorGenerated{        
    }
}

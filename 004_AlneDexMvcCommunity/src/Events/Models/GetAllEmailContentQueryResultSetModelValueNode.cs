/*
 * Value node that wraps one GetAllEmailContentQueryResultSetModel row, letting the row sit in a
 * node tree or in GetAllEmailContentQueryResultSetModelValueNodeCollectionValueNode. The generated
 * base passes everything on to MVCModelValueNodeBase<GetAllEmailContentQueryResultSetModel>; this
 * class adds only constructors. Because the class is marked Serializable, any member added here
 * becomes part of its serialized state.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.DataAccess.Models;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Business.Harmonizers;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.SDK.DocumentsManager;
    using Fenlalio.CommonLibrary.SDK.ContextManager;
    using Fenlalio.CommonLibrary.Contextmanager;
    using Fenlalio.CommonLibrary.Contextmanager.Models;
    using Fenlalio.CommonLibrary.BaseEntities;
    using Fenlalio.CommonLibrary.Lookups;
    using Fenlalio.CommonLibrary.SDK.ApplicationBase.Akt;
    using Fenlalio.SDK.Events.EventQueue;
    
    
    /// <summary>
    /// Value node for model class GetAllEmailContentQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class GetAllEmailContentQueryResultSetModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.GetAllEmailContentQueryResultSetModelValueNodeGenerated {
        
        /// <summary>
        /// Creates a node with no row yet; the base decides what the node wraps until a value is
        /// assigned.
        /// </summary>
        public GetAllEmailContentQueryResultSetModelValueNode() {
        }
        
        /// <summary>
        /// The row goes to the generated base unchanged; a by-Id row cannot be passed here, because
        /// GetAllEmailContentByIdQueryResultSetModel is a separate class with its own value node.
        /// </summary>
        public GetAllEmailContentQueryResultSetModelValueNode(GetAllEmailContentQueryResultSetModel value) : 
                base(value) {
        }
    }
}

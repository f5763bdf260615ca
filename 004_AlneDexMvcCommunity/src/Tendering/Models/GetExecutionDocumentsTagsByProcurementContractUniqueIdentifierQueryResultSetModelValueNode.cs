using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.XmlSchema;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using AlneDex.Services.Community.Entities.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
  /// <summary>
  /// MVC model class type 'GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNode' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public class GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNode : GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNodeGenerated
  {
    
			/// <summary>
			/// Creates the value node with no tag model attached. It is public so callers can build
			/// it directly, since the generated base is abstract. Custom logic for wrapping tag
			/// rows belongs in this class rather than in the Generated folder.
			/// </summary>
			public GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNode()
		    {
            
		    }
			
			/// <summary>
			/// Forwards the tag model to the generated base and on to MVCModelValueNodeBase. No
			/// null check is done here, so how a null argument behaves depends on the base class.
			/// </summary>
			public GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNode(GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel value): base(value)
		    {
            
		    }
    }
}

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models
{
  /// <summary>
  /// MVC model class type 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode : GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeGenerated
  {
    
			/// <summary>
			/// Creates the value node without a model attached. It is public so callers can build
			/// the node directly, since the generated base is abstract. Custom logic for wrapping
			/// execution document rows belongs in this class rather than in the Generated folder.
			/// </summary>
			public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode()
		    {
            
		    }
			
			/// <summary>
			/// Forwards the model to the generated base, which passes it on to
			/// MVCModelValueNodeBase. No null check is done here, so how a null argument behaves
			/// depends on the base class.
			/// </summary>
			public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel value): base(value)
		    {
            
		    }
    }
}

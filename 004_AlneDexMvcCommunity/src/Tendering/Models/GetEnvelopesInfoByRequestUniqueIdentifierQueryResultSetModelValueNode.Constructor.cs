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
  /// MVC model class type 'GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode : GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
  {
    
			/// <summary>
			/// The empty wrapper is created with no model attached. The public parameterless
			/// constructor lets the node be created directly, since the generated base is abstract.
			/// Put custom logic for the wrapped
			/// GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel here rather than in the
			/// Generated folder.
			/// </summary>
			public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode()
		    {
            
		    }
			
			/// <summary>
			/// Hands the given model to the base value node, which stores it as this node's value.
			/// Nothing here checks for null, so what a null argument does depends on the base
			/// class.
			/// </summary>
			public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode(GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel value): base(value)
		    {
            
		    }
    }
}

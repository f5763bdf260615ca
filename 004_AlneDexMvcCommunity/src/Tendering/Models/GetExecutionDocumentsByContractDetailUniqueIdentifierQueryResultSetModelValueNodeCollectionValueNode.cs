using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models
{
  /// <summary>
  /// MVC model class type 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
        /// <summary>
        /// Public constructor for a concrete collection of execution document value nodes. The
        /// generated parent is abstract and its constructor is protected, so this subclass is the
        /// only way to get an instance. Custom collection logic belongs here rather than in the
        /// Generated folder.
        /// </summary>
        public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
		{	
		}
  }
}

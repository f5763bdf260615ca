using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.XmlSchema;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
  /// <summary>
  /// MVC model class type 'GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode, GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel>
  {
    #region Constructor & Fields

    
    #endregion


    /// <summary>
    /// Protected Constructor, so that the class cannot be instantiated from outside. Instantiate inherited classes instead.
    /// </summary>
    protected GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated()
    {

    }


    #region Node Validation


    #endregion


    #region IXmlSchema

    #endregion

  }
  #endregion

}

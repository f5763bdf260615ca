using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ContainerModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// An ordered collection of <see cref="GetEventsBySourceIdentifierQueryParametersModelValueNode" /> objects. This is a descendant of the <see cref="MVCModelValueNodeCollectionBase{GetEventsBySourceIdentifierQueryParametersModelValueNode, GetEventsBySourceIdentifierQueryParametersModel}" /> class.
	/// </summary>
  [Serializable]
  public abstract class GetEventsBySourceIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEventsBySourceIdentifierQueryParametersModelValueNode, GetEventsBySourceIdentifierQueryParametersModel>
	{
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public GetEventsBySourceIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated()
      : base()
    {
    }
    #endregion
	}
}

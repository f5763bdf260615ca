using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ContainerModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// An ordered collection of <see cref="GetEventsByBoxAddressQueryParametersModelValueNode" /> objects. This is a descendant of the <see cref="MVCModelValueNodeCollectionBase{GetEventsByBoxAddressQueryParametersModelValueNode, GetEventsByBoxAddressQueryParametersModel}" /> class.
	/// </summary>
  [Serializable]
  public abstract class GetEventsByBoxAddressQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEventsByBoxAddressQueryParametersModelValueNode, GetEventsByBoxAddressQueryParametersModel>
	{
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public GetEventsByBoxAddressQueryParametersModelValueNodeCollectionValueNodeGenerated()
      : base()
    {
    }
    #endregion
	}
}

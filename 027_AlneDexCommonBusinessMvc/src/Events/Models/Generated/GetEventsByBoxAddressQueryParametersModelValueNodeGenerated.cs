using System;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ContainerModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Represents a strongly-typed node that is backed by a primitive GetEventsByBoxAddressQueryParametersModel value which only accepts a primitive GetEventsByBoxAddressQueryParametersModel. This is a descendant of the <see cref="Vortal.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase{GetEventsByBoxAddressQueryParametersModel}" /> class.
	/// </summary>
  [Serializable]
  public abstract class GetEventsByBoxAddressQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEventsByBoxAddressQueryParametersModel>
  {
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public GetEventsByBoxAddressQueryParametersModelValueNodeGenerated()
      : base()
    {
    }
    /// <summary>
    /// Constructor which takes a primitive value to initialize this node with
    /// </summary>
    /// <param name="value">A <see cref="GetEventsByBoxAddressQueryParametersModel" /> to set the value of this node to</param>
    public GetEventsByBoxAddressQueryParametersModelValueNodeGenerated(GetEventsByBoxAddressQueryParametersModel value)
      : base(value)
    {
    }
    #endregion
  }
}

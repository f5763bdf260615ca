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
	/// Represents a strongly-typed node that is backed by a primitive GetEventsBySourceIdentifierQueryParametersModel value which only accepts a primitive GetEventsBySourceIdentifierQueryParametersModel. This is a descendant of the <see cref="Vortal.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase{GetEventsBySourceIdentifierQueryParametersModel}" /> class.
	/// </summary>
  [Serializable]
  public abstract class GetEventsBySourceIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEventsBySourceIdentifierQueryParametersModel>
  {
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public GetEventsBySourceIdentifierQueryParametersModelValueNodeGenerated()
      : base()
    {
    }
    /// <summary>
    /// Constructor which takes a primitive value to initialize this node with
    /// </summary>
    /// <param name="value">A <see cref="GetEventsBySourceIdentifierQueryParametersModel" /> to set the value of this node to</param>
    public GetEventsBySourceIdentifierQueryParametersModelValueNodeGenerated(GetEventsBySourceIdentifierQueryParametersModel value)
      : base(value)
    {
    }
    #endregion
  }
}

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryParametersGenerated value node objet.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementItemBySymbolQueryParametersModel>
	{
         public GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeGenerated() : base()
         {
         }
		
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeGenerated(GetUnitOfMeasurementItemBySymbolQueryParametersModel value)
            : base(value)
        {
        }
	}
}

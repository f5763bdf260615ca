using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryResultSetGenerated value node objet.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementItemBySymbolQueryResultSetModel>
	{
         public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeGenerated() : base()
         {
         }
		
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeGenerated(GetUnitOfMeasurementItemBySymbolQueryResultSetModel value)
            : base(value)
        {
        }
	}
}

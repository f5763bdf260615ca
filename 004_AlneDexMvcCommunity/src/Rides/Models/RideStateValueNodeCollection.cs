namespace AlneDex.Mvc.Community.Rides.Models
{
    #region Usings
    using System;
    using System.Xml.Serialization;
	using
		Fenlalio.CommonLibrary.MvcLib.Models;
	using
		Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using
		AlneDex.Services.Community.Contracts.Rides;
    #endregion

    /// <summary>
    /// This is Generated file.  Feel free to modify this class body to implement business logic or
    /// other custom methods and properties.
    /// </summary>
    
	[Serializable()]
    public class RideStateValueNodeCollection: PrimitiveValueNodeCollectionBase<RideStateValueNode, RideStateDataContract?>
    {
        /// <summary>
        /// Items are state nodes whose values are nullable, so an entry may carry no state.
        /// </summary>
        public RideStateValueNodeCollection() : base() {}
    }
}

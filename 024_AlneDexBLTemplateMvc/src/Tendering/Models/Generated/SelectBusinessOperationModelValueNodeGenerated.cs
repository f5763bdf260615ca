using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a class that stores a value of type SelectBusinessOperationModel
	/// </summary>
	/// <remarks>readonly singlevalued property container</remarks>
    [Serializable]
	public abstract class SelectBusinessOperationModelValueNodeGenerated : MVCModelValueNodeBase<SelectBusinessOperationModel>
    {
        /// <summary>
		/// Initializes a new instance of the <see cref="SelectBusinessOperationModelValueNodeGenerated"/> class.
		/// </summary>
		public SelectBusinessOperationModelValueNodeGenerated()
		{
		}

        /// <summary>
        /// Holds an existing SelectBusinessOperationModel; the value is passed straight to the base
        /// container without checks.
        /// </summary>
        public SelectBusinessOperationModelValueNodeGenerated(SelectBusinessOperationModel value)
			: base(value)
		{
		}
	}
}

/*
 * Abstract value node wrapping one document result row model. Both public constructors forward
 * straight to MVCModelValueNodeBase: one passes no value, and the other hands over the given
 * model. No other behavior is added here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Although its constructors are public, the abstract modifier means only a subclass, such as
	/// the one in the Models namespace, can be created.
	/// </summary>
	[System.Serializable]
	public abstract class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel>
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated Constructor
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated Constructor
		/// </summary>
        /// <param name="value">Value of the Node</param>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel value) 
			: base(value)
		{
		}
	}
}

namespace AlneDex.Mvc.Community.Administration.Models
{
	#region Using Directives

	using AlneDex.Mvc.Community.Administration.Models.Generated;
	using System;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.SOA;
	#endregion Using Directives


	///<summary>
	///Query Result Set Model Extended class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
	///</summary>
	[Serializable]
	public class TermsOfUseGetVersionsByIdQueryResultSetModelValueNode: TermsOfUseGetVersionsByIdQueryResultSetModelValueNodeGenerated
	{
		///<summary>
		///Default constructor.
		///</summary>
		public TermsOfUseGetVersionsByIdQueryResultSetModelValueNode() { }

		///<summary>
		///Constructor with params.
		///</summary>
		///<param name="value">Model to set as value for the ValueNode</param>
		public TermsOfUseGetVersionsByIdQueryResultSetModelValueNode(TermsOfUseGetVersionsByIdQueryResultSetModel value) : base(value) {}

		#region Implicit Operators


		#endregion Implicit Operators
	}

}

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
	///Model Extended class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version.
	///</summary>
	[Serializable]
	public class TermsOfUseLogModelValueNode: TermsOfUseLogModelValueNodeGenerated
	{
		///<summary>
		///Default constructor.
		///</summary>
		public TermsOfUseLogModelValueNode() { }

		///<summary>
		///Constructor with params.
		///</summary>
		///<param name="value">Model to set as value for the ValueNode</param>
		public TermsOfUseLogModelValueNode(TermsOfUseLogModel value) : base(value) {}

		#region Implicit Operators


		#endregion Implicit Operators
	}

}

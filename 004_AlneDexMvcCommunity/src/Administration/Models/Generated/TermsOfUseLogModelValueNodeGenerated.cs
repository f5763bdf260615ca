namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	#region Using Directives
	using System;

	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.SOA;
	#endregion Using Directives


	///<summary>
	///Model Generated class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version.
	///</summary>
	[Serializable]
	public abstract class TermsOfUseLogModelValueNodeGenerated: MVCEntityModelValueNodeBase<TermsOfUseLogModel>
	{
		///<summary>
		///Default constructor.
		///</summary>
		public TermsOfUseLogModelValueNodeGenerated() { }

		///<summary>
		///Constructor with params.
		///</summary>
		///<param name="value">Model to set as value for the ValueNode</param>
		public TermsOfUseLogModelValueNodeGenerated(TermsOfUseLogModel value) : base(value) { }

		#region "Equals"
		#endregion "Equals"
	}

}

using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region ProcedureProfileCatalogEditTeamModel

    /// <summary>
    /// MVC VirtualModel
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogEditTeamModel : ProcedureProfileCatalogEditTeamModelGenerated
	{
			
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureProfileCatalogEditTeamModel(ProcedureProfileCatalogEditTeamInitActionEnum? initAction, ProcedureProfileCatalogEditTeamPerspectiveEnum? initPerspective) 
		    : base(initAction, initPerspective)
		{
		}
	}
	#endregion   
	

	#region ProcedureProfileCatalogEditTeamModelValueNode

	/// <summary>
	/// ValueNode For Model
	/// </summary>
	[Serializable]	
	public class ProcedureProfileCatalogEditTeamModelValueNode : ProcedureProfileCatalogEditTeamModelValueNodeGenerated
	{
        /// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureProfileCatalogEditTeamModelValueNode() : base()
		{
		}

		/// <summary>
		/// Contructor with a model
		/// </summary>
		/// <param name="value">model</param>
		public ProcedureProfileCatalogEditTeamModelValueNode(ProcedureProfileCatalogEditTeamModel value) : base(value)
		{
		}
	}
	#endregion


	#region ProcedureProfileCatalogEditTeamModelCollection

	/// <summary>
	/// Collection
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogEditTeamModelCollection : ProcedureProfileCatalogEditTeamModelCollectionGenerated
	{
        /// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureProfileCatalogEditTeamModelCollection() : base()
		{
		}

		
	}
	#endregion

	#region ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNode
	
	/// <summary>
	/// ValueNode collection
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNode : ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureProfileCatalogEditTeamModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	#endregion	
}

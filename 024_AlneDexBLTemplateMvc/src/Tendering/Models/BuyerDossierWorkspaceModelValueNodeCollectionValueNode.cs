using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Defines the custom value node collection node value.
	/// </summary>
	[Serializable]
	public class BuyerDossierWorkspaceModelValueNodeCollectionValueNode : BuyerDossierWorkspaceModelValueNodeCollectionValueNodeGenerated
	{ 
        #region Constructors	
         /// <summary>
		 /// Standard constructor to support deserialization and instantiation from factories.
		 /// </summary>
		 public BuyerDossierWorkspaceModelValueNodeCollectionValueNode() : base(){
		 }
        #endregion
	}
}

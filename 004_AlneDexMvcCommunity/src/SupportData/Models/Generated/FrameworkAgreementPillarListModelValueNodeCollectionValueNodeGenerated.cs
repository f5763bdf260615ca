using System;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
	/// <summary> Generated class for defining properties and methods only </summary>
	[System.Serializable]
	public abstract class FrameworkAgreementPillarListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FrameworkAgreementPillarListModelValueNode,FrameworkAgreementPillarListModel> 
  {

  }

}

/*
 * Editable model over a generated base that registers a SkinCode string child node, counts it in
 * IsDirty and installs its validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class GetCompanySkinCodeByCompanyCodeQueryResultSetModel : Generated.GetCompanySkinCodeByCompanyCodeQueryResultSetModelGenerated
    {
        public GetCompanySkinCodeByCompanyCodeQueryResultSetModel() : base(){
		}
	}

}

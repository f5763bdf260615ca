/*
 * Declares the concrete model, value node, collection, collection value node and validator types
 * for the procedure type selection edit page. Each one derives from its matching Generated base
 * and adds no members of its own. All state, child-node setup, dirty tracking and validation
 * therefore come from those bases.
 */
#region Using directives
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.FenlalioUtility;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Search.Models;
using Fenlalio.CommonLibrary.MvcBase.Tools;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
#endregion
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	#region Model declaration
	public partial class ProcedureTypeSelectionEditModel : ProcedureTypeSelectionEditModelGenerated
	{
         #region Custom Code
         #endregion
	}
	#endregion
	#region Value node type declaration
	public partial class ProcedureTypeSelectionEditModelValueNode : ProcedureTypeSelectionEditModelValueNodeGenerated
	{
	}
	#endregion
	#region Collection declaration
	/// <summary>
	/// Has no constructor of its own, so it gets only the implicit public parameterless one, which
	/// calls the base parameterless constructor.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModelCollection : ProcedureTypeSelectionEditModelCollectionGenerated
	{
		#region Conversion
		
		#endregion
		#region Custom code
		#endregion
	}
	#endregion
	#region Collection value node declaration
	/// <summary>
	/// Inherits everything from its Generated base; the empty region adds nothing to it.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModelValueNodeCollectionValueNode : ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code
		#endregion
	}	
	#endregion
	#region Validator
	/// <summary>
	/// Adds no validation rules, so validating the model runs only what its Generated base
	/// validator checks.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModelValidator: ProcedureTypeSelectionEditModelValidatorGenerated
	{
	}
	#endregion
}

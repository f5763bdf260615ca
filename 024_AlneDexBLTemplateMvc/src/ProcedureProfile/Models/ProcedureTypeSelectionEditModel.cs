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
	/// <summary>
	/// Page model for selecting a procedure type. It declares no child nodes of its own, so its
	/// state is only what MVCModelBase carries.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModel : ProcedureTypeSelectionEditModelGenerated
	{
         #region Custom Code
         #endregion
	}
	#endregion
	#region Value node type declaration
	/// <summary>
	/// Wraps a ProcedureTypeSelectionEditModel so it can sit as a value inside another model's node
	/// tree.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModelValueNode : ProcedureTypeSelectionEditModelValueNodeGenerated
	{
	}
	#endregion
	#region Collection declaration
	/// <summary>
	/// Collection of selection models; it adds nothing beyond the generated NodeBase behaviour.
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
	[Serializable]
	public class ProcedureTypeSelectionEditModelValueNodeCollectionValueNode : ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code
		#endregion
	}	
	#endregion
	#region Validator
	/// <summary>
	/// Concrete validator attached in the generated constructor; overrides placed here apply to
	/// every new instance.
	/// </summary>
	[Serializable]
	public class ProcedureTypeSelectionEditModelValidator: ProcedureTypeSelectionEditModelValidatorGenerated
	{
	}
	#endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	#region MODELS

	#region Model declaration
	[Serializable]
	public abstract class ProcedureTypeSelectionEditModelGenerated : MVCModelBase
	{	
		#region Nodes

		#endregion
		#region Custom initialization

		/// <summary>
		/// Create a new instance of ProcedureTypeSelectionEditModel
		/// </summary>		
		public ProcedureTypeSelectionEditModelGenerated()
		{
			// The node name must stay as written, because the identifier is how this model is
			// recognised in the node tree.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "ProcedureTypeSelectionEditModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			// The validator is set last, once the identifier is in place.
			Validator = new ProcedureTypeSelectionEditModelValidator();

		}
		#endregion
	}	
	#endregion

	#region Value node type declaration
	[Serializable]
	public abstract class ProcedureTypeSelectionEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureTypeSelectionEditModel>
	{
		#region Initialization
		/// <summary>
		/// Create a new instance of ProcedureTypeSelectionEditModelValueNode
		/// </summary>
		public ProcedureTypeSelectionEditModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Create a new instance of ProcedureTypeSelectionEditModelValueNode pointing to an ProcedureTypeSelectionEditModel
		/// </summary>
		/// <param name="value">The value to wrap into the node</param>
		public ProcedureTypeSelectionEditModelValueNodeGenerated(ProcedureTypeSelectionEditModel value) : base(value)
		{}
		#endregion
	}
	#endregion

	#region Collection declaration
	[Serializable]
	public abstract class ProcedureTypeSelectionEditModelCollectionGenerated : NodeBase<ProcedureTypeSelectionEditModel>
	{
		#region Initialization

		/// <summary>
		/// Protected so that only the concrete collection subclass can be instantiated.
		/// </summary>
		protected ProcedureTypeSelectionEditModelCollectionGenerated() { }
		#endregion
	}
	#endregion

	#region Collection value node type declaration
	[Serializable]
	public abstract class ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureTypeSelectionEditModelValueNode, ProcedureTypeSelectionEditModel>
	{
		#region Initialization

		protected ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated() { }
		#endregion
	}
	#endregion

	#region Validator declaration
	[Serializable]
	public abstract class ProcedureTypeSelectionEditModelValidatorGenerated: NodeValidator<ProcedureTypeSelectionEditModel>
	{
		#region Custom Code

		/// <summary>
		/// There are no rules to check yet, so any node passes validation.
		/// </summary>
		protected override bool OnValidate(ProcedureTypeSelectionEditModel node)
		{
			bool isValid = true;
			return isValid;
		}

		#endregion
	}
	#endregion

	#endregion
}

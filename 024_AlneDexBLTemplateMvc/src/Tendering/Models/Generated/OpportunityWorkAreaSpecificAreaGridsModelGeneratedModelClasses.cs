using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.Translator.Services.Client;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.ValidationResult;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.Common.UI;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Base model for the grid area; the init action and perspective are each kept nullable so that
	/// "not given" stays distinct from an explicit enum value.
	/// </summary>
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelGenerated :
	Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private global::System.Nullable<OpportunityWorkAreaSpecificAreaGridsInitActionEnum> _initAction;
		public OpportunityWorkAreaSpecificAreaGridsInitActionEnum InitAction
		{
			get
			{
				// A null init action is replaced by Index on first read and stored, so every later
				// read returns Index even if the enum's default value differs.
				if (!_initAction.HasValue)
				{
					_initAction = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}
			
			set
			{
				_initAction = value;
				
			}
		}
		public OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum CurrentPerspective	{
			get	{
				// Unlike InitAction, a missing perspective is not stored; Default is returned on
				// each read and the field stays null until set.
				if (!_enumCurrentPerspective.HasValue)		    {
					return OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}
			
			set	{
				_enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public OpportunityWorkAreaSpecificAreaGridsModelGenerated(global::System.Nullable<OpportunityWorkAreaSpecificAreaGridsInitActionEnum> initAction, global::System.Nullable<OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum> initPerspective)
		{
			// Nulls passed here are allowed and resolved lazily by the getters above.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node name is fixed to the concrete model's name, not this abstract base's, so
			// node lookups match the derived class.
			base.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "OpportunityWorkAreaSpecificAreaGridsModel", Owner = this };
			
			// The validator is attached last, after the identity is set.
			base.Validator = new OpportunityWorkAreaSpecificAreaGridsModelValidator();
		}
		
		private global::System.Nullable<OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum>);
		
	}
	
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValidatorGenerated :
	NodeValidator<OpportunityWorkAreaSpecificAreaGridsModel>
	{
		/// <summary>
		/// Always returns true, so this model adds no validation of its own beyond whatever the
		/// base validator does.
		/// </summary>
		protected override bool OnValidate(OpportunityWorkAreaSpecificAreaGridsModel node)
		{
			bool result = true;
			return result;
		}
	}
	
	/// <summary>
	/// Wraps a grid model so it can sit as a value inside another model tree.
	/// </summary>
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<OpportunityWorkAreaSpecificAreaGridsModel>
	{
		public OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated()
		: base()
		{
		}
		
		public OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated(OpportunityWorkAreaSpecificAreaGridsModel value)
		: base(value)
		{
		}
	}
	
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelCollectionGenerated :
	NodeBase<OpportunityWorkAreaSpecificAreaGridsModel>
	{
	}
	
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<OpportunityWorkAreaSpecificAreaGridsModelValueNode, OpportunityWorkAreaSpecificAreaGridsModel>
	{
	}
}

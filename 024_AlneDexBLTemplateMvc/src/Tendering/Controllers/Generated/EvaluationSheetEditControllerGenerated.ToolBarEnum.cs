/*
 * Declares the evaluation sheet edit controller's toolbar entries and the checks that decide which
 * entries show. Most checks read the current Model, so the model must be populated before they
 * run. Visibility depends on the current perspective (creating or updating a sheet) and on
 * availability flags carried by the model. Each model-based check casts its boolean result to a
 * nullable bool.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Base;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Metamodel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.BI.MvcLib;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


using AlneDex.BusinessItemLibrary.MVC.Models;


using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetEditControllerGenerated: ProcedureDocumentControllerBase<EvaluationSheetEditModel>
	{
	
		/// <summary>
		/// Names the toolbar items; only the create, update and award entries have checks below.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			CreateButton,
			UpdateButton,
			CreateAward,
			ClosePopUp,
		}
		
		/// <summary>
		/// True only when the award flag is set and the sheet is not being created, e.g. the update
		/// perspective with the flag true gives true.
		/// </summary>
		private bool? IsCreateAwardToolbarVisible() 
		{
			return (bool?)(Model.IsCreateAwardActionAvailable.Value.Value == true && Model.CurrentPerspective != EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet);
		}
	
		/// <summary>
		/// Requires the comparative evaluation flag and a sheet that is not new, so a new sheet
		/// never shows this entry.
		/// </summary>
		private bool? IsCreateComparativeEvaluationVisible() 
		{
			return (bool?)(Model.IsCreateComparativeEvaluationAvailable.Value.Value == true && Model.CurrentSheet.Value.IsNew == false);
		}
	
		/// <summary>
		/// Constant false helpers; they are static because they read no model state.
		/// </summary>
		private static bool AlwaysFalseFirst() 
		{
			return false;
		}
	
		private static bool AlwaysFalseSecond() 
		{
			return false;
		}
	
		private static bool AlwaysFalseThird() 
		{
			return false;
		}
	
		/// <summary>
		/// Returns folderLabel wrapped as a string value.
		/// </summary>
		private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) 
		{
			return new StringValueWrapper(folderLabel);
		}
	
		/// <summary>
		/// The create and update buttons never both show, since each matches a different single
		/// perspective.
		/// </summary>
		private bool? IsCreateButtonVisible() 
		{
			return (bool?)(Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet);
		}
	
		private bool? IsUpdateButtonVisible() 
		{
			return (bool?)(Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet);
		}
	
		private bool? IsCreateAwardActionAllowed() 
		{
			// Same condition as IsCreateAwardToolbarVisible, so the award action is allowed
			// exactly when its toolbar entry is visible.
			return (bool?)(Model.IsCreateAwardActionAvailable.Value.Value == true && Model.CurrentPerspective != EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet);
		}
	}
}

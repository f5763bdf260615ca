using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using AlneDex.Services.Marketplace.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Controlador Mvc para el catálogo de gestión de equipos.
	/// </summary>
	public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementModel>
	{
	
	
		/// <summary>
		/// Obtiene un elemento <see cref="IValueWrapper{String}"/> en base 
		/// a una etiqueta de idioma para ser utilizado como placeholder en un catálogo, tool o panel de búsqueda.
		/// </summary>
		/// <param name="key">La llave del valor en el diccionario de idioma.</param>
		/// <param name="element">El elemento de la vista a la cual pertenece el placeholder</param>
		/// <returns>Un <see cref="IValueWrapper{Object}"/> con el valor del string visible en el catálogo desplegable</returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			// This returns null for any key other than GridTitle and for any perspective not
			// listed, so callers must handle a null wrapper.
			IValueWrapper<String> returnValue = null;
			switch(Model.CurrentPerspective)
			{
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("LAST MODIFIED Teams");
					// When element is null, only the fallback English text is returned and no
					// sentence code is attached for translation.
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.LastModified_GridTitle");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.All:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("ALL Teams");
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.All_GridTitle");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("ACTIVE Teams");
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.Active_GridTitle");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("INACTIVE Teams");
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.Inactive_GridTitle");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("Buyer Side Teams");
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.BuyerSide_GridTitle");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("Supplier Side Teams");
					if (element != null)
					element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.SupplierSide_GridTitle");
					break;
				default:
					break;
				}
				break;
		    }
			return returnValue;
		}
		
		
		/// <summary>
		/// Obtiene un elemento <see cref="IValueWrapper{Object}"/> en base 
		/// a una etiqueta de idioma para ser utilizado como placeholder en un catálogo, tool o panel de búsqueda.
		/// </summary>
		/// <param name="key">La llave del valor en el diccionario de idioma.</param>
		/// <returns>Un <see cref="IValueWrapper{Object}"/> con el valor del string para el helptext del catálogo desplegable</returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			// For GridTitle this returns an empty-string wrapper, not null, and null for any other
			// key, so callers can tell "no help text" apart from "unknown key".
			IValueWrapper<String> returnValue = null;
			switch(Model.CurrentPerspective)
			{
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.All:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
		    }
			return returnValue;
		}
		
		
		/// <summary>
		/// Obtiene un elemento <see cref="IValueWrapper{Object}"/> en base 
		/// a una etiqueta de idioma para ser utilizado como placeholder en un catálogo, tool o panel de búsqueda.
		/// </summary>
		/// <param name="key">La llave del valor en el diccionario de idioma.</param>
		/// <returns>Un <see cref="IValueWrapper{Object}"/> con el valor del string para el tooltips del catálogo desplegable.</returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			// This follows the same rule as the help text: empty for GridTitle, null for anything
			// else or for an unlisted perspective.
			IValueWrapper<String> returnValue = null;
			switch(Model.CurrentPerspective)
			{
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.All:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
			case ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide:
				switch(key)
				{
				case "GridTitle":
					returnValue = new StringValueWrapper("");
					break;
				default:
					break;
				}
				break;
		    }
			return returnValue;
		}

		/// <summary>
		/// Limpia los elementos de la página del Catálogo de manera que serán reinicializados en la siguiente ejecución de tipo Idx
		/// </summary>
		protected virtual void CleanElements()
		{
			
		
			
			// Nulling every cached element forces the next InitializeElements to rebuild it. A new
			// element field that is not reset here would keep its state from the previous render.
			_frmMainForm=null;
		
			
			_tblMainTable=null;
		
			
			_tblMainTableTrRowTop=null;
		
			
			_tblMainTableTrRowTopTdCell1=null;
		
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders=null;
		
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp=null;
		
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack=null;
		
			
			_tblMainTableTrRowMiddle=null;
		
			
			_tblMainTableTrRowMiddleTdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblForm=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget=null;
		
			
			_txtAllWords2Search=null;
		
			
			_txtAllWords2SearchAdvanced=null;
		
			
			_txtName=null;
		
			
			_txtDescription=null;
		
			
			_selState=null;
		
			
			_selOriginSide=null;
		
			
			_rdbgTeamDefault=null;
		
			
			_btnGoButton=null;
		
			
			_btnSearchButton=null;
		
			
			_lnkCollapseFields=null;
		
			
			_lnkAdvancedSearch=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2=null;
		
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1=null;
		
			
			_tblMainTableTrRowBottom=null;
		
			
			_tblMainTableTrRowBottomTdCell1=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblForm=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions=null;
		
			
			_lnkCreateBuyerSideBoxLink=null;
		
			
			_lnkCreateSupplierSideBoxLink=null;
		
			
			_lnkActivateBoxLink=null;
		
			
			_lnkDeactivateBoxLink=null;
		
			
			_lnkDeleteBoxLink=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders=null;
		
			
			_lnkLastModifiedPerspectiveBoxLink=null;
		
			
			_lnkAllPerspectiveBoxLink=null;
		
			
			_lnkActivePerspectiveBoxLink=null;
		
			
			_lnkInactivePerspectiveBoxLink=null;
		
			
			_lnkBuyerSidePerspectiveBoxLink=null;
		
			
			_lnkSupplierSidePerspectiveBoxLink=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2=null;
		
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell=null;
		
			
			// This must stay the complete list of cached element fields.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools=null;

		}
		
		/// <summary>
		/// Metodo que inicializa el modelo con datos estáticos que se encuentran directamente embebidos en la página.
		/// Redefinir de ser necesario en la clase parcial para escenarios que requieran datos por defecto en caso de no existir.
		/// Por ej. Val de controles de reemplazo por defecto, Base Url, entre otros.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default applies only when the value is absent, so anything supplied by the
			// request or kept in session is left untouched.
			if(!Model.CustomSearchMode.HasValue){
				Model.CustomSearchMode.Value = false;
			}
		
			if(!Model.CurrentPagingStyle.HasValue){
				Model.CurrentPagingStyle.Value = 0;
			}
		
			if(!Model.SearchExecuted.HasValue){
				Model.SearchExecuted.Value = false;
			}
		
			if(!Model.DisplayAdvancedParams.HasValue){
				Model.DisplayAdvancedParams.Value = false;
			}
		
			if(!Model.StartIndex.HasValue){
				// The start index is 1-based while PageNumber defaults to 0.
				Model.StartIndex.Value = 1;
			}
		
			if(!Model.EndIndex.HasValue){
				// int.Parse throws if the DefaultGridPageSize setting is missing or not an
				// integer, and it does so on every request that lacks an end index. With
				// StartIndex 1 and a page size of 20, the first page covers rows 1 to 20.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		
			if(!Model.PageNumber.HasValue){
				Model.PageNumber.Value = 0;
			}
		
			// This reads SearchCriteria.Value without a null check, so InitializeModelAttributes
			// must already have run. The default sort is chosen from the perspective's enum name,
			// so renaming an enum member changes the lookup key.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue){
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		
		}
		
		/// <summary>
		/// Metodo que se utiliza para la inicialización del modelo utilizado para soportar esta página, 
		/// Lo ideal es que siempre se encuentre inicializado
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each call builds new, empty instances, so calling it again on a live model discards
			// the current criteria and results.
			this.Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// The child collections are created explicitly, so later code can add rows and columns
			// without null checks.
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		
		
		/// <summary>
		/// Metodo que permite ser ejecutado por un file upload para setear los argumentos del formulario a la clase main del screen y/o de perspectiva
		/// </summary>
		/// <param name="frmData">El <see cref="FormCollection"/> que contiene los datos provenientes del formulario anterior.</param>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Si se utiliza el storage en sesion para el modelo, verificar si se encontró o no el modelo. 
			//Inicialización en caso de que no se encuentre el modelo.
			if(!ModelStorageEnabled && (Object)Model==null)
			{
				// A missing model is rebuilt here only when session storage is off. With storage
				// on, the stored model is used as is.
				InitializeModel();
			}
			
			
			
			// The posted form is applied before the credit check, so even the refusal view shows
			// what the user submitted.
			UpdateValueNodes(frmData);
			
		
			MainFormUpdateReferenceDataVersionNorm();
			
			
			ActionResult returnObject = new EmptyResult();
			// The same check-then-charge order as Index applies. An Ajax request without credits
			// returns an EmptyResult.
			if(!HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.PrintPDF"))
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnObject = View(ViewName, Model);
				}	
			}
			else
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					 returnObject = PrintPDFInternal(frmData);
					 ExecuteAfterActionMetaAction("PrintPDF");
					 if(IsActionSuccesful())
					 {
					 	// The charge is made only after PrintPDFInternal and the after-action
					 	// step, and only on success.
					 	CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureProfileCatalogTeamManagement.PrintPDF", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
					 }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnObject = View(ViewName, Model);
					}	
				}
		
			}
		
			
			
			return returnObject;
		}
		
		
		/// <summary>
		/// Metodo que inicializa los elementos de la página y retorna la vista del catálogo.
		/// </summary>
		/// <param name="frmData">El <see cref="FormCollection"/> que contiene los datos provenientes del formulario anterior.</param>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)		
		{
		
			// Se inicializan los elementos.
			InitializeElements();
			// This renders the ordinary catalog view with freshly built elements. Any PDF output
			// depends on how the caller or the view handles this result.
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Metodo que toma los datos del formulario de la pantalla main (el primer form) 
		/// y los asigna como contenido en las variables de archivo.
		/// Util para escenarios en donde no se utilicen los file uploads.
		/// </summary>
		/// <param name="frmData">El <see cref="FormCollection"/> que contiene los datos provenientes del formulario anterior.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}		
				
				
			/// <summary>
			/// Actualiza el valor de la versión norma en las clases main 
			/// a partir del valor proveniente en la carga del formulario.
			/// </summary>
			private void MainFormUpdateReferenceDataVersionNorm()
			{
			
			}

			/// <summary>
			/// Actualiza los datos de attributos extensibles en clases main del screen general y perspectiva respectiva.
			/// </summary>
			private void MainFormExtensibleAttributesUpdate()
			{
		
			}
	
		/// <summary>
		/// Initializes the form model for the pageview.
		/// </summary>
		/// <returns>The newly created model instance.</returns>
		/// <seealso cref="ProcedureProfileCatalogTeamManagementModel"/>
		protected override ProcedureProfileCatalogTeamManagementModel CreateModel()
		{
			// This reads _currentPerspective, so callers must set that field before the model is
			// created, as Index does just above its InitializeModel call.
			var model = new ProcedureProfileCatalogTeamManagementModel(ProcedureProfileCatalogTeamManagementInitActionEnum.Index, _currentPerspective);
			return model;
		}
		/// <summary>
		/// Method used to process a GET request Index ProcedureProfileCatalogTeamManagement.Index.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, String catalogName, Int32? catalogVersion, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? 
			endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String 
			description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, Boolean? teamDefault)
		{
			// Agregar los parametros de la linea de control basicos para el screen
			_currentPerspective = perspective;
			// These values are kept in fields because the model they end up in is only created
			// further down in this method.
			_indexCatalogName=catalogName;
			_indexCatalogVersion=catalogVersion;

			// Se agregan los parametros necesarios del request
			_indexAllWords2Search=allWords2Search;
			_indexPageNumber=pageNumber;
			_indexStartIdx=startIdx;
			_indexEndIdx=endIdx;
			_indexCurrentPagingStyle=currentPagingStyle;
			_indexDisplayAdvancedParams=displayAdvancedParams;
			_indexOrderParam=orderParam;
			_indexSearchExecuted=searchExecuted;
			_indexName=name;
			_indexDescription=description;
			_indexState=state;
			_indexOriginSide=originSide;
			_indexTeamDefault=teamDefault;
			
			// Inicializar modelo con variables basicas despues de inicializar el proceso del mismo y del initaction metaaction
			if(ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The cast binds tighter than the bitwise AND, so the fallback is (int)All & 1.
				// Only the lowest bit of All's value is kept, giving 0 or 1, and this matches All
				// only when All itself is 0 or 1. The session-less path below falls back to
				// LastModified instead, so the two paths need not agree on a default perspective.
				Model = new ProcedureProfileCatalogTeamManagementModel(ProcedureProfileCatalogTeamManagementInitActionEnum.Index, (ProcedureProfileCatalogTeamManagementPerspectiveEnum?) (_currentPerspective.HasValue?(int)_currentPerspective.Value:(int)ProcedureProfileCatalogTeamManagementPerspectiveEnum.All&1));
				this.AfterModelInstanciation();
				// Order matters here. InitializeModelAttributes replaces SearchCriteria and the
				// query result nodes with fresh instances, so it must run before the bound
				// arguments are applied, or those values would be discarded. SetModelDefaultValues
				// comes after both, so it only fills in what the request left empty.
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			// Si se utiliza el storage en sesion para el modelo, verificar si se encontró o no el modelo. 
			//Inicialización en caso de que no se encuentre el modelo.
			if(!ModelStorageEnabled && (Object)Model==null)
			{
				// The perspective is set before InitializeModel because CreateModel reads
				// _currentPerspective when it builds the model.
				if(!_currentPerspective.HasValue)
					_currentPerspective = ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified;
			
				// ProcessIndexBoundArguments is passed as the post-init step, so the request
				// arguments are applied only after the model is built.
				InitializeModel(true, ProcessIndexBoundArguments, null, null);
				// The page name is set only on this path, not on the session-storage path above.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
			}
			
			ActionResult returnObject = new EmptyResult();
			
			// The check key has no ScreenCode prefix, while the key charged after success does.
			// Both strings must change together with the credit configuration.
			if(!HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.Index"))
			{
				AddCreditsInsufficientMessage();
				// For an Ajax request the result stays an EmptyResult, so the client gets no view
				// and only the added message.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnObject = View(ViewName, Model);
				}	
			}
			else
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					 returnObject =IndexInternal();
					 // The after-action meta action runs whether or not the action succeeded.
					 // Credits are charged only if IsActionSuccesful reports success, so a failed
					 // view consumes nothing.
					 ExecuteAfterActionMetaAction("Index");
					 if(IsActionSuccesful())
					 {
					 	// Credits are recorded only after the view has been produced and the
					 	// after-action step has run, never before.
					 	CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureProfileCatalogTeamManagement.Index", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
					 }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnObject = View(ViewName, Model);
					}	
				}
			}

			return returnObject;
		}
	}
}

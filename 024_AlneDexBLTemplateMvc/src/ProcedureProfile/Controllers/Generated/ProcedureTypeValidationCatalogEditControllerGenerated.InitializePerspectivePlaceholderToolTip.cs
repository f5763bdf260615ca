/*
 * Runs the ProcedureTypeValidationCatalogEdit screen through three GET actions (Create, Update and
 * View) and a posted Save, and every one of them follows the same sequence. It prepares the model,
 * checks credits with HasCreditsToPerformAction and runs the before meta action. It then hands off
 * to a virtual *Internal method and runs the after meta action. Credits are charged through
 * CreditManagementHelper only when IsActionSuccesful reports success. The model's InitAction and
 * CurrentPerspective then decide the hyperlink, page id, package id and the Title tooltip
 * placeholder. When a credit or meta-action check fails, a message is added, and only non-Ajax
 * requests get the view re-rendered.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Linq;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using Services.Contracts.ProcedureProfile;
    using Data.Store.ProcedureProfile;
    using Data;
    using Fenlalio.CommonLibrary.DataSheetManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Env;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.PageElements;
    using Fenlalio.CommonLibrary.MvcLib.PageElements.FormElements;
    using Fenlalio.CommonLibrary.MvcLib.PageElements.ChartElements;
    using Fenlalio.CommonLibrary.MvcLib.PageElements.ReportElements;
    using Fenlalio.CommonLibrary.MvcLib.PageElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.InputValidation;
    using Fenlalio.CommonLibrary.MvcLib.InputValidation.Rules;
    using Fenlalio.CommonLibrary.MvcLib.ValueBinding;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Bindings;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Alerts;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels.ProcessPerspective;
    using Fenlalio.CommonLibrary.MetaModels.DataPerspective;
    using Fenlalio.CommonLibrary.MetaModels.UIPerspective;
    using Fenlalio.CommonLibrary.MvcBase.Common.Enumerations;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcBase.Authorization;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.Resources.Viewmodels;
    using AlneDex.BLTemplate.Mvc.Resources.References;

    /// <summary>
    ///	Controlador gerado para a library BLTemplate do namespace ProcedureProfile que representa a view ProcedureProfile.ProcedureTypeValidationCatalogEdit em todos os seus modos de funcionamento.
    /// </summary>
	///<remarks>Associado ao ProcedureTypeValidationCatalogEdit.cshtml</remarks>
	///<remarks>Layout utilizado: Create Basic 1 Column</remarks>
	///<remarks>Interface Element Definitions: Do_Not_Reverse_Engineer</remarks>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {	
		/// <summary>
        /// Método para inicializar os placeholders de tooltips dos campos.
        /// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{			
			// Stays null unless a case below matches, so the caller gets null for the Default
			// perspective, for any perspective not listed and for any key other than "Title".
			IValueWrapper<System.String> result = null;
			// The three listed perspectives all return the same Title placeholder resource. The
			// key test uses C# string equality, which is case-sensitive, so "title" or "Title "
			// falls through and the method returns null.
			switch(Model.CurrentPerspective)
			{
				case ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog:
                if (key == "Title")
                {
                    result = new StringValueWrapper(PTVCatalog.ProcedureProfile_ProcedureTypeValidationCatalogEditResource.PlaceHolder_Title);
                }
                break;
				case ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog:
                if (key == "Title")
                {
                    result = new StringValueWrapper(PTVCatalog.ProcedureProfile_ProcedureTypeValidationCatalogEditResource.PlaceHolder_Title);
                }
                break;
				case ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog:
                if (key == "Title")
                {
                    result = new StringValueWrapper(PTVCatalog.ProcedureProfile_ProcedureTypeValidationCatalogEditResource.PlaceHolder_Title);
                }
                break;
				default:
					break;
			}
			return result;
		}

		/// <summary>
        /// Método que reinicializa os elementos da página.
        /// </summary>
		///<remarks>Os elementos são inicializados com o valor de null de forma a serem consturídos no proximo acesso.</remarks>
		protected virtual void CleanElements()
		{			
			// Criação do FrmMainForm
			_frmMainForm = null;

			// Criação do TblTableContainer
			_tblTableContainer = null;

			// Criação do TblTableContainerTrRow1
			_tblTableContainerTrRow1 = null;

			// Criação do TblTableContainerTrRow1TdCell1
			_tblTableContainerTrRow1TdCell1 = null;

			// Criação do TblTableContainerTrRow1TdCell1TblSubMenu
			_tblTableContainerTrRow1TdCell1TblSubMenu = null;

			// Criação do TblTableContainerTrRow1TdCell1TblSubMenuTrRow1
			_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 = null;

			// Criação do TblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3
			_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;

			// Criação do TblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar
			_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar = null;

            // Criação do BtnCreateButton
            _btnCreateButton = null;
            
            // Criação do BtnUpdateButton
            _btnUpdateButton = null;
            
            // Criação do BtnEdit
            _btnEdit = null;
            
            // Criação do TblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp = null;
            
            // Criação do TblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack = null;
            
			// Criação do TblTableContainerTrRow2
			_tblTableContainerTrRow2 = null;

			// Criação do TblTableContainerTrRow2TdCell1
			_tblTableContainerTrRow2TdCell1 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblForm
			_tblTableContainerTrRow2TdCell1TblForm = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4
			_tblTableContainerTrRow2TdCell1TblFormTrRow4 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;

			// Criação do FdsDetailsP2Gen
			_fdsDetailsP2Gen = null;

			// Criação do FdsDetailsP2GenTblHeaderTable
			_fdsDetailsP2GenTblHeaderTable = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow1
			_fdsDetailsP2GenTblHeaderTableTrRow1 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow1TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;

			// Criação do LblUniqueNameGen
			_lblUniqueNameGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow1TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName
			_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow1TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow6
			_fdsDetailsP2GenTblHeaderTableTrRow6 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow6TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = null;

			// Criação do LblNameGen
			_lblNameGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow6TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName
			_fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow6TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow2
			_fdsDetailsP2GenTblHeaderTableTrRow2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow2TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;

			// Criação do LblCurrentVersionNumberGen
			_lblCurrentVersionNumberGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow2TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion
			_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow2TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow3
			_fdsDetailsP2GenTblHeaderTableTrRow3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow3TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;

			// Criação do LblCurrentBuildNumberGen
			_lblCurrentBuildNumberGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow3TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild
			_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow3TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow4
			_fdsDetailsP2GenTblHeaderTableTrRow4 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow4TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = null;

			// Criação do LblStateGen
			_lblStateGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow4TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState
			_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow4TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow7
			_fdsDetailsP2GenTblHeaderTableTrRow7 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow7TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = null;

			// Criação do LblCurrentRevisionDateAndTimeGen
			_lblCurrentRevisionDateAndTimeGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow7TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime
			_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow7TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow8
			_fdsDetailsP2GenTblHeaderTableTrRow8 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow8TdCell1
			_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = null;

			// Criação do LblCurrentRevisionAuthorGen
			_lblCurrentRevisionAuthorGen = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow8TdCell2
			_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification
			_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification = null;

			// Criação do FdsDetailsP2GenTblHeaderTableTrRow8TdCell3
			_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;

			// Criação do FdsUpdateP2Gen
			_fdsUpdateP2Gen = null;

			// Criação do FdsUpdateP2GenTblUpdateTable
			_fdsUpdateP2GenTblUpdateTable = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow1
			_fdsUpdateP2GenTblUpdateTableTrRow1 = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow1TdCell1
			_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = null;

			// Criação do LblSelectTheTypeOfRevisionGen
			_lblSelectTheTypeOfRevisionGen = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow1TdCell2
			_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = null;

			// Criação do SelRevisionTypeP2Gen
			_selRevisionTypeP2Gen = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow1TdCell3
			_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow2
			_fdsUpdateP2GenTblUpdateTableTrRow2 = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow2TdCell1
			_fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow2TdCell2
			_fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = null;

			// Criação do BtnUploadXMLGen
			_btnUploadXMLGen = null;

			// Criação do FdsUpdateP2GenTblUpdateTableTrRow2TdCell3
			_fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = null;

			// Criação do TblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1
			_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = null;

			// Criação do FdsHistoryP2Gen
			_fdsHistoryP2Gen = null;

			// Criação do FdsHistoryP2GenTblHistoryTable
			_fdsHistoryP2GenTblHistoryTable = null;

			// Criação do FdsHistoryP2GenTblHistoryTableTrRow1
			_fdsHistoryP2GenTblHistoryTableTrRow1 = null;

			// Criação do FdsHistoryP2GenTblHistoryTableTrRow1TdCell1
			_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = null;

			// Criação do TblTableContainerTrRow3
			_tblTableContainerTrRow3 = null;

			// Criação do TblTableContainerTrRow3TdCell1
			_tblTableContainerTrRow3TdCell1 = null;

			// Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolder
			_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = null;

            // Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            
            // Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = null;
            
            // Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;
            
            // Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            
            // Criação do TblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
            
		}

		/// <summary>
        /// Método que define os valores por omissão do modelo.
        /// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is written only when the value is unset. A catalog that already carries
			// CatalogVersion 3 keeps 3, while a fresh catalog gets version 1 and build number 1.
			if (!Model.CurrentCatalog.Value.CatalogVersion.HasValue)
			{
				Model.CurrentCatalog.Value.CatalogVersion.Value = 1;
			}
			if (!Model.CurrentCatalog.Value.State.HasValue)
			{
				// Assigns the C# default of the state type: zero for a value type, null for a
				// reference type.
				Model.CurrentCatalog.Value.State.Value = default(ProcedureProfileCatalogStateDataContract);
			}
			if (!Model.CurrentCatalog.Value.BuildNumber.HasValue)
			{
				Model.CurrentCatalog.Value.BuildNumber.Value = 1;
			}
		}

		/// <summary>
        /// Método que inicializa os atributos do modelo.
        /// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces CurrentCatalog with a new empty catalog model. SetModelDefaultValues reads
			// Model.CurrentCatalog.Value, so this method has to run before the defaults are
			// applied, which is the order every GET action below uses.
			Model.CurrentCatalog.Value = new ProcedureTypeValidationCatalogModel();
			// RevisionTypes starts as a fresh root node, and InitializeChildNodes is called on it
			// straight away, before anything else touches the model.
			Model.RevisionTypes.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.RevisionTypes.Value.InitializeChildNodes();
		}

		/// <summary>
        /// Acção Save.
        /// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		public ActionResult Save(FormCollection frmData)
		{
			// A model is initialized here only when model storage is off and no model exists. In
			// every other case the posted data is bound into whatever Model already holds.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			// Posted values are bound into the model before the credit and meta-action checks, so
			// a rejected Save re-renders the page from the model holding the user's input.
			UpdateValueNodes(frmData);
			// Runs after the form data is bound and before any check, so it sees the posted
			// values.
			MainFormUpdateReferenceDataVersionNorm();
			// An Ajax request gets this empty result back when either check below fails, because
			// only non-Ajax requests are re-rendered.
			ActionResult result = new EmptyResult();
			// Credits are checked under the key "ProcedureTypeValidationCatalogEdit.Save". They
			// are charged under ScreenCode + ".ProcedureTypeValidationCatalogEdit.Save", and only
			// once the after meta action has run and IsActionSuccesful returns true.
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.Save"))
			{
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					// The result of SaveInternal is returned as is, so an override decides whether
					// the user sees the view, a redirect or something else.
					result = SaveInternal(frmData);
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.Save", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
					}
				}
				else
				{
					// The before meta action vetoed the Save. The message is queued, and for a
					// normal request the elements are rebuilt so the view can render with that
					// message.
					AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Reached when HasCreditsToPerformAction refuses the Save. The meta actions never
				// run, and no credit is charged.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Virtual, so a derived class can replace it. The version here only rebuilds the page
		/// elements and renders ViewName with the current Model.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Called only by Save, right after UpdateValueNodes.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		protected override ProcedureTypeValidationCatalogEditModel CreateModel()
		{
			// Builds the model from the fields _currentInitAction and _currentPerspective. The GET
			// actions below do not call this when storage is enabled; they construct the model
			// directly with a fixed init action.
			return new ProcedureTypeValidationCatalogEditModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
        /// Acção Create.
        /// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			// With storage enabled, every GET replaces Model with a new one. The perspective comes
			// from _currentPerspective when it is set and otherwise falls back to CreateCatalog.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new ProcedureTypeValidationCatalogEditModel(ProcedureTypeValidationCatalogEditInitActionEnum.Create, _currentPerspective ?? ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog);
				AfterModelInstanciation();
				// InitializeModelAttributes must precede SetModelDefaultValues, because the
				// defaults are written into the catalog object that InitializeModelAttributes
				// creates.
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult result = new EmptyResult();
			// Same credit, meta-action and charging sequence as Save, keyed on "Create".
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					// Credits are charged after this call only if IsActionSuccesful then reports
					// success, so a failure inside CreateInternal costs nothing.
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.Create", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult CreateInternal()
		{
			// If InitModel starts a redirect, an empty result is returned so that no view is
			// rendered over the redirect response.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Setting AvoidInitializingElements skips building the page elements and view actions,
			// but the view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		protected virtual string GetCreateHyperLink()
		{
			// The only query parameter is the perspective, which AppendFormat writes by its enum
			// name. For example, the CreateCatalog perspective gives
			// ProcedureProfile/ProcedureTypeValidationCatalogEdit/Create?Perspective=CreateCatalog.
			StringBuilder link = new StringBuilder();
			link.Append("ProcedureProfile/ProcedureTypeValidationCatalogEdit/Create");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}

		/// <summary>
        /// Acção Update.
        /// </summary>
		/// <param name="catalogName"></param>
		/// <param name="catalogVersion"></param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(string catalogName, int? catalogVersion)
		{
			// The route arguments are stored in fields before the model exists, so steps that run
			// later in this request, such as ProcessUpdateBoundArguments, can read them. A null
			// catalogVersion is stored as null.
			_updateCatalogName = catalogName;
			_updateCatalogVersion = catalogVersion;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to UpdateCatalog when _currentPerspective is null.
				Model = new ProcedureTypeValidationCatalogEditModel(ProcedureTypeValidationCatalogEditInitActionEnum.Update, _currentPerspective ?? ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Runs after the empty catalog exists and before SetModelDefaultValues. Any value
				// an override sets here survives, because the defaults only fill unset values.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				// Update and View refresh the current context URL after the model is set up;
				// Create does not.
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// Same credit, meta-action and charging sequence as Save, keyed on "Update".
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.Update", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult UpdateInternal()
		{
			// Same sequence as CreateInternal. If InitModel redirects, an empty result is
			// returned; otherwise elements are built unless AvoidInitializingElements is set.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Called from Update between InitializeModelAttributes and SetModelDefaultValues, and only
		/// when model storage is enabled.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		protected virtual string GetUpdateHyperLink()
		{
			// The query string carries only the perspective, for example
			// ...Update?Perspective=UpdateCatalog; catalogName and catalogVersion are not added.
			StringBuilder link = new StringBuilder();
			link.Append("ProcedureProfile/ProcedureTypeValidationCatalogEdit/Update");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}

		/// <summary>
        /// Acção View.
        /// </summary>
		/// <param name="catalogName"></param>
		/// <param name="catalogVersion"></param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(string catalogName, int? catalogVersion)
		{
			// Stored in fields for the later steps of this request, in the same way as Update.
			_viewCatalogName = catalogName;
			_viewCatalogVersion = catalogVersion;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to ViewCatalog when _currentPerspective is null.
				Model = new ProcedureTypeValidationCatalogEditModel(ProcedureTypeValidationCatalogEditInitActionEnum.View, _currentPerspective ?? ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// Same credit, meta-action and charging sequence as Save, keyed on "View".
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.View", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						// base.View is used because this class declares its own View(string, int?)
						// action. Qualifying the call sends it to the MVC Controller.View that
						// renders ViewName with the model.
						result = base.View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Same flow as CreateInternal and UpdateInternal, except that rendering goes through
		/// base.View for the reason given in the View action.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			// base.View renders ViewName with the model here too, for the same reason as in the
			// View action.
			return base.View(ViewName, Model);
		}

		/// <summary>
		/// Called from View between InitializeModelAttributes and SetModelDefaultValues, and only
		/// when model storage is enabled.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}

		protected virtual string GetViewHyperLink()
		{
			// For example, the ViewCatalog perspective gives
			// ProcedureProfile/ProcedureTypeValidationCatalogEdit/View?Perspective=ViewCatalog.
			StringBuilder link = new StringBuilder();
			link.Append("ProcedureProfile/ProcedureTypeValidationCatalogEdit/View");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}

		protected override string GetHyperLink()
		{
			// Picks the link builder from the init action the model was created with. It returns
			// null when there is no model or when the init action is none of Create, Update or
			// View.
			string result = null;
			if (Model != null)
			{
				// Chooses by the init action, not by the perspective. A model created by Update
				// with a CreateCatalog perspective therefore gets the Update path, with
				// Perspective=CreateCatalog in the query.
				if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.Create)
				{
					result = GetCreateHyperLink();
				}
				else if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.Update)
				{
					result = GetUpdateHyperLink();
				}
				else if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.View)
				{
					result = GetViewHyperLink();
				}
			}
			return result;
		}

		protected override string GetPageId()
		{
			// A null model yields the same id as the Default perspective, while a model in any
			// perspective other than the four listed yields null.
			string result = null;
			if (Model != null)
			{
				// Each perspective maps to one fixed id string, so a new perspective needs its own
				// branch here and in GetPackageId.
				if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.Default)
				{
					result = "10001266";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog)
				{
					result = "10001275";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog)
				{
					result = "10001284";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog)
				{
					result = "10001293";
				}
			}
			else
			{
				result = "10001266";
			}
			return result;
		}

		protected override string GetPackageId()
		{
			// Each package id is the page id of the same perspective with "procedure.profile." in
			// front. Unlike GetPageId, a null model gives null here rather than the Default value.
			string result = null;
			if (Model != null)
			{
				// For example, the CreateCatalog perspective returns "procedure.profile.10001275",
				// matching the "10001275" that GetPageId returns for it.
				if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.Default)
				{
					result = "procedure.profile.10001266";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog)
				{
					result = "procedure.profile.10001275";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog)
				{
					result = "procedure.profile.10001284";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog)
				{
					result = "procedure.profile.10001293";
				}
			}
			return result;
		}
	}
}

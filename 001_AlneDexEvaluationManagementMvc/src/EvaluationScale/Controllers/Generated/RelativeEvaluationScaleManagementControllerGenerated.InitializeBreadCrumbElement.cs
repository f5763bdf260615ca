#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller RelativeEvaluationScaleManagementControllerGenerated
	/// </summary>
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
    {
		
        
        
		
		
		
		
		
		
		
		
		
		
		
		
		
		public override void InitializeBreadCrumbElement()
		{
			// The null check makes this idempotent; when the breadcrumb already exists, nothing
			// runs, including the ViewData assignment at the end.
			if ((_breadcrumb == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb();

				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;

				// The internal list is replaced with a fresh one, so the label and link below are
				// its only entries: the label at index 0 and the Home link at index 1.
				_breadcrumb._list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();


				// The constructor argument is a dotted code string, and the visible Text is set
				// separately to a fixed English string.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel instanceCstLabel2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.BreadCrumb");

				instanceCstLabel2.Controller = this;
				instanceCstLabel2.CssClass = "BreadCrumbLabel";

				instanceCstLabel2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Management");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel instanceCstLabel = instanceCstLabel2;
				_breadcrumb._list.Add(instanceCstLabel);





				// This is the only clickable breadcrumb entry; it holds no state of its own beyond
				// the redirect trigger attached below.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink instanceCstLink2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb");

				instanceCstLink2.Controller = this;

				instanceCstLink2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");

				instanceCstLink2.CssClass = "BreadCrumbLink";

				// Clicking the link redirects to the Default action of the Home controller in the
				// Common area, with ReleaseName set to EvaluationManagement, so every target part
				// is fixed and none comes from this controller's area.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger instanceCst117 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();

				instanceCst117.Controller = this;
				instanceCst117.ActionName = "Default";
				instanceCst117.AreaName = "Common";
				instanceCst117.ControllerName = "Home";
				instanceCst117.ReleaseName = "EvaluationManagement";

				instanceCstLink2.OnClick.Add(instanceCst117);

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink instanceCstLink = instanceCstLink2;
				_breadcrumb._list.Add(instanceCstLink);

				// This screen code is the same string that BreadCrumbAvailabledScreenCodes
				// returns; if one changes, the other should too.
				_breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");


				// Views read the breadcrumb through the "breadcrumbKey" entry.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and cached in availableScreenCodes. Later
			// calls return that same instance, so any change a caller makes to it is seen by every
			// later caller.
			if ((availableScreenCodes == null))
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("EvaluationManagement.Common.Home");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Initializes the MainForm element
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The form is the root of the page tree; building it also builds the table, its rows
			// and the toolbar through the chained initializers.
			if ((_frmMainForm == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();

				_frmMainForm.Controller = this;

				_frmMainForm.Id = "frmMainForm";

				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// _frmMainForm is assigned before this call so that the table picks it up as
				// ParentElement. If InitializeMainTableElement runs first on its own, the table's
				// parent stays null, and the null check here will then skip rebuilding it.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(instance._tblMainTable);



				// The form is stored in ViewData before the Enter-key trigger is added, but
				// ViewData holds the same object, so the trigger is still visible to the view.
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form is tied to the element id that GetId computes for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// Initializes the MainTable element
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if ((_tblMainTable == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();

				_tblMainTable.Controller = this;

				_tblMainTable.Id = "tblMainTable";

				_tblMainTable.CssClass = "FormContainer";

				// The parent is read from _frmMainForm at build time and is null when the form has
				// not been built yet.
				_tblMainTable.ParentElement = _frmMainForm;

				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();


				// Rows are added in top, middle, bottom order, and that is their order in
				// ChildElements.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(instance._tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(instance._tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(instance._tblMainTableTrRowBottom);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowTop element.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if ((_tblMainTableTrRowTop == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

				_tblMainTableTrRowTop.Controller = this;

				_tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";

				// As with the table, the parent link depends on _tblMainTable already being
				// assigned when this runs.
				_tblMainTableTrRowTop.ParentElement = _tblMainTable;

				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();


				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowTopCell1 element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if ((_tblMainTableTrRowTopTdCell1 == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

				_tblMainTableTrRowTopTdCell1.Controller = this;

				_tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";

				// The cell's parent is read from _tblMainTableTrRowTop, which
				// InitializeMainTableRowTopElement assigns before it calls this method.
				_tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;

				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();


				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		#region TbPerpectiveFolders
		
		/// <summary>
		/// Initializes the MainTableRowTopCell1PerpectiveFolders element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null))
			{
				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				// The toolbar is typed on PerpectiveFoldersEnum, the type used for its
				// selected-item values, and is constructed with an empty string.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("");

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;





				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs each time the
				// widget reads it rather than once here.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
				// SelectedFolderName is read from Model only once, when the toolbar is built. It
				// is null when Model.SelectedFolder has no value, and this line throws if Model
				// itself is null.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "EvaluationManagement";

				// The folder name argument is ignored, so a folder's text is its Label as written;
				// for the one folder below that is "Last Modified".
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
				// This single folder's Name matches DefaultSelectedFolderName ("LastModified"), so
				// it is the default folder.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });



				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

				// The script hides the back link when browser history holds one entry, which means
				// there is no previous page to go back to. The jQuery selector must stay in step
				// with the Id given to the back link.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});

				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// Right-side elements are added in order: the Create button first, then the
				// close-popup button.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// The hook runs last, after the folders and the left and right elements are in
				// place, so it sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowTopCell1PerpectiveFoldersCreateTopButton element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// "Create".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper createTopText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");

				RelativeEvaluationScaleManagementControllerGenerated instance = this;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton");

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = createTopText;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = createTopText;

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = createTopText;

				// This branch works only when Text is a StringFormatValueWrapper. For each of its
				// values it adds an entry with an empty Name, using an empty string when a value
				// is missing. For example, values "3" and a missing one give Values "3" and "",
				// and this list is serialized into the data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var _it in _text.Values)
					{
						_sentenceValues.Add(new { Name = string.Empty, Value = _it.HasValue ? _it.Value : string.Empty});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger instanceCstRedirectTo6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();

				instanceCstRedirectTo6.Controller = this;

				// AREA_NAME keeps the Create redirect inside this controller's own area, unlike
				// the breadcrumb link.
				instanceCstRedirectTo6.AreaName = AREA_NAME;

				instanceCstRedirectTo6.ControllerName = "EvaluationScaleEdit";

				instanceCstRedirectTo6.ActionName = "Create";

				// CurrentUrl and CurrentPageName are copied from Model when the button is built
				// and are passed as prevCtxUrl and prevCtxLbl, which lets the create page refer
				// back to this page.
				instanceCstRedirectTo6.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }});

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(instanceCstRedirectTo6);


				// The key "EvaluationScaleEdit.Create" matches the controller and action of the
				// redirect above; if either changes, this key should change with it.
				GetServiceActionConfiguration(new string[] {
							"EvaluationScaleEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
		#endregion
	}
}
#pragma warning restore 1591

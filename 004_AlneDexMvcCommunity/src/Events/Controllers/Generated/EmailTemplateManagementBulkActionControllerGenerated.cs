#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
	
	
	/// <summary>
	/// Controller EmailTemplateManagementBulkActionControllerGenerated
	/// </summary>
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel>
	{
		
		/// <summary>
		/// Initializes the Main Form element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainFormElement() {
			if ((_frmMainForm == null)) {
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() {
						Controller = this,
						Id = "frmMainForm"};
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				_frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// Initializes the Main Table element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableElement() {
			if ((_tblMainTable == null)) {
				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
						Controller = this,
						Id = "tblMainTable",
						CssClass = "FormContainer",
						ParentElement = _frmMainForm};
				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopElement() {
			if ((_tblMainTableTrRowTop == null)) {
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
						Controller = this,
						Id = "tblMainTable_trRowTop",
						ParentElement = _tblMainTable};
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top Cell1 element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopCell1Element() {
			if ((_tblMainTableTrRowTopTdCell1 == null)) {
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1",
						ParentElement = _tblMainTableTrRowTop};
				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top Cell1 Perpective Folders element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)) {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
						ParentElement = _tblMainTableTrRowTopTdCell1,
						DefaultSelected = PerpectiveFoldersEnum.Back,
						Selected = new System.Func<System.Nullable<PerpectiveFoldersEnum>>(() => {
							return this.GetPerpectiveFoldersSelectedItem();
						}),
						ReleaseName = "Community",
						TranslatedTextFunction = new System.Func<string, string, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>((string folderName, string folderLabel) => {
							return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
						})};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() {
						Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				base.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top Cell1 Perpective Folders Top Delete element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() {
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
							return object.Equals(Model.CurrentPerspective, Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete);
						}),
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = textValueWrapper1,
						Title = textValueWrapper1,
						Text = textValueWrapper1};
				if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> jsonItems = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var val in formatWrapper.Values)
					{
						jsonItems.Add(new {dataSentence = string.Empty, value = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItems);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "EmailTemplateManagementBulkAction",
						ActionName = "DeleteEmailTemplates",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
												GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
												MultiSelection = true}},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "perspective",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "initAction",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())}})});
				base.GetServiceActionConfiguration(new string[] {
							"EmailTemplateManagementBulkAction.DeleteEmailTemplates"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top Cell1 Perpective Folders Close Pop Up element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
							return (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
						}),
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = textValueWrapper2,
						Title = textValueWrapper2,
						Text = textValueWrapper2};
				if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> jsonItems = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var val in formatWrapper.Values)
					{
						jsonItems.Add(new {dataSentence = string.Empty, value = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItems);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
						MethodName = "CloseModalSupportView"});
			}
		}
		
		/// <summary>
		/// Initializes the Main Table Row Top Cell1 Perpective Folders Back element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MVCViewGenerator", "1.0.0.0")]
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.nullCancel") {
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
						CssClass = "LinkBack",
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = textValueWrapper3,
						Title = textValueWrapper3,
						Text = textValueWrapper3,
						OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
							return false;
						})};
				if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> jsonItems = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var val in formatWrapper.Values)
					{
						jsonItems.Add(new {dataSentence = string.Empty, value = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItems);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
						Controller = this,
						Referer = new System.Func<Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper>(() => {
							return Model.PreviousContextUrl;
						}),
						FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
								Controller = this,
								AreaName = AREA_NAME,
								ControllerName = "EmailTemplateManagement",
								ActionName = "Index"}});
				base.GetServiceActionConfiguration(new string[] {
							"EmailTemplateManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Builds the view-element tree for the supplier evaluation quest management screen: a breadcrumb
 * trail and a main form holding a table whose top row carries a folder toolbar with Back, Create
 * and Close buttons. Each Initialize method checks its backing field for null, creates the
 * element, then calls its children's Initialize methods and adds their results, so one call to a
 * top-level method builds the whole subtree once per controller instance. Children take their
 * parent from the parent's field, so calls must go top-down. The finished breadcrumb and form are
 * stored in ViewData for the view.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<Tendering.Models.SupplierEvaluationQuestManagementModel>
	{			
		#region Breadcrumbs    
    	/// <summary>
    	/// Runs only while _breadcrumb is null, so repeat calls on the same controller change
    	/// nothing; ViewData is also written only on that first build.
    	/// </summary>
    	public override void InitializeBreadCrumbElement()
		{		
			if(_breadcrumb == null)
			{
				// The item list is created in the initializer so the Add calls below have a list;
				// items render in Add order: label, Configuration Manager, Work Area.
				_breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
	            {			
	            	Id ="breadcrumb",
	            	Controller = this,						
					_list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};

				// The first item is a plain label, not a link, so it has no OnClick trigger.
				var	breadCrumb0Element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagement.BreadCrumb")
				{						
		    		Controller = this,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Evaluation Quests Management"),
					CssClass = "BreadCrumbLabel"
				};
				_breadcrumb._list.Add(breadCrumb0Element1);
			
				// This link redirects to the Index action of the Marketplace controller in this
				// controller's own AREA_NAME under release BusinessLine.
				var	breadCrumb0ElementItem =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
					{						
						Controller = this,
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"),
						CssClass = "BreadCrumbLink",
						OnClick = 
						{							
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								ActionName = "Index",
								AreaName = AREA_NAME,
								ControllerName = "Marketplace",
								ReleaseName="BusinessLine",
							},	
						}
					};
				_breadcrumb._list.Add(breadCrumb0ElementItem);
				// Each link registers its screen code; these two strings are the same ones
				// BreadCrumbAvailabledScreenCodes returns, so the two lists must be kept in step.
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

				 {					
					 // Unlike the previous link, this one targets a fixed area, Common, and
					 // release Marketplace rather than AREA_NAME.
					 var	breadCrumb1ElementItem =
					 	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
						{						
							Controller = this,
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink",
							OnClick = 
							{							
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common",
									ControllerName = "WorkArea",
									ReleaseName="Marketplace",
								},	
							}
						};
						_breadcrumb._list.Add(breadCrumb1ElementItem);
						this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
						// Published only after all three items are added, under the key the view
						// reads as breadcrumbKey.
						ViewData["breadcrumbKey"]=_breadcrumb;
				 }
			}
		}

		/// <summary>
		/// Fills the cached list on first call with the two breadcrumb screen codes and returns
		/// that same list instance afterwards, so changes a caller makes to it persist across
		/// calls.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();

				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		#endregion
	
		#region Main Element(s)
		/// <summary>
		///  Main element of the view.
		/// </summary>	
		public virtual void InitializeMainFormElement()
		{		
			// Built once; the table is initialized before being added, and it takes _frmMainForm
			// as its parent, so the form field must be assigned first, as it is here.
			if(_frmMainForm == null)
			{							
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{	
					Controller = this,		 
					Id = "frmMainForm",						
				};	
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;			
				
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);		


				// The form is placed in ViewData under the key frmMainForm for the view to render.
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form is bound to the element whose id GetId returns
				// for btnSearchButton.
				_frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
								
		/// <summary>
		///  tblMainTable element of the view.
		/// </summary>	
		public virtual void InitializeMainTableElement()
		{		
			if(_tblMainTable == null)
			{							
                // ParentElement reads _frmMainForm at this moment, so calling this method on its
                // own before the form exists leaves the parent null.
                _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{	
					Controller = this,		 
					Id = "tblMainTable",		
					CssClass = "FormContainer",		       
					ParentElement = _frmMainForm,
				};	
				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;			
				
				// Rows are added in top, middle, bottom order, which is the order they appear in
				// the table.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);				

				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);				

				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
								
		/// <summary>
		///  tblMainTable_trRowTop element of the view.
		/// </summary>	
		public virtual void InitializeMainTableRowTopElement()
		{		
			if(_tblMainTableTrRowTop == null)
			{							
                _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{	
					Controller = this,		 
					Id = "tblMainTable_trRowTop",		       
					ParentElement = _tblMainTable,
				};	
				// The cell collection must exist before the cell initializer's result is added to
				// it.
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() ;			
				
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
								
		/// <summary>
		///  tblMainTable_trRowTop_tdCell1 element of the view.
		/// </summary>	
		public virtual void InitializeMainTableRowTopCell1Element()
		{		
			if(_tblMainTableTrRowTopTdCell1 == null)
			{							
                _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{	
					Controller = this,		 
					Id = "tblMainTable_trRowTop_tdCell1",		       
					ParentElement = _tblMainTableTrRowTop,
				};	
				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;			
							
				// The cell's only child is the perspective folder toolbar.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
								
		/// <summary>
		/// Controls the perspective to be used when showing objects.
		///  tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders element of the view.
		/// </summary>	
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{		
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{							
				var toolbarTextTranslationId = "";
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is evaluated when
                // the toolbar asks for it, not now; SelectedFolderName is read from the model here
                // and is null when the model has no selected folder. TranslatedTextFunction
                // ignores the folder name and returns the label unchanged.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>(toolbarTextTranslationId)
				{	
					Controller = this,		 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",		       
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected =PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => { return GetPerpectiveFoldersSelectedItem(); },
                    DefaultSelectedFolderName = "LastModifiedSupplierEvaluationQuests",
					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
			        TranslatedTextFunction = (folderName, folderLabel)=> new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel),
				};
                // This folder's Name equals DefaultSelectedFolderName above, and the two must
                // match.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedSupplierEvaluationQuests",
                    Label = "Last Modified Supplier Evaluation Quests",
                    SentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedSupplierEvaluationQuests"
                });
				// The second folder lists all quests; folders appear in the order they are added.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "AllSupplierEvaluationQuests",
                    Label = "All Supplier Evaluation Quests",
                    SentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllSupplierEvaluationQuests"
                });
                // The left side holds only the Back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection() ;			
                #region Consider toolbar elements programatically add to Perspective

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The script hides the Back link when the browser history has a single entry; the
                // selector must equal the Id given to the Back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement
                { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                // Right-side elements are added Create first, then Close, which sets their order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
               
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                #endregion

				// The hook is called last, after folders and all buttons are in place, so it
				// receives the complete toolbar.
				OnPageToolBarInitialize( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
										
		/// <summary>
		///  tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton element of the view.
		/// </summary>	
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{		
			// Built once; its parent is the toolbar, which must already be assigned, as it is when
			// reached through the toolbar initializer.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{			
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				// The constructor receives this screen-qualified name, while the Id property below
				// gets the shorter element id; the two are different values.
				var id = "BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(id)
				{	
					Controller = this,		 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",	
					CssClass = "btn btn-secondary btn-sm",		       
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = labelText,
					Title = labelText,
					Text =  labelText,
				};				
				// Only runs when Text is a StringFormatValueWrapper: each format value becomes an
				// entry with an empty prefix and its value, or an empty sentence when it has none,
				// and the list is serialized into the data-sentencevalues attribute. For two
				// values, one set to Create and one unset, the attribute holds two entries, the
				// second with an empty sentence.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var stringSentence = new System.Collections.Generic.List<dynamic>();
					var obj1 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var v1 in obj1.Values)
					    stringSentence.Add(new { prefix = string.Empty, sentence = v1.HasValue ? v1.Value : string.Empty });
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringSentence);
				} 

				// Clicking redirects to the Create action of SupplierEvaluationQuestEdit in this
				// area, passing the current page's URL and name as arguments.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,		
					AreaName = AREA_NAME,		
					ControllerName = "SupplierEvaluationQuestEdit",		
					ActionName ="Create",							
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
					{												
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// Model.CurrentUrl and CurrentPageName are read once, when the button
							// is built, not at click time.
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						}
					}
				});
				// Called after OnClick is set, with the service action name
				// SupplierEvaluationQuestEdit.Create and the finished button.
				GetServiceActionConfiguration(new [] { "SupplierEvaluationQuestEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton); 
			}
		}
		#endregion		
    }
}

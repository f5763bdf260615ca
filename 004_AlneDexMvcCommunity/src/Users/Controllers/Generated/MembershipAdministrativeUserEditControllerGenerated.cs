/*
 * Lazily builds, once per controller instance, the edit view's toolbar and the upper part of its
 * main form as a tree of view element objects. Each Initialize method returns at once if its
 * backing field is already set; otherwise it creates the element with this controller and its
 * parent element, then calls the initializers of its children and adds them to its collections, so
 * calling a parent builds its whole subtree. Children read their parent from a field at
 * construction time, so each parent field is assigned before its children are initialized. The
 * toolbar holds a back link on the left and, on the right, a save button that posts to the Save
 * action by Ajax and a close button that calls a client-side method.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {
                        #region MembershipAdministrativeUserEditControllerAttributeMembers

		/// <summary>
		/// Builds the toolbar with the back link on the left and the save and close buttons on the
		/// right; the null check means later calls reuse the first toolbar and skip the hook at the
		/// end.
		/// </summary>
		public virtual void InitializeCell112ToolBarElement()
		{
		    if (_tdCell112TbToolBar == null) 
			{
				MembershipAdministrativeUserEditControllerGenerated controller = this;
				// Selected is a delegate, so GetToolBarSelectedItem runs whenever the widget reads
				// it rather than once here, with Save as the default; TranslatedTextFunction
				// ignores the folder name and wraps the label unchanged.
				var toolBar = new MVCViewToolBarWidget<MembershipAdministrativeUserEditControllerGenerated.ToolBarEnum>("")
				{
					Controller = this,
					Id= "tdCell112_tbToolBar",
					ParentElement = _tdCell112,
					DefaultSelected = ToolBarEnum.Save, 
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
				};
				
   				// The field must be set before the button initializers run, because each of them
   				// reads _tdCell112TbToolBar as its ParentElement; moving this line below them
   				// would give the buttons a null parent.
   				controller._tdCell112TbToolBar = toolBar;

				
				toolBar.LeftElements = new MVCViewElementCollection();

                InitializeCell112ToolBarBackElement();
				toolBar.LeftElements.Add(_tdCell112TbToolBarLnkBack);
				// The script hides the back link when the browser history holds a single entry,
				// since there is then no page to go back to; the selector must match the Id given
				// to the link in InitializeCell112ToolBarBackElement.
				toolBar.Instructions.Add(new MVCViewLiteralElement()
						{
							Content = "<script> if(history.length == 1) $('#tdCell112_tbToolBar_lnkBack').hide(); </script>"
						});

    
				toolBar.RightElements = new MVCViewElementCollection();


				InitializeSaveElement();
				toolBar.RightElements.Add(_btnSave);


				InitializeCell112ToolBarClosePopUpElement();
				
				toolBar.RightElements.Add(_tdCell112TbToolBarBtnClosePopUp);
				
				
                
				// The hook runs last, after every element has been added, so an override sees and
				// can change the finished toolbar.
				OnPageToolBarInitialize(toolBar);
			}
				
           
		}
		
		
		/// <summary>
		/// Reads _tdCell112TbToolBar as the parent, so called on its own before the toolbar exists
		/// it leaves the button with a null parent.
		/// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null) 
			{
				_btnSave = new MVCViewButton()
				{
					Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tdCell112TbToolBar,
						HelpText = InitializePerspectivePlaceholderHelpText("SaveText"),
					Title = InitializePerspectivePlaceholderToolTip("SaveText"),
				};

                // Text is set after construction because InitializePerspectivePlaceholderValue
                // receives the button itself, and _btnSave is still null inside the object
                // initializer.
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveText", _btnSave); 

				// Clicking posts to the Save action of this controller and area by Ajax;
				// BypassFormSubmit false means the form is submitted with it, and BlockForm blocks
				// the form while the request runs.
				_btnSave.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
							ActionName = "Save",

					
						UseAjax = true,
						BlockForm = true
                    });
				
				// Passes the Save service action name together with the button to
				// GetServiceActionConfiguration.
				GetServiceActionConfiguration(new string[] {
			        "MembershipAdministrativeUserEdit.Save",
				}, _btnSave);
			}
		}
		
		
		
		/// <summary>
		/// Builds the close button; its help text, title and text all share one wrapper holding the
		/// fixed text "Close".
		/// </summary>
		public virtual void InitializeCell112ToolBarClosePopUpElement()
		{
		    if (_tdCell112TbToolBarBtnClosePopUp == null) 
			{


			var nullString = new StringValueWrapper("Close");
				// IsVisible is a delegate, so the model's DisplayViewAsPopup value and
				// IsSupportController are read each time visibility is evaluated; the button shows
				// when either is true.
				_tdCell112TbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.MembershipAdministrativeUserEdit.tdCell112_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tdCell112_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tdCell112TbToolBar,

					HelpText = nullString,
					Title = nullString,
					Text = nullString
				};

				// Only when the text is a format wrapper are its values written to
				// data-sentencevalues as Key/Value pairs with an empty key, a value without
				// content becoming an empty string; values "Bob" and an empty one give
				// [{Key:"",Value:"Bob"},{Key:"",Value:""}].
				if (_tdCell112TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var text = _tdCell112TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var v in text.Values)
					{
						values.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty });
					}
					_tdCell112TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
		    
				// The click calls the client-side CloseModalSupportView function and triggers no
				// postback.
				_tdCell112TbToolBarBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
							MethodName = "CloseModalSupportView",
					});
					
			
			}

        }
		/// <summary>
		/// Builds the left-hand link labelled "Cancel", which returns the user to the previous
		/// page.
		/// </summary>
		public virtual void InitializeCell112ToolBarBackElement()
		{
		    if (_tdCell112TbToolBarLnkBack == null) 
			{

			
			var toolbackString = new StringValueWrapper("Cancel");
   			
            // OpenInNewWindow is a delegate that always yields false, so the link opens in the
            // same window.
            _tdCell112TbToolBarLnkBack = new MVCViewLink("Community.Users.MembershipAdministrativeUserEdit.nullCancel")
			{
				Controller = this,
				Id = "tdCell112_tbToolBar_lnkBack",
				CssClass = "LinkBack",
				ParentElement = _tdCell112TbToolBar,
				HelpText = toolbackString,
				Title = toolbackString,
				Text = toolbackString,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

				// Same serialization into data-sentencevalues as for the close button, applied to
				// the link's text.
				if (_tdCell112TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var text = _tdCell112TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var v in text.Values)
					{
						values.Add(new { Key = "", Value = v.HasValue ? v.Value : string.Empty });
					}
					_tdCell112TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
		    
			// Referer is a delegate, so Model.PreviousContextUrl is read when the trigger uses it,
			// not when the link is built.
			_tdCell112TbToolBarLnkBack.OnClick.Add(
					new MVCViewElementRedirectToRefererTrigger()
					{
					    Controller = this, Referer = () => Model.PreviousContextUrl
					});
					
			}
        }
        #endregion
        #region MembershipAdministrativeUserEditMainFormElementsAttributeMembers

		/// <summary>
		/// Uses _frmMainFormTblMainTable as the parent, so the main table must be initialized first
		/// or the row gets a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null) 
			{
   				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable
				};

				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

				// The row's only cell, which holds the nested Table12 layout.
				InitializeCell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_tdCell1);
				
			}
		}
		public virtual void InitializeCell1Element()
		{
			if (_tdCell1 == null) 
			{
				_tdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2
				};

				_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTable12Element();
				_tdCell1.ChildElements.Add(_tblTable12);
				
			}
		}
		public virtual void InitializeTable12Element()
		{
			if (_tblTable12 == null) 
			{
   				// Table12 spans the full width of cell 1 and contains a single row.
   				_tblTable12 = new MVCViewTable()
				{
					Controller = this,
					Id = "tblTable12",
					Width = new Unit("100%"),
					ParentElement = _tdCell1
				};

				_tblTable12.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializerowFirstElement();
				_tblTable12.ChildElements.Add(_trrowFirst);
				
			}
		}
		public virtual void InitializerowFirstElement()
		{
			if (_trrowFirst == null) 
			{
   				_trrowFirst = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trrowFirst",
					ParentElement = _tblTable12
				};

				_trrowFirst.Cells = new MVCViewTableCellCollection();

				Initializecell1234Element();
				_trrowFirst.Cells.Add(_tdcell1234);
				
			}
		}
		/// <summary>
		/// This cell takes 63 percent of the row's width and holds the form's field sets.
		/// </summary>
		public virtual void Initializecell1234Element()
		{
			if (_tdcell1234 == null) 
			{
				_tdcell1234 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcell1234",
					Width = new Unit("63%"),
					ParentElement = _trrowFirst
				};

				_tdcell1234.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The six field sets are added in this order, which sets their order in
				// ChildElements; reordering these pairs changes that order.
				Initializecell1234UserInformationFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsUserInformationFieldSet);
				
				Initializecell1234CompanyInformationFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsCompanyInformationFieldSet);
				
				Initializecell1234AdministrativeUserAndPortalsAccessFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet);
				
				Initializecell1234MarketplacesAccessFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsMarketplacesAccessFieldSet);

				Initializecell1234CompaniesAccessFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsCompaniesAccessFieldSet);
				
				Initializecell1234AccessLevelFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsAccessLevelFieldSet);
				
			}
		}
		/// <summary>
		/// Builds the "User Information" field set; the SentenceCode is set with the other
		/// properties, and Legend after construction as a fixed string wrapper.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetElement()
		{
			if (_tdcell1234FdsUserInformationFieldSet == null) 
			{
   				_tdcell1234FdsUserInformationFieldSet = new MVCViewFieldSet()
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet",
					
					ParentElement = _tdcell1234

				,SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swUserInformation"};
				_tdcell1234FdsUserInformationFieldSet.Legend = new StringValueWrapper("User Information");

				_tdcell1234FdsUserInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				Initializecell1234UserInformationFieldSetUserInformationTableElement();
				_tdcell1234FdsUserInformationFieldSet.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTable);
				
			}
		}
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableElement()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTable == null) 
			{
   				// The table gets the "Form" CSS class and holds one row.
   				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable",
					CssClass = "Form",
					ParentElement = _tdcell1234FdsUserInformationFieldSet
				};

				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				Initializecell1234UserInformationFieldSetUserInformationTableRow0Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0);
				
			}
		}
		/// <summary>
		/// Builds the field set's first row and adds its three cells in order; each cell
		/// initializer reads this row field as its parent, so the row is assigned before they run.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 == null) 
			{
   				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};

				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells = new MVCViewTableCellCollection();

				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1);
				
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2);
				
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3);
				
			}
		}
    
        #endregion
    }
}

/*
 * Builds the recognized-certificate detail screen's view elements for the controller: a
 * breadcrumb, the list of screen codes that breadcrumb links to, and a main form whose table holds
 * a toolbar with Back, Delete, Edit, Save as New and Close Pop Up items. Each Initialize method
 * builds its element only while the backing field is null, then calls the initializers of its
 * children and adds the resulting fields to its own collections. A parent's field is assigned
 * before its children are initialized, so each child can take that field as its ParentElement.
 * Entry points such as InitializeMainFormElement and InitializeBreadCrumbElement publish the
 * finished tree through ViewData.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using System.Collections.Generic;

using SentenceValuePair=System.Collections.Generic.KeyValuePair<string, string>;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
	{
		#region Protected Methods
		/// <summary>
		/// Returns no selection here, so the toolbar's Selected delegate yields null; a subclass
		/// can override this to choose the highlighted item per request.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Release, area, controller and view names are fixed values that triggers below reuse, for
		/// example as AreaName and ControllerName on the postback triggers.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return "RecognizedCertificateDisplay";
			}
		}

		public override string ViewName
		{
			get
			{
				return "RecognizedCertificateDisplay";
			}
		}

		/// <summary>
		/// This screen code is the prefix of the element keys built below, such as the breadcrumb
		/// label and the button keys.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Certificatekb.RecognizedCertificateDisplay";
			}
		}

		/// <summary>
		/// Builds the breadcrumb only once per controller instance, because later calls find the
		/// field set and return without touching ViewData.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (this._breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller=this,
					_list=new List<MVCViewElement>()
				};
				// Items are added from the current screen outward: this plain label for the detail
				// screen, then the management link, then the admin dashboard link.
				MVCViewLabel item_2=new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.BreadCrumb"){Controller=this,CssClass="BreadCrumbLabel"};
				((MVCViewSpan)item_2).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Recognized Cetificate Detail");
				this._breadcrumb._list.Add(item_2);
				{
					MVCViewLink item_4=new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.BreadCrumb"){Controller=this,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Recognized Certificates Management"),CssClass="BreadCrumbLink"};
					this._breadcrumb._list.Add(item_4);
					{
						MVCViewElementRedirectToActionTrigger item_6=new MVCViewElementRedirectToActionTrigger(){Controller=this,ActionName = "Index",AreaName = AREA_NAME,ControllerName = "RecognizedCertificateManagement",ReleaseName = "Community" };
						item_4.OnClick.Add(item_6);
						// The screen code of each linked screen is recorded on the breadcrumb
						// alongside its link, so ScreenCodes lists management then dashboard.
						this._breadcrumb.ScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
						{
							MVCViewLink item_9=new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller=this,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),CssClass="BreadCrumbLink"};
							this._breadcrumb._list.Add(item_9);
							{
								MVCViewElementRedirectToActionTrigger item_11=new MVCViewElementRedirectToActionTrigger(){Controller=this,ActionName = "Index",AreaName = "Common",ControllerName = "AdminDashboard",ReleaseName = "Community" };
								item_9.OnClick.Add(item_11);
								this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								// The breadcrumb is stored in ViewData only after all three items
								// are added, inside the first-build branch.
								this.ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Caches the list on first call; later calls return the same list instance, including any
		/// entries callers have added to it.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				{
					availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
					availableScreenCodes.Add("Community.Common.AdminDashboard");
				}
			}
    
			return availableScreenCodes;
		}

		#endregion

		#region Dynamic Initializations

		/// <summary>
		/// The form field is assigned before the table initializer runs, so the table's
		/// ParentElement refers to this form rather than null.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{            
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm() { Controller=this,Id = "frmMainForm" };
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeMainFormMainTableElement()
		{            
			if (this._frmMainFormTblMainTable == null)
			{
				this._frmMainFormTblMainTable = new MVCViewTable() { Controller=this,Id = "frmMainForm_tblMainTable",CssClass = "FormContainer", ParentElement = this._frmMainForm};
				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow1Element();
				// Two statements share this line: row 1 is added, then row 2 is initialized and
				// added after it, which fixes the row order.
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);InitializeMainFormMainTableRow2Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
			}
		}

		public virtual void InitializeMainFormMainTableRow1Element()
		{            
			if (this._frmMainFormTblMainTableTrRow1 == null)
			{
				this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow() { Controller=this,Id = "frmMainForm_tblMainTable_trRow1", ParentElement = this._frmMainFormTblMainTable };

				this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainTableRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// The single cell of row 1 hosts the toolbar and is set as the toolbar's ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{            
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell() { Controller=this,Id = "frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow1};

				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{            
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// The toolbar defaults to the Back item; Selected calls GetToolBarSelectedItem
				// each time the widget asks, so an override's result is used, and
				// TranslatedTextFunction ignores folderName and returns the label unchanged.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
					{
						Controller=this,Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1,
						DefaultSelected = ToolBarEnum.Back,
						Selected = delegate
						{
							return GetToolBarSelectedItem();
						},
						ReleaseName = "Community",
						TranslatedTextFunction = delegate(string folderName, string folderLabel)
								{
									return new StringValueWrapper(folderLabel);
								}
					};
        
				#region LeftElements

				// The Back link is initialized before it is added, so the field added here is the
				// one just built.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// The client script hides the Back link when the tab history holds only this page;
				// its selector is the toolbar Id plus "_lnkBack", so renaming either Id breaks the
				// match.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement()
				{
					Content="<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
				});

				#endregion

				#region RightElements

				// Right-side items are added in the order Delete, Edit, Save as New, Close Pop Up,
				// which is their order in the collection.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeDeleteElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDelete);
				InitializeEditElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEdit);
				InitializeDuplicateElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDuplicate);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// The page hook runs after every left and right element is in place, so it sees
				// the complete toolbar.
				OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

				#endregion
			}
		}

		/// <summary>
		/// The same text wrapper is shared by HelpText, Title and Text, so all three show "Delete".
		/// </summary>
		public virtual void InitializeDeleteElement()
		{
			if (this._btnDelete == null)
			{
				var txt = new StringValueWrapper("Delete");
				this._btnDelete = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnDelete")
				{
					Controller=this,Id = "btnDelete",CssClass ="btn btn-secondary btn-sm",ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				// This block runs only when Text is a StringFormatValueWrapper; each format value
				// becomes a pair with an empty key, and a value without HasValue becomes an empty
				// string. For values "A" and a missing one, the attribute holds the pairs ("",
				// "A") and ("", "").
				var sentenceValues = _btnDelete.Text as StringFormatValueWrapper;
				if (sentenceValues != null)
				{
					var vals = new System.Collections.Generic.List<object>();
					foreach (var v in sentenceValues.Values)
					{
						vals.Add(new SentenceValuePair(string.Empty, v.HasValue ? v.Value : string.Empty));
					}
					_btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}
				var onClickTriggers = this._btnDelete.OnClick;
				{				
					// Clicking posts the form back to this controller's Delete action without Ajax
					// and blocks the form, after the user accepts a confirmation whose text is
					// looked up by its screen code and falls back to the English default.
					var item_2=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Delete"
						,UseAjax = false
						,BlockForm = true
						,ConfirmationMessage = new TranslatorValueWrapper()
						{
							DefaultValue = new StringValueWrapper("You are about to eliminate a Recognized Certificate. Do you confirm?"),
							ScreenCode = "Community.Certificatekb.RecognizedCertificateDisplay.confMsg_Delete",
							ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UserInterface
						}};
					onClickTriggers.Add(item_2);

					// The service action name is passed together with the button after its trigger
					// is attached.
					this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateDisplay.Delete" }, this._btnDelete);
				}
			}
		}

		/// <summary>
		/// Same construction as the Delete button, but the click redirects to another controller
		/// instead of posting back.
		/// </summary>
		public virtual void InitializeEditElement()
		{
			if (this._btnEdit == null)
			{
				var txt = new StringValueWrapper("Edit");
				this._btnEdit = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnEdit")
				{
					Controller=this,Id = "btnEdit",CssClass ="btn btn-secondary btn-sm",ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				var sentenceValues = _btnEdit.Text as StringFormatValueWrapper;
				if (sentenceValues != null)
				{
					var vals = new System.Collections.Generic.List<object>();
					foreach (var v in sentenceValues.Values)
					{
						vals.Add(new SentenceValuePair(string.Empty, v.HasValue ? v.Value : string.Empty));
					}
					_btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}				
				// The redirect targets the Update action of the edit controller in this area and
				// passes the record id and the current URL as prevCtxUrl.
				this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				                          	{
				                          		Controller = this,AreaName = AREA_NAME,ControllerName = "RecognizedCertificateEdit",ActionName = "Update"
				                          		,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
				                          			{
				                          				// The id is read from the model when the button is
				                          				// built, so Model.CurrentRecognizedCertificate must
				                          				// already hold a value before this initializer runs.
				                          				Name="id",Value=Model.CurrentRecognizedCertificate.Value.Id
				                          			},new MVCViewArgument()
				                          			{
				                          				Name="prevCtxUrl",Value=Model.CurrentUrl
				                          			} })
				                          	});
				this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.Update" }, this._btnEdit);
			}
		}

		/// <summary>
		/// "Save as New" posts the form back to this controller's Duplicate action, without Ajax
		/// and with the form blocked, and without a confirmation step.
		/// </summary>
		public virtual void InitializeDuplicateElement()
		{
			if (this._btnDuplicate == null)
			{
				var txt = new StringValueWrapper("Save as New");
				this._btnDuplicate = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnDuplicate")
				{
					Controller=this,Id = "btnDuplicate",CssClass ="btn btn-secondary btn-sm",ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				var sentenceValues = _btnDuplicate.Text as StringFormatValueWrapper;
				if (sentenceValues != null)
				{
					var vals = new System.Collections.Generic.List<object>();
					foreach (var v in sentenceValues.Values)
					{
						vals.Add(new SentenceValuePair(string.Empty, v.HasValue ? v.Value : string.Empty));
					}
					_btnDuplicate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}	
				this._btnDuplicate.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Duplicate"
						,UseAjax = false
						,BlockForm = true
					}
				);
				this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateDisplay.Duplicate" }, this._btnDuplicate);
			}
		}

		#endregion
	}
}

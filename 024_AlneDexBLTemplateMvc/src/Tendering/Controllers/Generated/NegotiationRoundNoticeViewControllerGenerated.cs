/*
 * Builds, once per controller instance, the server-side element tree for the negotiation round
 * notice screen. It has two parts: a breadcrumb made of a label and three redirect links, and a
 * main form holding a two-row container table whose first row holds a toolbar with a back link and
 * a close button. Each Initialize method checks its own field for null, creates the element, sets
 * Controller and ParentElement, then calls its children's initializers before adding them, so
 * building runs top-down from InitializeMainFormElement. The finished breadcrumb and form are
 * published through ViewData, and virtual members plus OnPageToolBarInitialize let a derived
 * controller adjust the toolbar.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Globalization;

using Fenlalio.CommonLibrary.Client;
using AlneDex.Archive.Client;


using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;



using Fenlalio.ReferenceData.Mvc.Controllers;

using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;

using Fenlalio.BI.MvcLib.Helpers;

using AlneDex.BusinessItemLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
		#region Protected Methods
		/// <summary>
		/// Supplies the toolbar's selected item and returns null here. The toolbar reads it through
		/// a lambda, so an override is consulted each time the selection is evaluated, not once at
		/// build time.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}
		#endregion
		
		#region Public Members
		
		public override string ReleaseName
		{
			get
			{
                return "BusinessLine";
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
				return "NegotiationRoundNoticeView";
            }
        }
		
		public override string ViewName
		{
			get
			{
				return "NegotiationRoundNoticeView";
            }
        }
			
		/// <summary>
		/// Follows the Release.Area.Controller dotted pattern that the breadcrumb screen codes and
		/// element ids below also use.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.NegotiationRoundNoticeView";
            }
        }
		#endregion
		
		#region Public Methods
		public override void InitializeBreadCrumbElement()
		{
			// The null guard means the breadcrumb is built once per instance. A later call neither
			// rebuilds it nor writes ViewData again.
			if (_breadcrumb == null)
			{
				#region _breadcrumb
				_breadcrumb = new MVCViewBreadCrumb(null);
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				
				// The label is added before the links, so _list holds the label first and then
				// lnk0, lnk1 and lnk2 in that order.
				_breadcrumb._list = new List<MVCViewElement>();
				
				#region _aboutlabel
				MVCViewLabel _aboutlabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.BreadCrumb")
																{
						Controller = this,
						CssClass = "BreadCrumbLabel"
                };
				
				_aboutlabel.Text = new StringValueWrapper("Negotiation Round");
				_breadcrumb._list.Add(_aboutlabel);
				
                #endregion
					
				#region _lnk0
				MVCViewLink _lnk0 = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb")
																{
						Controller = this,
						CssClass = "BreadCrumbLink"
                };
				
				_lnk0.Text = new StringValueWrapper("Opportunity Work Area");
				_breadcrumb._list.Add(_lnk0);
				// The DocUniqueIdentifier argument is read through a delegate. The redirect
				// therefore uses Model.OpportunityDossierUniqueIdentifier as it is when the
				// trigger is evaluated, even if Model is set after the breadcrumb was built.
				_lnk0.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "OpportunityWorkArea",
					ReleaseName = "BusinessLine",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument[]
						{
							new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new DelegateValueNode<StringValueNode>(() => Model.OpportunityDossierUniqueIdentifier)}
						})
				});
				// Each link adds a matching ScreenCodes entry. BreadCrumbAvailabledScreenCodes
				// lists the same three codes, so adding or removing a link means changing both
				// places.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
                #endregion
					
				#region _lnk1
				MVCViewLink _lnk1 = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb")
																{
						Controller = this,
						CssClass = "BreadCrumbLink"
                };
				
				_lnk1.Text = new StringValueWrapper("Opportunity Dossier Management");
				_breadcrumb._list.Add(_lnk1);
				// Unlike lnk0, this redirect passes no arguments to the target action.
				_lnk1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierWorkspace",
					ReleaseName = "BusinessLine",
				});
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                #endregion
					
				#region _lnk2
				MVCViewLink _lnk2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
																{
						Controller = this,
						CssClass = "BreadCrumbLink"
                };
				
				_lnk2.Text = new StringValueWrapper(" Work Area");
				_breadcrumb._list.Add(_lnk2);
				// Targets the Common area under the Marketplace release rather than this
				// controller's AREA_NAME and release.
				_lnk2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace",
				});
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                #endregion
					
                #endregion
				// Reached only on the first build, so the ViewData entry is written once per
				// instance.
				ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
		
		public override List <string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is cached in a field and the same instance is returned on every call, so
			// any change a caller makes to it shows up in later calls.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			
			return availableScreenCodes;
        }
		
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				#region _frmMainForm
				// The form is assigned before the container initializer runs, so the container's
				// ParentElement receives the form and not null. Calling
				// InitializeMainFormContainerElement on its own first would record a null parent,
				// and the same ordering rule holds for every child initializer below.
				_frmMainForm = new MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				
				InitializeMainFormContainerElement();
				
				// The child collection is created only after the container exists, so the added
				// reference is never null on this path.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                #endregion
				
				ViewData["frmMainForm"] = _frmMainForm;
            }
        }
		
		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null)
			{
				#region _frmMainFormTblContainer
				_frmMainFormTblContainer = new MVCViewTable(null);
				_frmMainFormTblContainer.Controller = this;
				_frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
				_frmMainFormTblContainer.CssClass = "FormContainer";
				_frmMainFormTblContainer.ParentElement = _frmMainForm;
				
				// Row 1 and row 2 are built in that order and then added in the same order, which
				// fixes their position in the table.
				InitializeMainFormContainerRow1Element();
				
				
				InitializeMainFormContainerRow2Element();
				
				
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                #endregion
            }
        }
		
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1 == null)
			{
				#region _frmMainFormTblContainerTrRow1
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null);
				_frmMainFormTblContainerTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
				_frmMainFormTblContainerTrRow1.ParentElement = _frmMainFormTblContainer;
				
				// Cells is created before the cell initializer runs, and the cell is added after
				// it returns.
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell1Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                #endregion
            }
        }
		
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1 == null)
			{
				#region _frmMainFormTblContainerTrRow1TdCell1
				_frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null);
				_frmMainFormTblContainerTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1;
				
				InitializeMainFormContainerRow1Cell1ToolBarElement();
				
				
				
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBar);
                #endregion
            }
        }
		
		public virtual void InitializeMainFormContainerRow1Cell1ToolBarElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1TbToolBar == null)
			{
				#region _frmMainFormTblContainerTrRow1TdCell1TbToolBar
				// Typed on ToolBarEnum, so DefaultSelected and the Selected delegate both work in
				// those enum values.
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar";
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.ParentElement = _frmMainFormTblContainerTrRow1TdCell1;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.Back;
				// Wrapping the call in a lambda defers it, so GetToolBarSelectedItem runs whenever
				// the toolbar asks, not during this build.
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
				// Ignores folderName and returns folderLabel unchanged. For example, ("Back",
				// "Retour") yields a wrapper of "Retour".
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.TranslatedTextFunction = delegate(string folderName, string folderLabel)
				{
					return new StringValueWrapper(folderLabel);
				};
				
				
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				// The back link is built first and then placed in LeftElements, while the close
				// button goes to RightElements.
				InitializeMainFormContainerRow1Cell1ToolBarBackElement();
				
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack);
				
				// The client script hides the back link when the browser history has a single
				// entry. Its selector is the toolbar Id plus "_lnkBack", so it must stay in step
				// with the back link's Id.
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement();
				
				_frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
                #endregion
				// Runs after both element collections are filled and inside the null guard, so the
				// hook sees the complete toolbar once per instance.
				OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbToolBar);
            }
        }
		
		public virtual void InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				#region _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Close" string.
				StringValueWrapper _closePopupHelpText = new StringValueWrapper("Close") ;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.NegotiationRoundNoticeView.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp");
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp";
				// The delegate is evaluated whenever visibility is read. The button shows when the
				// model marks the view as a popup or the controller is a support controller, and
				// if the first operand is true, IsSupportController is not read.
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbToolBar;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.HelpText = _closePopupHelpText;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Title = _closePopupHelpText;
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text = _closePopupHelpText;
				// Runs only when Text is a StringFormatValueWrapper. It builds one entry per
				// format value and stores them, serialized by JsonHelper, in the
				// data-sentencevalues attribute.
				if( _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> __obj = new List<object>();
					
					StringFormatValueWrapper __localSwVal = _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					
					foreach (var __formatVal in __localSwVal.Values)
					{
						// Each entry has an empty scid, and val is the value or an empty string
						// when the value is absent. For example, values "A" and none give entries
						// with val "A" and val "".
						__obj.Add(new
						{
							scid = string.Empty,
							val = __formatVal.HasValue ? __formatVal.Value : string.Empty
						});
					}
					
					_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__obj);
				}
				
				// A click calls the client-side JavaScript function CloseModalSupportView.
				_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
                #endregion
            }
        }
		#endregion
	}
}

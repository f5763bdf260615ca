/*
 * Builds the alert management screen's view as a tree of view elements. It also builds a
 * breadcrumb that links back to the admin dashboard. Each Initialize method creates its element
 * only while the backing field is still null, wires its ParentElement to the field built one level
 * up, then calls the initializers for its children and appends them in order. So building the root
 * form builds the whole subtree beneath it once per controller instance. The form and breadcrumb
 * roots are published through ViewData under fixed keys for the view to render.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ModelMappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Search;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<Models.AlertManagementModel>
	{
		/// <summary>
		/// Area, controller and view names are returned by the overrides below; AREA_NAME also
		/// routes the association modal and its callback URL.
		/// </summary>
		private const string AREA_NAME = "Events";
		private const string CONTROLLER_NAME = "AlertManagement";
		private const string VIEW_NAME = "AlertManagement";
		
		private Models.AlertManagementPerspectiveEnum? _currentPerspective;


		/// <summary>
		/// Declaration indentation mirrors element nesting; each field stays null until its
		/// Initialize method runs, and that null is what the lazy guards test.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _frmMainFormDivMainDiv;
		protected MVCViewDiv _frmMainFormDivMainDivDivToolbar;
			/// <summary>
			/// Two toolbar widgets share ToolbarEnum, so the same selection values apply to both.
			/// </summary>
			protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbar;
				protected MVCViewButton _btnCreateAssociation;
				protected MVCViewButton _btnDeleteAssociation;
				protected MVCViewButton _btnSave;
			protected MVCViewButton _tbToolbarBtnClosePopUp;
		protected MVCViewDiv _frmMainFormDivMainDivDivFormDiv;
			protected MVCViewDiv _frmMainFormDivMainDivDivFormDivDivInfo;
				protected MVCViewTable _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable;
					protected MVCViewTableRow _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1;
						protected MVCViewTableCell _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1;
							protected MVCViewImage _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1ImgImgInfo;
						protected MVCViewTableCell _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2;
							protected MVCViewLabel _lblInfoLabel;
			protected MVCViewFieldSet _fdsDailyNotificationFieldset;
				protected MVCViewDiv _fdsDailyNotificationFieldsetDivDailyNotificationDiv;
					protected MVCViewDiv _fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv;
						protected MVCViewLabel _lblDailyTimeLabel;
					protected MVCViewDiv _fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv;
						protected MVCViewDateTimeBox _dtmbDailyTimeValue;
			protected MVCViewFieldSet _fdsWeeklyNotificationFieldset;
				protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv;
					protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv;
						protected MVCViewLabel _lblWeeklyDayLabel;
					protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv;
						protected MVCViewSelect _selWeeklyDayValue;
				protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv;
					protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv;
						protected MVCViewLabel _lblWeeklyTimeLabel;
					protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv;
						protected MVCViewDateTimeBox _dtmbWeeklyTimeValue;
					protected MVCViewDiv _fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeDiv;
			protected MVCViewFieldSet _fdsMonthlyNotificationFieldset;
				protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv;
						protected MVCViewLabel _lblMonthlyDayLabel;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv;
						protected MVCViewSelect _selMonthlyDayValue;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyTimeDiv;
				protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv;
						protected MVCViewLabel _lblMonthlyTimeLabel;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv;
						protected MVCViewDateTimeBox _dtmbMonthlyTimeValue;
					protected MVCViewDiv _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeDiv;
			protected MVCViewFieldSet _fdsEventTypesFieldset;
				protected MVCViewDiv _fdsEventTypesFieldsetDivAlertGroupAssocationDiv;
				protected MVCViewGrid _grdAlertGroupAssocationGrid;
			protected MVCViewFieldSet _fdsAlertGroupsFieldset;
				protected MVCViewRepeater _fdsAlertGroupsFieldsetRptAlertGroupRepeater;
		protected MVCViewDiv _frmMainFormDivMainDivDivToolbarPlaceHolder;
			protected MVCViewToolBarWidget<ToolbarEnum> _tbToolBarPlaceholder;
				protected MVCViewButton _tbToolBarPlaceholderBtnCreateAssociation;
				protected MVCViewButton _tbToolBarPlaceholderBtnDeleteAssociation;
				protected MVCViewButton _tbToolBarPlaceholderBtnSave;
				protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
		
				/// <summary>
				/// The toolbar's Selected delegate calls this each time it is evaluated rather than
				/// capturing a value once, so an override changes the highlighted item; the base
				/// version always returns null.
				/// </summary>
				protected virtual ToolbarEnum? GetToolbarSelectedItem()
				{
#pragma warning disable 618
					return null;
#pragma warning restore 618
				}
				
				/// <summary>
				/// The same "Community" release name is repeated in the toolbar widget and the
				/// breadcrumb redirect trigger.
				/// </summary>
				public override string ReleaseName
				{
					get { return "Community"; }
				}
				

				public override string AreaName
				{
					get { return AREA_NAME; }
				}
				

				public override string ControllerName
				{
					get { return CONTROLLER_NAME; }
				}
				

				public override string ViewName
				{
					get { return VIEW_NAME; }
				}

				/// <summary>
				/// Also the prefix of this screen's breadcrumb label key and of the
				/// create-association button key.
				/// </summary>
				public override string ScreenCode
				{
					get { return "Community.Events.AlertManagement"; }
				}
				

			private long? _updateSelectedAssocationListId;
			public long? UpdateSelectedAssocationListId
			{
				get
				{
					return _updateSelectedAssocationListId;
				}
				set
				{
					_updateSelectedAssocationListId = value;
				}
			}
			

			private string _onAssociationAddedPopupModelKey;
			public string OnAssociationAddedPopupModelKey
			{
				get
				{
					return _onAssociationAddedPopupModelKey;
				}
				set
				{
					_onAssociationAddedPopupModelKey = value;
				}
			}
			
							/// <summary>
							/// Built once per instance. The current screen's label is added before
							/// the dashboard link, so the list holds label then link. The link
							/// redirects to the Index action of Common/AdminDashboard, and the
							/// finished breadcrumb is stored in ViewData["breadcrumbKey"] only on
							/// the first call.
							/// </summary>
							public override void InitializeBreadCrumbElement()
				{
					if (_breadcrumb == null)
					{
						_breadcrumb = new MVCViewBreadCrumb(null)
						{
							Id = "breadcrumb",
							Controller = this,
							_list = new List<MVCViewElement>()
						};
						var label_1 = new MVCViewLabel("Community.Events.AlertManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" } ;
						label_1.Text = new StringValueWrapper("Alert Management");
						_breadcrumb._list.Add(label_1);
						{
							var breadCrumbLink_2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" } ;
							_breadcrumb._list.Add(breadCrumbLink_2);
							{
								MVCViewElementRedirectToActionTrigger triggerRedirectAction_3 = new MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common",
									ControllerName = "AdminDashboard",
									ReleaseName = "Community",
								};
								breadCrumbLink_2.OnClick.Add(triggerRedirectAction_3);
								// This screen code matches the single entry returned by
								// BreadCrumbAvailabledScreenCodes.
								_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
			

						/// <summary>
						/// Created on first request and cached, so every caller receives the same
						/// list instance, and additions made by a caller persist for this
						/// controller.
						/// </summary>
						private List<string> availableScreenCodes;
			public override List<string> BreadCrumbAvailabledScreenCodes()
			{
				if (availableScreenCodes == null)
				{
					availableScreenCodes = new List<string>();
					availableScreenCodes.Add("Community.Common.AdminDashboard");
				}
				return availableScreenCodes;
			}

			protected override bool DisableAccessValidation()
			{
				return true;
			}
			
			
			/// <summary>
			/// Root initializer: later calls are no-ops once the form exists. The form must exist
			/// before InitializeMainFormMainDivElement runs, because the child copies _frmMainForm
			/// into its ParentElement; called earlier, that parent link would be null.
			/// </summary>
			public virtual void InitializeMainFormElement()
			{
				if (_frmMainForm == null)
				{
					_frmMainForm = new MVCViewForm(null)
					{
						Controller = this,
						Id = "frmMainForm",
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
					
					
					InitializeMainFormMainDivElement();
					_frmMainForm.ChildElements.Add(_frmMainFormDivMainDiv);
					
					
					
					
					
					// Published only after the whole subtree has been attached, so the view always
					// gets a complete form.
					ViewData["frmMainForm"] = _frmMainForm;
				}
			}
			
								/// <summary>
								/// Children are appended in call order, which fixes render order:
								/// toolbar div, then form div, then toolbar placeholder div. Each
								/// child initializer runs before its field is added, so the added
								/// value is never the null that the guard replaces.
								/// </summary>
								public virtual void InitializeMainFormMainDivElement()
					{
						if ( _frmMainFormDivMainDiv == null )
						{
							_frmMainFormDivMainDiv = new MVCViewDiv(null)
							{
								Controller = this,
								Id = "frmMainForm_divMainDiv",
								CssClass = "FormContainer",
								ParentElement = _frmMainForm,
								ChildElements = new MVCViewElementCollection<MVCViewElement>()
							};
													InitializeMainFormMainDivToolbarElement();
						_frmMainFormDivMainDiv.ChildElements.Add(_frmMainFormDivMainDivDivToolbar);
													InitializeMainFormMainDivFormDivElement();
						_frmMainFormDivMainDiv.ChildElements.Add(_frmMainFormDivMainDivDivFormDiv);
													InitializeMainFormMainDivToolbarPlaceHolderElement();
						_frmMainFormDivMainDiv.ChildElements.Add(_frmMainFormDivMainDivDivToolbarPlaceHolder);

						}
					}

					/// <summary>
					/// Same pattern one level down: the div is created first so
					/// InitializeToolbarElement can use it as the toolbar's parent.
					/// </summary>
					public virtual void InitializeMainFormMainDivToolbarElement()
					{
						if ( _frmMainFormDivMainDivDivToolbar == null )
						{
							_frmMainFormDivMainDivDivToolbar = new MVCViewDiv(null)
							{
								Controller = this,
								Id = "frmMainForm_divMainDiv_divToolbar",
								ParentElement = _frmMainFormDivMainDiv,
								ChildElements = new MVCViewElementCollection<MVCViewElement>()
							};
													InitializeToolbarElement();
						_frmMainFormDivMainDivDivToolbar.ChildElements.Add(_tbToolbar);

						}
					}

					/// <summary>
					/// The widget defaults to the Save item, while its Selected delegate defers to
					/// GetToolbarSelectedItem. TranslatedTextFunction ignores folderName and wraps
					/// folderLabel unchanged. RightElements is assigned a new collection before the
					/// four buttons are added in order: create, delete, save, close popup.
					/// </summary>
					public virtual void InitializeToolbarElement()
					{
						if ( _tbToolbar == null )
						{
							_tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("")
							{
								Controller = this,
								Id = "tbToolbar",
								ParentElement = _frmMainFormDivMainDivDivToolbar
								
								,
								DefaultSelected = ToolbarEnum.Save,
								Selected = ()=>
								{
									return GetToolbarSelectedItem();
								}
							,ReleaseName = "Community",
							TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
							};
						_tbToolbar.RightElements = new MVCViewElementCollection();
						InitializeCreateAssociationElement();
						_tbToolbar.RightElements.Add(_btnCreateAssociation);
						InitializeDeleteAssociationElement();
						_tbToolbar.RightElements.Add(_btnDeleteAssociation);
						InitializeSaveElement();
						_tbToolbar.RightElements.Add(_btnSave);
						InitializeToolbarClosePopUpElement();
						_tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);
						// Runs after all four buttons are attached, so the hook sees the fully
						// populated toolbar and can adjust or reorder it.
						OnPageToolBarInitialize(_tbToolbar);

						}
					}

					/// <summary>
					/// One wrapper instance feeds HelpText, Title and Text, so all three show the
					/// same "Create Association" string.
					/// </summary>
					public virtual void InitializeCreateAssociationElement()
					{
						if ( _btnCreateAssociation == null )
						{
							var __label = new StringValueWrapper("Create Association");
							_btnCreateAssociation = new MVCViewButton("Community.Events.AlertManagement.btnCreateAssociation")
							{
								Controller = this,
								Id = "btnCreateAssociation",
								ParentElement = _tbToolbar,
								HelpText = __label,
								Title = __label,
								Text = __label
							};
												if (_btnCreateAssociation.Text is StringFormatValueWrapper) 
					{ 
						var sentenceValues = new List<object>(); 
						var sentence = _btnCreateAssociation.Text as StringFormatValueWrapper; 
						foreach (var value in sentence.Values) 
						{
							sentenceValues.Add(new { formatKey = "", formatValue = value.HasValue ? value.Value : string.Empty }); 
						} 
						_btnCreateAssociation.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute(); 
					}
					// Clicking opens the AlertGroupAssociationModal dialog loading the Create
					// action of AlertGroupAssociationSupport in this area. The callback URL points
					// at this controller's OnAssociationAdded action for the current model key.
					// Model is read while the button is built, so the model must be loaded before
					// this initializer runs.
					_btnCreateAssociation.OnClick.Add(
						 new MVCViewElementOpenNewModalSupportViewTrigger {ModalDialogId = "AlertGroupAssociationModal" , ScrollBar = false , EscClose = false , ModalClose = true , ShowTitle = true , IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "AlertGroupAssociationSupport", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AlertManagement", "OnAssociationAdded", false)}
					     );

						}
					}
		
	}
}

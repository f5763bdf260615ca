		/*
		 * Builds the server-side element tree for a read-only screen that shows one advertisement
		 * type, and serves its Detail, Save and SaveAndReturn actions. Detail stores the requested
		 * id, can create a fresh model, checks credits and the before-action rule, and then
		 * DetailInternal calls InitModel and renders the view. InitModelInternal asks the
		 * advertising service for the type and its format list, and FillModel copies both into the
		 * model. InitializeElements builds a form with a top toolbar, a fieldset with name, format
		 * and text-only fields bound to Model.CurrentType, and a bottom toolbar. Each Initialize
		 * method creates its element once, points it at its parent field and adds it to that
		 * parent, and CleanElements clears every element field so the next build starts over.
		 */
		#region "Using directives"
		
		using System;
		using System.Text;
		using System.Collections.Generic;
		using System.Linq;
		using System.Web.Mvc;
		using Fenlalio.CommonLibrary.Collections;
		
		using Fenlalio.CommonLibrary.MvcLib;
		using Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
		using Fenlalio.CommonLibrary.MvcLib.Expressions;

		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
		using AlneDex.Mvc.Community.Advertising.Models;
		using AlneDex.Services.Community.Contracts.Advertising;
	
		#endregion

		namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
		{
			public abstract class AdTypeDetailControllerGenerated : CommunityControllerBase<AdTypeDetailModel>
			{
				/// <summary>
				/// Identifies the toolbar items. Both toolbars use TopSubmitChangesButton as their
				/// DefaultSelected item, and GetToolBarSelectedItem can return one of these values
				/// to choose a different item.
				/// </summary>
				protected enum ToolBarEnum
				{
					Back,
					TopSubmitChangesButton,
					ClosePopUp,
				}

				/// <summary>
				/// AREA_NAME is also the area used by both Edit buttons when they redirect, so the
				/// redirects always target the same area as this controller.
				/// </summary>
				private const string AREA_NAME = "Advertising";
				private const string CONTROLLER_NAME = "AdTypeDetail";
				private const string VIEW_NAME = "AdTypeDetail";
		
				/// <summary>
				/// Perspective handed to CreateModel exactly as it is, null included. The Detail
				/// action uses the Detail perspective when this is null.
				/// </summary>
				private AdTypeDetailPerspectiveEnum? _currentPerspective;
				/// <summary>
				/// The indentation of these fields follows the element tree. Each field holds the
				/// element that the Initialize method of matching name creates, and that element is
				/// added to the element declared one level above it. CleanElements sets all of them
				/// back to null.
				/// </summary>
				protected MVCViewForm _frmMainForm;
					protected MVCViewTable _frmMainFormTblMain;
						protected MVCViewTableRow _trTopButtonRow;
							protected MVCViewTableCell _trTopButtonRowTdCell1;
								/// <summary>
								/// Top toolbar: the Back link on the left, the Edit and Close
								/// buttons on the right.
								/// </summary>
								protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
									protected MVCViewButton _btnTopSubmitChangesButton;
									protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
									protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
						protected MVCViewTableRow _trTypeInformationRow;
							protected MVCViewTableCell _trTypeInformationRowTdTypeInformationCell;
								protected MVCViewFieldSet _fdsTypeInformationAreaP2Gen;
									protected MVCViewTable _fdsTypeInformationAreaP2GenTblTypeInformation;
										protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell;
												protected MVCViewSpan _spnNameLabel;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell;
												protected MVCViewTextBox _txtNameGen;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation;
												protected MVCViewHelpText _helpNameHelpText;
										protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell;
												protected MVCViewSpan _spnFormatGen;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell;
												protected MVCViewSelect _selFormatP2Gen;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation;
										protected MVCViewTableRow _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell;
												protected MVCViewSpan _spnDisplayTextOnlyLabel;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell;
												protected MVCViewCheckBox _chkDisplayTextOnlyP3Gen;
											protected MVCViewTableCell _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation;
												protected MVCViewHelpText _helpDisplayTextOnlyHelpText;
						protected MVCViewTableRow _trButtonRow;
							protected MVCViewTableCell _trButtonRowTdButtonCell;
								/// <summary>
								/// Bottom toolbar with the same items. It is built after the top
								/// toolbar because it copies that toolbar's DefaultSelected and
								/// Selected values.
								/// </summary>
								protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
									protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton;
									protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
									protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
				/// <summary>
				/// Set by the Detail action from its id argument and exposed through the DetailId
				/// property.
				/// </summary>
				private long? _detailId;
				/// <summary>
				/// Created empty on first request by BreadCrumbAvailabledScreenCodes, which returns
				/// the same list instance on every later call.
				/// </summary>
				private List<string> availableScreenCodes;
		

				/// <summary>
				/// Both toolbars call this through their shared Selected delegate each time it is
				/// invoked, so an override can pick the selected item per request. The base version
				/// returns null, meaning no item is chosen explicitly.
				/// </summary>
				protected virtual ToolBarEnum? GetToolBarSelectedItem()
				{
					return null;
				}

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
				/// ScreenCode is the prefix of every credit key written after a successful action,
				/// and the key for the page-name lookup in InitModelInternal.
				/// </summary>
				public override string ScreenCode 
				{
					get { return "Community.Advertising.AdTypeDetail"; }
				}		
				public long? DetailId 
				{
					get { return _detailId; }
					set { _detailId = value; }
				}
					
				/// <summary>
				/// Creates the breadcrumb only once per controller instance. It holds a single
				/// label with its own sentence code and "Type Detail" as the text, and is published
				/// in ViewData under "breadcrumbKey". Later calls neither rebuild nor republish it,
				/// and CleanElements does not reset it.
				/// </summary>
				public override void InitializeBreadCrumbElement()
				{
					if (_breadcrumb == null)
					{
						_breadcrumb = new MVCViewBreadCrumb(null)
						{
							Id = "breadcrumb",
							Controller = this,
							_list = 
								new List<MVCViewElement>
								{
									new MVCViewLabel("Community.Advertising.AdTypeDetail.BreadCrumb")
									{
										Controller = this,
										CssClass = "BreadCrumbLabel",
										Text = new StringValueWrapper("Type Detail"),
									},
								},
						};
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}

				/// <summary>
				/// Returns the same list on every call, so whatever a caller adds to it stays for
				/// the rest of the controller's life. Here the list starts empty.
				/// </summary>
				public override List<string> BreadCrumbAvailabledScreenCodes()
				{
					if (availableScreenCodes == null)
					{
						availableScreenCodes = new List<string>();
					}

					return availableScreenCodes;
				}


		

				/// <summary>
				/// Root of the element tree. It creates the form, builds the main table, attaches
				/// the table and publishes the form in ViewData under "frmMainForm". _frmMainForm
				/// is assigned before the table initializer runs because the table reads that field
				/// as its ParentElement.
				/// </summary>
				public virtual void InitializeMainFormElement()
				{
					if (_frmMainForm == null)
					{
						_frmMainForm = new MVCViewForm(null)
						{
							Controller = this,
							Id = "frmMainForm",
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeMainFormMainElement();
						_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
						ViewData["frmMainForm"] = _frmMainForm;
					}
				}
				/// <summary>
				/// Builds the main table and adds its three rows in display order: top toolbar,
				/// type information, bottom toolbar. The top row must be built before the bottom
				/// row. The bottom toolbar reads _trTopButtonRowTdCell1TbToolBar directly and would
				/// throw on a null field.
				/// </summary>
				public virtual void InitializeMainFormMainElement()
				{
					if (_frmMainFormTblMain == null)
					{
						_frmMainFormTblMain = new MVCViewTable(null)
						{
							Controller = this,
							Id = "frmMainForm_tblMain",
							CssClass = "FormContainer",
							ParentElement = _frmMainForm,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeTopButtonRowElement();
						_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
						InitializeTypeInformationRowElement();
						_frmMainFormTblMain.ChildElements.Add(_trTypeInformationRow);
						InitializeButtonRowElement();
						_frmMainFormTblMain.ChildElements.Add(_trButtonRow);
					}
				}
				/// <summary>
				/// Row holding a single cell, which carries the top toolbar.
				/// </summary>
				public virtual void InitializeTopButtonRowElement()
				{
					if (_trTopButtonRow == null)
					{
						_trTopButtonRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "trTopButtonRow",
							ParentElement = _frmMainFormTblMain,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeTopButtonRowCell1Element();
						_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
					}
				}
				/// <summary>
				/// The cell's field is set before the toolbar initializer runs, because the toolbar
				/// takes this cell as its parent.
				/// </summary>
				public virtual void InitializeTopButtonRowCell1Element()
				{
					if (_trTopButtonRowTdCell1 == null)
					{
						_trTopButtonRowTdCell1 = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "trTopButtonRow_tdCell1",
							ParentElement = _trTopButtonRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeTopButtonRowCell1ToolBarElement();
						_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
					}
				}
				/// <summary>
				/// Builds the top toolbar. The Back link goes on the left; Edit and then Close go
				/// on the right, in the order of the Add calls. TranslatedTextFunction returns the
				/// folder label unchanged in a wrapper. OnPageToolBarInitialize runs last, so it
				/// receives a toolbar that already holds all its items.
				/// </summary>
				public virtual void InitializeTopButtonRowCell1ToolBarElement()
				{
					if (_trTopButtonRowTdCell1TbToolBar == null)
					{
						_trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
						{
							Controller = this,
							Id = "trTopButtonRow_tdCell1_tbToolBar",
							ParentElement = _trTopButtonRowTdCell1,
							DefaultSelected = ToolBarEnum.TopSubmitChangesButton,
							Selected = () => GetToolBarSelectedItem(),
							ReleaseName = "Community",
							TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
						};
						_trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
						InitializeTopButtonRowCell1ToolBarBackElement();
						_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
							// The inline script hides the Back link when the browser tab's history
							// holds only the current page, so there is nothing to go back to. It
							// names the link by its literal Id. If the Id of the top Back link
							// changes, the script must change too. The bottom Back link has a
							// different Id and is not affected.
							_trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
													{
														Content = @"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>",
													}
);
						_trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
						InitializeTopSubmitChangesButtonElement();
							_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSubmitChangesButton);
						InitializeTopButtonRowCell1ToolBarClosePopUpElement();
						_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
						OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
					}
				}
				/// <summary>
				/// Edit button that redirects to the Update action of the AdTypeEdit controller in
				/// this area. It is built only once, until CleanElements clears it.
				/// </summary>
				public virtual void InitializeTopSubmitChangesButtonElement()
				{
					if (_btnTopSubmitChangesButton == null)
					{
						_btnTopSubmitChangesButton = new MVCViewButton("Community.Advertising.AdTypeDetail.btnTopSubmitChangesButton")
						{
							Controller = this,
							Id = "btnTopSubmitChangesButton",
							CssClass = "btn btn-secondary btn-sm",
							ParentElement = _trTopButtonRowTdCell1TbToolBar,
							HelpText = new StringValueWrapper("Edit"),
							Title = new StringValueWrapper("Edit"),
							Text = new StringValueWrapper("Edit"),
							OnClick = 
								{
									new MVCViewElementRedirectToActionTrigger
									{
										Controller = this,
										AreaName = AREA_NAME,
										ControllerName = "AdTypeEdit",
										ActionName = "Update",
										Arguments = 
											new MVCViewArgumentCollection
											{
												new MVCViewArgument
												{
													// The id argument reads Model.CurrentType.Value.Id
													// once, when the button is built, not when it is
													// clicked. Model.CurrentType.Value must already hold
													// the loaded type at that point. If the id changes,
													// the tree has to be rebuilt to pick up the new
													// value.
													Name = "id",
													Value = Model.CurrentType.Value.Id,
												},
											},
									},
								},
						};
						// When the text is a StringFormatValueWrapper, each of its values becomes
						// an entry with an empty key in the data-sentencevalues attribute, and an
						// unset value becomes an empty string. For example, values "Ad" and one
						// unset value give two entries: key "" with value "Ad", and key "" with
						// value "". JsonHelper serializes the list for use in an HTML attribute.
						if(_btnTopSubmitChangesButton.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _btnTopSubmitChangesButton.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_btnTopSubmitChangesButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
						// Passes the button and the service action key it triggers,
						// AdTypeEdit.Update, to the base class's GetServiceActionConfiguration.
						GetServiceActionConfiguration(new List<string>{ "AdTypeEdit.Update", }, _btnTopSubmitChangesButton);
					}
				}
				/// <summary>
				/// Close button, visible only when the model says the view is a popup or this is a
				/// support controller. IsVisible is a delegate, so the condition is evaluated
				/// whenever visibility is read, not when the button is built. A click calls the
				/// client-side function CloseModalSupportView.
				/// </summary>
				public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
				{
					if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
					{
						// One wrapper instance serves as the help text, title and text.
						StringValueWrapper _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0 = new StringValueWrapper("Close");
						_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeDetail.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
						{
							Controller = this,
							Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
							ParentElement = _trTopButtonRowTdCell1TbToolBar,
							HelpText = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0,
							Title = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0,
							Text = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0,
							OnClick = 
								{
									new MVCViewElementJavascriptMethodCallTrigger
									{
										MethodName = "CloseModalSupportView",
									},
								},
						};
						// Same data-sentencevalues handling as for the Edit button.
						if(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				/// <summary>
				/// Back link whose click redirects to Model.PreviousContextUrl. That URL is read
				/// through a delegate when the trigger fires, so it reflects the model at that
				/// time. OpenInNewWindow always yields false. The text is a builder wrapper with
				/// the single value "Back".
				/// </summary>
				public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
				{
					if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
					{
						StringValueWrapper _trTopButtonRowTdCell1TbToolBarLnkBack_str_0 = new StringValueWrapper("Back");
						_trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdTypeDetail.nullBrowser")
						{
							Controller = this,
							Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
							CssClass = "LinkBack",
							ParentElement = _trTopButtonRowTdCell1TbToolBar,
							HelpText = _trTopButtonRowTdCell1TbToolBarLnkBack_str_0,
							Title = _trTopButtonRowTdCell1TbToolBarLnkBack_str_0,
							Text = new StringBuilderValueWrapper
									{
										Values = 
											new CustomList<IValueWrapper<string>>
											{
												new StringValueWrapper("Back"),
											}
									},
							OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false),
							OnClick = 
								{
									new MVCViewElementRedirectToRefererTrigger
									{
										Controller = this,
										Referer = ()=> Model.PreviousContextUrl,
									},
								},
						};
						// Same data-sentencevalues handling as for the buttons.
						if(_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				/// <summary>
				/// Row holding the single cell that carries the type information fieldset.
				/// </summary>
				public virtual void InitializeTypeInformationRowElement()
				{
					if (_trTypeInformationRow == null)
					{
						_trTypeInformationRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "trTypeInformationRow",
							ParentElement = _frmMainFormTblMain,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeTypeInformationRowTypeInformationCellElement();
						_trTypeInformationRow.Cells.Add(_trTypeInformationRowTdTypeInformationCell);
					}
				}
				/// <summary>
				/// The cell field is set before the fieldset is built, because the fieldset reads
				/// it as its parent.
				/// </summary>
				public virtual void InitializeTypeInformationRowTypeInformationCellElement()
				{
					if (_trTypeInformationRowTdTypeInformationCell == null)
					{
						_trTypeInformationRowTdTypeInformationCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "trTypeInformationRow_tdTypeInformationCell",
							ParentElement = _trTypeInformationRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeTypeInformationAreaP2GenElement();
						_trTypeInformationRowTdTypeInformationCell.ChildElements.Add(_fdsTypeInformationAreaP2Gen);
					}
				}
				/// <summary>
				/// Fieldset that uses one "Type Details" wrapper for its help text, title and
				/// legend. SentenceCode supplies a second sentence key next to the element's own
				/// code.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenElement()
				{
					if (_fdsTypeInformationAreaP2Gen == null)
					{
						StringValueWrapper _fdsTypeInformationAreaP2Gen_str_0 = new StringValueWrapper("Type Details");
						_fdsTypeInformationAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdTypeDetail.fdsTypeInformationAreaP2Gen")
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen",
							ParentElement = _trTypeInformationRowTdTypeInformationCell,
							HelpText = _fdsTypeInformationAreaP2Gen_str_0,
							Title = _fdsTypeInformationAreaP2Gen_str_0,
							Legend = _fdsTypeInformationAreaP2Gen_str_0,
							SentenceCode = "Community.Advertising.AdTypeDetail.fdsTypeInformationAreaP2Gen.ScreenElementHelpText",
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeTypeInformationAreaP2GenTypeInformationElement();
						_fdsTypeInformationAreaP2Gen.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformation);
					}
				}
				/// <summary>
				/// Inner form table. Its rows are added in the order name, format, text-only, which
				/// fixes their order on the page.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformation == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformation = new MVCViewTable(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation",
							CssClass = "Form",
							ParentElement = _fdsTypeInformationAreaP2Gen,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeTypeInformationAreaP2GenTypeInformationNameRowElement();
						_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow);
						InitializeTypeInformationAreaP2GenTypeInformationFormatRowElement();
						_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow);
						InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowElement();
						_fdsTypeInformationAreaP2GenTblTypeInformation.ChildElements.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow);
					}
				}
				/// <summary>
				/// Each field row has three cells in a fixed order: label, field, validation.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeTypeInformationAreaP2GenTypeInformationNameRowNameLabelCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell);
						InitializeTypeInformationAreaP2GenTypeInformationNameRowNameCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell);
						InitializeTypeInformationAreaP2GenTypeInformationNameRowValidationElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation);
					}
				}
				/// <summary>
				/// Label cells use the Label CSS class, field cells use Field, and validation cells
				/// use Validation.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowNameLabelCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdNameLabelCell",
							CssClass = "Label",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeNameLabelElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell.ChildElements.Add(_spnNameLabel);
					}
				}
				/// <summary>
				/// Label span; one "Name" wrapper serves as its help text, title and text.
				/// </summary>
				public virtual void InitializeNameLabelElement()
				{
					if (_spnNameLabel == null)
					{
						StringValueWrapper _spnNameLabel_str_0 = new StringValueWrapper("Name");
						_spnNameLabel = new MVCViewSpan("Community.Advertising.AdTypeDetail.spnNameLabel")
						{
							Controller = this,
							Id = "spnNameLabel",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell,
							HelpText = _spnNameLabel_str_0,
							Title = _spnNameLabel_str_0,
							Text = _spnNameLabel_str_0,
						};
						// Same data-sentencevalues handling as for the buttons.
						if(_spnNameLabel.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _spnNameLabel.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_spnNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowNameCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdNameCell",
							CssClass = "Field",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeNameGenElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell.ChildElements.Add(_txtNameGen);
					}
				}
				/// <summary>
				/// The text box is bound to the type's Name node in two ways. ValueNode is a
				/// delegate that is read later. Value is read immediately, so
				/// Model.CurrentType.Value must exist before this runs; InitializeModelAttributes
				/// sets it to a fresh AdTypeModel. The box is 200 pixels wide and accepts at most
				/// 30 characters.
				/// </summary>
				public virtual void InitializeNameGenElement()
				{
					if (_txtNameGen == null)
					{
						StringValueWrapper _txtNameGen_str_0 = new StringValueWrapper("");
						_txtNameGen = new MVCViewTextBox("Community.Advertising.AdTypeDetail.txtNameGen")
						{
							Controller = this,
							Id = "txtNameGen",
							Name = "txtNameGen",
							ValueNode = ()=> Model.CurrentType.Value.Name,
							Width = new System.Web.UI.WebControls.Unit("200"),
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell,
							HelpText = _txtNameGen_str_0,
							Title = _txtNameGen_str_0,
							Value = Model.CurrentType.Value.Name,
							MaxLength = 30,
						};
						// Attaches a node identifier, named like the text box, to the model's Name
						// node. This happens only when a type is present and its Name node is
						// non-null and enabled; otherwise the node keeps whatever NodeId it
						// already had. The identifier uses the same name as the text box's Name
						// property.
						if(Model.CurrentType.HasValue && !ReferenceEquals(Model.CurrentType.Value.Name, null)
							&& Model.CurrentType.Value.Name.IsEnabled)
						{
							Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdenf_txtNameGen = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentType.Value.Name);
							nodeIdenf_txtNameGen.Name = "txtNameGen";
							Model.CurrentType.Value.Name.NodeId = nodeIdenf_txtNameGen;
						}
					}
				}
				/// <summary>
				/// Validation cell for the name row; it holds an empty help-text element.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationNameRowValidationElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trNameRow_tdValidation",
							CssClass = "Validation",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeNameHelpTextElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation.ChildElements.Add(_helpNameHelpText);
					}
				}
				/// <summary>
				/// Help text that starts empty.
				/// </summary>
				public virtual void InitializeNameHelpTextElement()
				{
					if (_helpNameHelpText == null)
					{
						_helpNameHelpText = new MVCViewHelpText(null)
						{
							Controller = this,
							Id = "helpNameHelpText",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation,
							Text = new StringValueWrapper(string.Empty),
						};
					}
				}
				/// <summary>
				/// Format row with the same three-cell layout as the name row.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatLabelCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell);
						InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell);
						InitializeTypeInformationAreaP2GenTypeInformationFormatRowValidationElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation);
					}
				}
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatLabelCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdFormatLabelCell",
							CssClass = "Label",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeFormatGenElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell.ChildElements.Add(_spnFormatGen);
					}
				}
				/// <summary>
				/// Label span; one "Format" wrapper serves as its help text, title and text.
				/// </summary>
				public virtual void InitializeFormatGenElement()
				{
					if (_spnFormatGen == null)
					{
						StringValueWrapper _spnFormatGen_str_0 = new StringValueWrapper("Format");
						_spnFormatGen = new MVCViewSpan("Community.Advertising.AdTypeDetail.spnFormatGen")
						{
							Controller = this,
							Id = "spnFormatGen",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell,
							HelpText = _spnFormatGen_str_0,
							Title = _spnFormatGen_str_0,
							Text = _spnFormatGen_str_0,
						};
						// Same data-sentencevalues handling as for the buttons.
						if(_spnFormatGen.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _spnFormatGen.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_spnFormatGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowFormatCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdFormatCell",
							CssClass = "Field",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeFormatP2GenElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell.ChildElements.Add(_selFormatP2Gen);
					}
				}
				/// <summary>
				/// Drop-down, 120 pixels wide, bound through ValueNode to the type's Format node,
				/// with MS dropdown script loading turned off.
				/// </summary>
				public virtual void InitializeFormatP2GenElement()
				{
					if (_selFormatP2Gen == null)
					{
						StringValueWrapper _selFormatP2Gen_str_0 = new StringValueWrapper("");
						// Each option is built from one entry of Model.TypeFormatTypes. Its
						// sentence code is "Community.Advertising.AdTypeFormatType." followed by
						// the enum member name, its text is that name, and it posts the member's
						// integer value. For a member whose integer value is 2, the option value
						// is "2". An option is selected only when the current Format has a value
						// equal to that member, so a null Format leaves every option unselected.
						_selFormatP2Gen = new MVCViewSelect("Community.Advertising.AdTypeDetail.selFormatP2Gen")
						{
							Controller = this,
							Id = "selFormatP2Gen",
							Name = "selFormatP2Gen",
							ValueNode = ()=> Model.CurrentType.Value.Format,
							Width = new System.Web.UI.WebControls.Unit("120"),
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell,
							HelpText = _selFormatP2Gen_str_0,
							Title = _selFormatP2Gen_str_0,
							LoadMSDropdownScript = false,
							DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
							ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AdTypeFormatTypeValueNode, AdTypeFormatTypeDataContract?>
							(
								Model.TypeFormatTypes
								,
								itemFormat => new MVCViewOption("Community.Advertising.AdTypeFormatType." + itemFormat.Value.ToString())
								{
									Text = new StringValueWrapper(itemFormat.Value.ToString()),
									Value = new StringValueWrapper(((int)itemFormat.Value).ToString()),
									Selected = Model.CurrentType.Value.Format.HasValue && Model.CurrentType.Value.Format.Value.Equals(itemFormat.Value),
								}
							),
						};
						// Registers the screen code that the option sentence codes belong to.
						// AddIfNew means a repeated build does not add it a second time.
						IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
						// Links the Format node to the drop-down under the same conditions as the
						// Name node: a present type, a non-null node and an enabled node.
						if(Model.CurrentType.HasValue && !ReferenceEquals(Model.CurrentType.Value.Format, null)
							&& Model.CurrentType.Value.Format.IsEnabled)
						{
							Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdenf_selFormatP2Gen = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentType.Value.Format);
							nodeIdenf_selFormatP2Gen.Name = "selFormatP2Gen";
							Model.CurrentType.Value.Format.NodeId = nodeIdenf_selFormatP2Gen;
						}
					}
				}
				/// <summary>
				/// Unlike the other validation cells, this one is created without a child
				/// collection and has no help-text element.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationFormatRowValidationElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trFormatRow_tdValidation",
							CssClass = "Validation",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow,
						};
					}
				}
				/// <summary>
				/// Text-only row with the same label, field and validation cells as the other rows.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformation,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyLabelCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell);
						InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyCellElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell);
						InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowValidationElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow.Cells.Add(_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation);
					}
				}
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyLabelCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdDisplayTextOnlyLabelCell",
							CssClass = "Label",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeDisplayTextOnlyLabelElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell.ChildElements.Add(_spnDisplayTextOnlyLabel);
					}
				}
				/// <summary>
				/// Label span whose help text, title and text all come from the single wrapper
				/// "DisplayTextOnly".
				/// </summary>
				public virtual void InitializeDisplayTextOnlyLabelElement()
				{
					if (_spnDisplayTextOnlyLabel == null)
					{
						StringValueWrapper _spnDisplayTextOnlyLabel_str_0 = new StringValueWrapper("DisplayTextOnly");
						_spnDisplayTextOnlyLabel = new MVCViewSpan("Community.Advertising.AdTypeDetail.spnDisplayTextOnlyLabel")
						{
							Controller = this,
							Id = "spnDisplayTextOnlyLabel",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell,
							HelpText = _spnDisplayTextOnlyLabel_str_0,
							Title = _spnDisplayTextOnlyLabel_str_0,
							Text = _spnDisplayTextOnlyLabel_str_0,
						};
						// Same data-sentencevalues handling as for the buttons.
						if(_spnDisplayTextOnlyLabel.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _spnDisplayTextOnlyLabel.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_spnDisplayTextOnlyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowDisplayTextOnlyCellElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdDisplayTextOnlyCell",
							CssClass = "Field",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeDisplayTextOnlyP3GenElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell.ChildElements.Add(_chkDisplayTextOnlyP3Gen);
					}
				}
				/// <summary>
				/// Check box bound only through ValueNode to the DisplayTextOnly node. It sets no
				/// direct Value, so nothing in the model is read while it is being built.
				/// </summary>
				public virtual void InitializeDisplayTextOnlyP3GenElement()
				{
					if (_chkDisplayTextOnlyP3Gen == null)
					{
						StringValueWrapper _chkDisplayTextOnlyP3Gen_str_0 = new StringValueWrapper("");
						_chkDisplayTextOnlyP3Gen = new MVCViewCheckBox("Community.Advertising.AdTypeDetail.chkDisplayTextOnlyP3Gen")
						{
							Controller = this,
							Id = "chkDisplayTextOnlyP3Gen",
							Name = "chkDisplayTextOnlyP3Gen",
							ValueNode = ()=> Model.CurrentType.Value.DisplayTextOnly,
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell,
							HelpText = _chkDisplayTextOnlyP3Gen_str_0,
							Title = _chkDisplayTextOnlyP3Gen_str_0,
						};
						// Links the DisplayTextOnly node to the check box under the same
						// conditions as the other fields.
						if(Model.CurrentType.HasValue && !ReferenceEquals(Model.CurrentType.Value.DisplayTextOnly, null)
							&& Model.CurrentType.Value.DisplayTextOnly.IsEnabled)
						{
							Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdenf_chkDisplayTextOnlyP3Gen = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentType.Value.DisplayTextOnly);
							nodeIdenf_chkDisplayTextOnlyP3Gen.Name = "chkDisplayTextOnlyP3Gen";
							Model.CurrentType.Value.DisplayTextOnly.NodeId = nodeIdenf_chkDisplayTextOnlyP3Gen;
						}
					}
				}
				/// <summary>
				/// Validation cell for the text-only row; it holds an empty help-text element.
				/// </summary>
				public virtual void InitializeTypeInformationAreaP2GenTypeInformationDisplayTextOnlyRowValidationElement()
				{
					if (_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation == null)
					{
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsTypeInformationAreaP2Gen_tblTypeInformation_trDisplayTextOnlyRow_tdValidation",
							CssClass = "Validation",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeDisplayTextOnlyHelpTextElement();
						_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation.ChildElements.Add(_helpDisplayTextOnlyHelpText);
					}
				}
				public virtual void InitializeDisplayTextOnlyHelpTextElement()
				{
					if (_helpDisplayTextOnlyHelpText == null)
					{
						_helpDisplayTextOnlyHelpText = new MVCViewHelpText(null)
						{
							Controller = this,
							Id = "helpDisplayTextOnlyHelpText",
							ParentElement = _fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation,
							Text = new StringValueWrapper(string.Empty),
						};
					}
				}
				/// <summary>
				/// Bottom row holding one cell, which carries the bottom toolbar.
				/// </summary>
				public virtual void InitializeButtonRowElement()
				{
					if (_trButtonRow == null)
					{
						_trButtonRow = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "trButtonRow",
							ParentElement = _frmMainFormTblMain,
							Cells = new MVCViewTableCellCollection(),
						};
						InitializeButtonRowButtonCellElement();
						_trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
					}
				}
				public virtual void InitializeButtonRowButtonCellElement()
				{
					if (_trButtonRowTdButtonCell == null)
					{
						_trButtonRowTdButtonCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "trButtonRow_tdButtonCell",
							ParentElement = _trButtonRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};
						InitializeButtonRowButtonCellToolBarPlaceHolderElement();
						_trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
					}
				}
				/// <summary>
				/// Bottom toolbar with the same item layout as the top one. It copies the top
				/// toolbar's DefaultSelected and shares its Selected delegate, so both toolbars
				/// resolve to the same selected item. No history script is added here.
				/// OnPageToolBarInitialize again runs only after all items are added.
				/// </summary>
				public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
				{
					if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
					{
						_trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
						{
							Controller = this,
							Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder",
							CssClass = "ToolBarPlaceHolder",
							ParentElement = _trButtonRowTdButtonCell,
							DefaultSelected = _trTopButtonRowTdCell1TbToolBar.DefaultSelected,
							Selected = _trTopButtonRowTdCell1TbToolBar.Selected,
							ReleaseName = "Community",
							TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
						};
						_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
						InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
						_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
						_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
						InitializeButtonRowButtonCellToolBarPlaceHolderTopSubmitChangesButtonElement();
							_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton);
						InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
						_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
						OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
					}
				}
				/// <summary>
				/// Bottom Edit button. It has the same redirect, id capture and service action key
				/// as the top one and reuses its sentence code, but has its own Id and sets no
				/// Title.
				/// </summary>
				public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSubmitChangesButtonElement()
				{
					if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton == null)
					{
						_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton = new MVCViewButton("Community.Advertising.AdTypeDetail.btnTopSubmitChangesButton")
						{
							Controller = this,
							Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSubmitChangesButton",
							CssClass = "btn btn-secondary btn-sm",
							ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
							HelpText = new StringValueWrapper("Edit"),
							Text = new StringValueWrapper("Edit"),
							OnClick = 
								{
									new MVCViewElementRedirectToActionTrigger
									{
										Controller = this,
										AreaName = AREA_NAME,
										ControllerName = "AdTypeEdit",
										ActionName = "Update",
										Arguments = 
											new MVCViewArgumentCollection
											{
												new MVCViewArgument
												{
													// As on the top button, the id is read from
													// Model.CurrentType.Value.Id when the button is
													// built.
													Name = "id",
													Value = Model.CurrentType.Value.Id,
												},
											},
									},
								},
						};
						if(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
						GetServiceActionConfiguration(new List<string>{ "AdTypeEdit.Update", }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton);
					}
				}
				/// <summary>
				/// Bottom Close button. It uses the same visibility delegate, client call and
				/// sentence code as the top Close button, sets no Title, and its wrapper is used as
				/// help text and text.
				/// </summary>
				public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
				{
					if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
					{
						StringValueWrapper _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0 = new StringValueWrapper("Close");
						_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeDetail.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
						{
							Controller = this,
							Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
							ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
							HelpText = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0,
							Text = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp_str_0,
							OnClick = 
								{
									new MVCViewElementJavascriptMethodCallTrigger
									{
										MethodName = "CloseModalSupportView",
									},
								},
						};
						if(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				/// <summary>
				/// Bottom Back link. It redirects to Model.PreviousContextUrl like the top one, but
				/// is created without a sentence code, help text or title.
				/// </summary>
				public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
				{
					if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
					{
						_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink(null)
						{
							Controller = this,
							Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack",
							CssClass = "LinkBack",
							ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
							Text = new StringBuilderValueWrapper
									{
										Values = 
											new CustomList<IValueWrapper<string>>
											{
												new StringValueWrapper("Back"),
											}
									},
							OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false),
							OnClick = 
								{
									new MVCViewElementRedirectToRefererTrigger
									{
										Controller = this,
										Referer = ()=> Model.PreviousContextUrl,
									},
								},
						};
						if(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
						{
							List<object> resulta = new List<object>();
							StringFormatValueWrapper sloaded = _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> item in sloaded.Values)
							{
								resulta.Add(new { key = "", value = item.HasValue? item.Value : string.Empty });
							}
							_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resulta);
						}
					}
				}
				/// <summary>
				/// Runs the base element setup first, then the form tree, then the
				/// OnAfterInitializeElements hook, which therefore sees the complete tree. If this
				/// is called again without CleanElements, the existing elements are reused, because
				/// each initializer builds only when its field is null.
				/// </summary>
				public override void InitializeElements()
				{
					#region "Custom InitializeElements code"
					#endregion
					base.InitializeElements();
					InitializeMainFormElement();
					OnAfterInitializeElements();
				}


		
				/// <summary>
				/// Resolves perspective-specific placeholder text. Only the Detail perspective with
				/// key "PageTitle" produces a value, "AdType Details". In that case, if an element
				/// is passed, its sentence code is also set. Any other key, the Default perspective
				/// or any other perspective returns null.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
				{
					IValueWrapper<string> result = null;
					switch(Model.CurrentPerspective)
					{
						case AdTypeDetailPerspectiveEnum.Detail:
							
							if(key == "PageTitle") 
							{
								result = new StringValueWrapper("AdType Details");
								if(element != null)
								{
									element.SetSentenceCode("Community.Advertising.AdTypeDetail.Detail_PageTitle");
								}
							}
							break;
						case AdTypeDetailPerspectiveEnum.Default:
							break;
					}
					return result;
				}
				/// <summary>
				/// Uses the same switch as the value method. It returns an empty-string wrapper for
				/// PageTitle in the Detail perspective, so the title gets empty help text rather
				/// than none, and null in every other case.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
				{
					IValueWrapper<string> result = null;
					switch(Model.CurrentPerspective)
					{
						case AdTypeDetailPerspectiveEnum.Detail:
							
							if(key == "PageTitle") 
							{
								result = new StringValueWrapper(string.Empty);
							}
							break;
						case AdTypeDetailPerspectiveEnum.Default:
							break;
					}
					return result;
				}
				/// <summary>
				/// Tooltip counterpart with the same rule: an empty wrapper for PageTitle in
				/// Detail, null otherwise.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
				{
					IValueWrapper<string> result = null;
					switch(Model.CurrentPerspective)
					{
						case AdTypeDetailPerspectiveEnum.Detail:
							
							if(key == "PageTitle") 
							{
								result = new StringValueWrapper(string.Empty);
							}
							break;
						case AdTypeDetailPerspectiveEnum.Default:
							break;
					}
					return result;
				}

				/// <summary>
				/// Sets every element field to null, so the next InitializeElements builds a new
				/// tree from the current model, for example with a new Edit id. The breadcrumb, the
				/// ViewData entries, _detailId and the screen code list are left unchanged.
				/// </summary>
				protected virtual void CleanElements()
				{
							_frmMainForm = null;
								_frmMainFormTblMain = null;
									_trTopButtonRow = null;
										_trTopButtonRowTdCell1 = null;
											_trTopButtonRowTdCell1TbToolBar = null;
												_btnTopSubmitChangesButton = null;
												_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
												_trTopButtonRowTdCell1TbToolBarLnkBack = null;
									_trTypeInformationRow = null;
										_trTypeInformationRowTdTypeInformationCell = null;
											_fdsTypeInformationAreaP2Gen = null;
												_fdsTypeInformationAreaP2GenTblTypeInformation = null;
													_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRow = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameLabelCell = null;
															_spnNameLabel = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdNameCell = null;
															_txtNameGen = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrNameRowTdValidation = null;
															_helpNameHelpText = null;
													_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRow = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatLabelCell = null;
															_spnFormatGen = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdFormatCell = null;
															_selFormatP2Gen = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrFormatRowTdValidation = null;
													_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRow = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyLabelCell = null;
															_spnDisplayTextOnlyLabel = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdDisplayTextOnlyCell = null;
															_chkDisplayTextOnlyP3Gen = null;
														_fdsTypeInformationAreaP2GenTblTypeInformationTrDisplayTextOnlyRowTdValidation = null;
															_helpDisplayTextOnlyHelpText = null;
									_trButtonRow = null;
										_trButtonRowTdButtonCell = null;
											_trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
												_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton = null;
												_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
												_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
				}

				/// <summary>
				/// No default values are applied here; an override can set them. Detail calls this
				/// after bound arguments are processed.
				/// </summary>
				protected override void SetModelDefaultValues()
				{
				}
				/// <summary>
				/// Gives CurrentType a fresh AdTypeModel. The element builders read
				/// Model.CurrentType.Value directly, so this gives them an object before any
				/// service data arrives.
				/// </summary>
				protected override void InitializeModelAttributes()
				{
					Model.CurrentType.Value = new AdTypeModel();
				}

				/// <summary>
				/// Handles a posted form. A missing model is recreated only when model storage is
				/// off. The posted values are then pushed into the value nodes, and validation
				/// runs; Validate is called only if IsValid is already true. A valid request must
				/// pass the AdTypeDetail.Save credit check and the before-action rule. SaveInternal
				/// then builds the result and the after-action rule runs. On success, the view is
				/// credited under ScreenCode plus ".AdTypeDetail.Save", which is
				/// "Community.Advertising.AdTypeDetail.AdTypeDetail.Save".
				/// </summary>
				public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData)
				{
					if(!ModelStorageEnabled && base.Model == null)
					{
						InitializeModel();
					}
					// Form values go into the model before validation, so validation sees the
					// posted data.
					UpdateValueNodes(frmData);
					MainFormUpdateReferenceDataVersionNorm();
					#region "Custom Save code"
					#endregion
					if(Model.IsValid && Model.Validate())
					{
						// This starts as an empty result, which an AJAX request keeps when the
						// credit check or the before-action rule fails.
						System.Web.Mvc.ActionResult res = new System.Web.Mvc.EmptyResult();
						if(base.HasCreditsToPerformAction("AdTypeDetail.Save"))
						{
							
							if(ExecuteBeforeActionMetaAction("Save"))
							{
								res = SaveInternal(frmData);
								ExecuteAfterActionMetaAction("Save");
								if(IsActionSuccesful())
								{
									Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".AdTypeDetail.Save", "AdTypeDetail", "Community");
								}
							}
							else 
							{
								// After a failed before-action rule, a message is added. A normal
								// request then rebuilds the elements and re-renders the view; an
								// AJAX request gets the empty result.
								AddExecuteBeforeActionFailedMessage("Save");
								if(!Request.IsAjaxRequest())
								{
									InitializeElements();
									res = View(this.ViewName, Model);
								}
							}
						}
						else 
						{
							// Missing credits take the same path: add a message, then re-render
							// for a normal request or return the empty result for AJAX.
							AddCreditsInsufficientMessage();
							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								res = View(this.ViewName, Model);
							}
						}
						return res;
					}
					else
					{
						// Invalid input gives AJAX callers an empty result. A normal request
						// rebuilds the elements and renders the view again with the posted model.
						if(Request.IsAjaxRequest()) 
						{
							return new System.Web.Mvc.EmptyResult();
						}
						InitializeElements();
						return View(this.ViewName, Model);
					}
				}
				/// <summary>
				/// Rebuilds the elements and renders the view; no data is sent anywhere from this
				/// method. An override decides what Save actually does.
				/// </summary>
				protected virtual System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
				{
					InitializeElements();
					return View(this.ViewName, Model);
				}
				/// <summary>
				/// Empty here; an override can register validation nodes for Save.
				/// </summary>
				protected virtual void AddValidationNodesForSave()
				{
				}

				/// <summary>
				/// Same flow as Save but with its own credit key, AdTypeDetail.SaveAndReturn, its
				/// own rule name and its own internal method. On success it credits
				/// "Community.Advertising.AdTypeDetail.AdTypeDetail.SaveAndReturn".
				/// </summary>
				public System.Web.Mvc.ActionResult SaveAndReturn(System.Web.Mvc.FormCollection frmData)
				{
					if(!ModelStorageEnabled && base.Model == null)
					{
						InitializeModel();
					}
					UpdateValueNodes(frmData);
					MainFormUpdateReferenceDataVersionNorm();
					#region "Custom SaveAndReturn code"
					#endregion
					if(Model.IsValid && Model.Validate())
					{
						System.Web.Mvc.ActionResult res = new System.Web.Mvc.EmptyResult();
						if(base.HasCreditsToPerformAction("AdTypeDetail.SaveAndReturn"))
						{
							
							if(ExecuteBeforeActionMetaAction("SaveAndReturn"))
							{
								res = SaveAndReturnInternal(frmData);
								ExecuteAfterActionMetaAction("SaveAndReturn");
								if(IsActionSuccesful())
								{
									Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".AdTypeDetail.SaveAndReturn", "AdTypeDetail", "Community");
								}
							}
							else 
							{
								AddExecuteBeforeActionFailedMessage("SaveAndReturn");
								if(!Request.IsAjaxRequest())
								{
									InitializeElements();
									res = View(this.ViewName, Model);
								}
							}
						}
						else 
						{
							AddCreditsInsufficientMessage();
							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								res = View(this.ViewName, Model);
							}
						}
						return res;
					}
					else
					{
						if(Request.IsAjaxRequest()) 
						{
							return new System.Web.Mvc.EmptyResult();
						}
						InitializeElements();
						return View(this.ViewName, Model);
					}
				}
				/// <summary>
				/// Like SaveInternal, it only rebuilds the elements and renders the view.
				/// </summary>
				protected virtual System.Web.Mvc.ActionResult SaveAndReturnInternal(System.Web.Mvc.FormCollection frmData)
				{
					InitializeElements();
					return View(this.ViewName, Model);
				}
				/// <summary>
				/// Empty here; an override can register validation nodes for SaveAndReturn.
				/// </summary>
				protected virtual void AddValidationNodesForSaveAndReturn()
				{
				}
		
				/// <summary>
				/// Does nothing here. An override can copy main-form data into the model.
				/// </summary>
				public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
				{
					#region "Custom FillModelWithMainFormFormData code"
					#endregion
				}
				/// <summary>
				/// Called by both save actions right after UpdateValueNodes; it does nothing here.
				/// </summary>
				private void MainFormUpdateReferenceDataVersionNorm()
				{
					#region "Custom Main Form - Update ReferenceDataVersionNorm code"
					#endregion
				}
				private void MainFormExtensibleAttributesUpdate()
				{
					#region "Custom Main Form - ExtensibleAttributes Update code"
					#endregion
				}
				/// <summary>
				/// Passes _currentPerspective through unchanged, null included, unlike Detail,
				/// which falls back to the Detail perspective.
				/// </summary>
				protected override AdTypeDetailModel CreateModel()
				{
					#region "Custom CreateModel code"
					#endregion
					return new AdTypeDetailModel(AdTypeDetailInitActionEnum.Detail, _currentPerspective);
				}

				/// <summary>
				/// GET entry point for the screen. It records the id in _detailId. With model
				/// storage enabled, it creates a new model in Detail init mode between the base
				/// class's before- and after-instantiation hooks. It then runs attribute setup,
				/// bound-argument processing, default values and the context URL update, in that
				/// order. The rest follows the same path as Save, using the key AdTypeDetail.Detail
				/// and DetailInternal. On success it credits
				/// "Community.Advertising.AdTypeDetail.AdTypeDetail.Detail".
				/// </summary>
				[System.Web.Mvc.HttpGetAttribute]
				public System.Web.Mvc.ActionResult Detail(long? id)
				{
					#region "Custom Detail bef modelinit code"
					#endregion
					_detailId = id;
					#region "Custom Detail aft modelinit code"
					#endregion
					// Only with model storage enabled does this action build a fresh model;
					// otherwise it works with whatever Model the base class provides.
					if(ModelStorageEnabled)
					{
						#region "Custom Detail bef modelinit 2 code"
						#endregion
						BeforeModelInstanciation();
						// A null _currentPerspective falls back to Detail, so a request without
						// one opens the Detail perspective.
						Model = new AdTypeDetailModel(AdTypeDetailInitActionEnum.Detail, (AdTypeDetailPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : AdTypeDetailPerspectiveEnum.Detail));
						AfterModelInstanciation();
						#region "Custom Detail bef modelinit 3 code"
						#endregion
						// Runs before the later steps so that they, and any overrides, find
						// CurrentType already set.
						InitializeModelAttributes();
						ProcessDetailBoundArguments();
						SetModelDefaultValues();
						UpdateCurrentContextUrl();
					}
					#region "Custom Detail code"
					#endregion
					System.Web.Mvc.ActionResult res = new System.Web.Mvc.EmptyResult();
					if(base.HasCreditsToPerformAction("AdTypeDetail.Detail"))
					{
						
						if(ExecuteBeforeActionMetaAction("Detail"))
						{
							res = DetailInternal();
							ExecuteAfterActionMetaAction("Detail");
							if(IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".AdTypeDetail.Detail", "AdTypeDetail", "Community");
							}
						}
						else 
						{
							// After a failed before-action rule, a message is added, and the view
							// is re-rendered only for a non-AJAX request.
							AddExecuteBeforeActionFailedMessage("Detail");
							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								res = View(this.ViewName, Model);
							}
						}
					}
					else 
					{
						// Missing credits add a message; a normal request still gets the view,
						// while an AJAX request gets the empty result.
						AddCreditsInsufficientMessage();
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							res = View(this.ViewName, Model);
						}
					}
					return res;
				}
				/// <summary>
				/// Loads the model, then either stops with an empty result when a redirect is under
				/// way, or builds the elements and view actions and renders the view.
				/// </summary>
				protected virtual System.Web.Mvc.ActionResult DetailInternal()
				{
					InitModel();
					if (IsRequestBeingRedirected)
					{
						return new System.Web.Mvc.EmptyResult();
					}
					// When AvoidInitializingElements is set, the element tree and view actions are
					// skipped, but the view is still returned with the model.
					if(!AvoidInitializingElements)
					{
						InitializeElements();
						InitializeViewActions();
					}
					return View(this.ViewName, Model);
				}
		
				/// <summary>
				/// Empty here; Detail calls it after the model attributes are set.
				/// </summary>
				protected virtual void ProcessDetailBoundArguments()
				{
				}

				/// <summary>
				/// Builds a relative link for the Detail action with the perspective name as the
				/// query string. For the Detail perspective the result is
				/// "Advertising/AdTypeDetail/Detail?Perspective=Detail". The detail id is not part
				/// of the link.
				/// </summary>
				protected virtual string GetDetailHyperLink()
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("Advertising/AdTypeDetail/Detail");
					sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
					#region "Custom Hyperlink code"
					#endregion
					return sb.ToString();
				}
				/// <summary>
				/// Returns a link only when a model exists and it was initialized for the Detail
				/// action; otherwise it returns null.
				/// </summary>
				protected override string GetHyperLink()
				{
					string result = null;
					#region "Custom Hyperlink code"
					#endregion
					if (Model != null && Model.InitAction == AdTypeDetailInitActionEnum.Detail)
					{
						result = GetDetailHyperLink();
					}
					return result;
				}

				/// <summary>
				/// Maps the current perspective to a page id: Default and Detail each have a fixed
				/// value. A null model gets the same value as Default, and any other perspective
				/// gives null.
				/// </summary>
				protected override string GetPageId()
				{
					string result = null;
					if (Model != null)
					{
						if (Model.CurrentPerspective == AdTypeDetailPerspectiveEnum.Default)
						{
							result = "12000739";
						}
						else if (Model.CurrentPerspective == AdTypeDetailPerspectiveEnum.Detail)
						{
							result = "12000748";
						}
					}
					else
					{
						result = "12000739";
					}
					#region "Custom GetPageId code"
					#endregion
					return result;
				}

				/// <summary>
				/// Same mapping as GetPageId, with the "advertising." prefix added. Unlike
				/// GetPageId, a null model gives null here.
				/// </summary>
				protected override string GetPackageId()
				{
					string result = null;
					if (Model != null)
					{
						if (Model.CurrentPerspective == AdTypeDetailPerspectiveEnum.Default)
						{
							result = "advertising.12000739";
						}
						else if (Model.CurrentPerspective == AdTypeDetailPerspectiveEnum.Detail)
						{
							result = "advertising.12000748";
						}
					}
					#region "Custom GetPackageId code"
					#endregion
					return result;
				}	
				
				/// <summary>
				/// Unless AvoidCallingInitTransaction is set, it calls the advertising service with
				/// a request built from the current user context, fills the model from the
				/// response, and sets the page name. When the flag is set, the model is left as it
				/// is.
				/// </summary>
				protected override void InitModelInternal()
				{
					#region "Custom InitModelInternal bef initcall code"
					#endregion
					if (!AvoidCallingInitTransaction)
					{
						#region "Custom InitModelInternal aft initcall code"
						#endregion
						AlneDex.Services.Community.Contracts.Advertising.InitAdTypeDetailModelResponseMessage response = null;
						// The using block disposes the service client before FillModel runs, so
						// FillModel works only with the response already received.
						using(AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
						{
							AlneDex.Services.Community.Contracts.Advertising.InitAdTypeDetailModelRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.InitAdTypeDetailModelRequestMessage(this.CurrentUserContext);
							FillInitModelRequestMessage(request);
							response = serviceClient.InitAdTypeDetailModel(request);
						}
						FillModel(response);
						// The page name comes from the screen label sentence for ScreenCode, with
						// "AdType Detail" passed as the default text.
						Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdType Detail"));
						#region "Custom InitModelInternal code"
						#endregion
					}
					#region "Custom InitModelInternal last code"
					#endregion
				}
				/// <summary>
				/// Copies the response into the model through the models adapter, passing the
				/// current value together with the new data. After each copy, OriginalValue is set
				/// to the value just assigned, and the OnAfterFillModel hook runs last.
				/// </summary>
				protected virtual void FillModel(AlneDex.Services.Community.Contracts.Advertising.InitAdTypeDetailModelResponseMessage resp)
				{
					#region "Custom FillModel code"
					#endregion
					// A response without a type leaves CurrentType as it was, which is the fresh
					// AdTypeModel when Detail built the model.
					if (resp.CurrentType != null)
					{
						Model.CurrentType.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.CurrentType.Value, resp.CurrentType); 
						Model.CurrentType.OriginalValue = Model.CurrentType.Value; 
					}
					// A null or empty format list keeps the previous TypeFormatTypes value, so an
					// empty response never clears the drop-down's source.
					if (resp.TypeFormatTypes != null && resp.TypeFormatTypes.Count > 0)
					{
						Model.TypeFormatTypes.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.TypeFormatTypes.Value, resp.TypeFormatTypes); 
						Model.TypeFormatTypes.OriginalValue = Model.TypeFormatTypes.Value; 
					}
					OnAfterFillModel();
				}
				/// <summary>
				/// Tells the service which init action the controller is running. Only the Detail
				/// init action sets ControllerInitActionName, to "Detail"; any other leaves the
				/// request unchanged.
				/// </summary>
				protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Advertising.InitAdTypeDetailModelRequestMessage req)
				{
					#region "Custom FillInitModelRequestMessage code"
					#endregion
					if (Model.InitAction == AdTypeDetailInitActionEnum.Detail)
					{
						req.ControllerInitActionName = AdTypeDetailInitActionEnum.Detail.ToString();
					}
				}
			}
		}

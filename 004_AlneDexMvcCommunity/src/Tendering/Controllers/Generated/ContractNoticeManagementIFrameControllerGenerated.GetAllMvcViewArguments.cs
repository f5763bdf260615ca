/*
 * Supplies the view arguments, toolbar folder arguments and main form layout for a contract notice
 * search screen hosted in an iframe. GetAllMvcViewArguments pairs argument names with model values
 * or form elements. OnPageToolBarInitialize gives every toolbar folder the first seven of those
 * names, as strings. InitializeMainFormElement builds the form, which calls
 * InitializeMainTableElement to build the table and its three rows. The form and table fields are
 * shared state and are created only once, so the order of the first calls fixes the parent links
 * between them.
 */
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Utilities;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
	{

				
				/// <summary>
				/// Builds the argument set from two kinds of value. Model values are read and
				/// turned into strings when this method runs, so they capture the model as it is at
				/// that moment. Form element values hold a lambda that reads the backing field only
				/// when it is invoked, so an element assigned after this call is still picked up.
				/// Each call returns a new collection.
				/// </summary>
				private  MVCViewArgumentCollection GetAllMvcViewArguments()
						{
								// The first seven entries carry the screen's identity and context,
								// with the same names OnPageToolBarInitialize gives to folders.
								// The next entries carry paging and search state. The remaining
								// entries take their values from the search form's inputs.
								return new MVCViewArgumentCollection(new[]
								{
										new MVCViewArgument()
										{
						        			// Several names are read from the same model value:
						        			// startIndex and startIdx both carry Model.StartIndex,
						        			// and endIndex and endIdx both carry Model.EndIndex,
						        			// so both spellings receive identical values.
						        			// displayAdvancedParams is not a value at all but a
						        			// raw script expression, marked AvoidEncode, that
						        			// reports whether the advanced search row is visible
						        			// at the moment it is evaluated.
						        			Name = "perspective", 
											Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "initAction", 
											Value = new StringValueWrapper(Model.InitAction.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "externalId", 
											Value = Model.ExternalId
										},
										new MVCViewArgument()
										{
						        			Name = "logicalId", 
											Value = Model.LogicalId
										},
										new MVCViewArgument()
										{
						        			Name = "companyCode", 
											Value = Model.CompanyCode
										},
										new MVCViewArgument()
										{
						        			Name = "languageCode", 
											Value = Model.LanguageCode
										},
										new MVCViewArgument()
										{
						        			Name = "authorityVat", 
											Value = Model.AuthorityVatNumbers
										},
										new MVCViewArgument()
										{
						        			Name = "allWords2Search", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "pageNumber", 
											Value = new StringValueWrapper(Model.PageNumber.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "startIndex", 
											Value = new StringValueWrapper(Model.StartIndex.ToString())
										},
										new MVCViewArgument()
										{
											Name = "startIdx", 
											Value = new StringValueWrapper(Model.StartIndex.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "endIndex", 
											Value = new StringValueWrapper(Model.EndIndex.ToString())
										},
										new MVCViewArgument()
										{
											Name = "endIdx", 
											Value = new StringValueWrapper(Model.EndIndex.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "currentPagingStyle", 
											Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "displayAdvancedParams", 
											Value = new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},
											AvoidEncode = true
										},
										new MVCViewArgument()
										{
						        			Name = "orderParam", 
											Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "searchExecuted", 
											Value = new StringValueWrapper(Model.SearchExecuted.ToString())
										},
										new MVCViewArgument()
										{
						        			Name = "authorityName", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAuthorityName,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "reference", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtReference,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "description", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtDescription,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "mainCategory", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _hdnMainCategoryHidden,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "mainCategoryText", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtMainCategoryText,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "categorizationSystemCode", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _hdnCategorizationSystemCode,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "country", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selCountry,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "region", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtRegion,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "regulation", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtRegulation,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "requestType", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtRequestType,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "requestStatus", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selRequestStatus,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "procedureType", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtProcedureType,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "publishDateFrom", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbPublishDateFrom,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "publishDateTo", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbPublishDateTo,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "tendersDeadlineFrom", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbTendersDeadlineFrom,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "tendersDeadlineTo", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbTendersDeadlineTo,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "openDateFrom", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbOpenDateFrom,
							}
										},
										new MVCViewArgument()
										{
						        			Name = "openDateTo", 
											Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbOpenDateTo,
							}
										},
								});
			  			}
		/// <summary>
		/// Gives each toolbar folder the screen's seven identity arguments so that actions started
		/// from a folder can rebuild the same screen context. Search, paging and form values are
		/// not passed to folders.
		/// </summary>
		protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
		{
			// With no folders the loop does nothing, and the toolbar is left unchanged.
			foreach (var folder in toolbar.Folders)
			{
				// Replaces any arguments a folder already had instead of appending to them. Each
				// folder gets its own contract and list, so changing one folder's list does not
				// affect the others.
				folder.Arguments = new FolderArgumentCUDListDataContract();
				folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();

				// These names match the first seven entries of GetAllMvcViewArguments. Here each
				// value is converted to a plain string, because the folder contract stores a
				// string value rather than a wrapper.
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString()
					});
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()).ToString()
					});
				// ExternalId, LogicalId, CompanyCode, LanguageCode and AuthorityVatNumbers are
				// passed to the view arguments as they are. For folders they go through ToString,
				// so the folder receives whatever text that produces.
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "externalId",
						Value = Model.ExternalId.ToString()
					});
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "logicalId",
						Value = Model.LogicalId.ToString()
					});
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "companyCode",
						Value = Model.CompanyCode.ToString()
					});
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "languageCode",
						Value = Model.LanguageCode.ToString()
					});
				folder.Arguments.NewEntities.Add(
					new FolderArgumentCreateDataContract()
					{
						Name = "authorityVat",
						Value = Model.AuthorityVatNumbers.ToString()
					});
			}
		}

		/// <summary>
		/// Gives the base controller the name of the layout this screen renders in.
		/// </summary>
		protected override string MasterPageName
		{		
			get { return "Support"; }
		}

		/// <summary>
		/// This and the following properties are plain pass-throughs to backing fields, with no
		/// checks. They only expose those fields by name.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }

		public string FolderFolderName { get { return _folderFolderName; } set { _folderFolderName = value; } }

		public string FolderFolderCode { get { return _folderFolderCode; } set { _folderFolderCode = value; } }

		public string DeleteFolderFolderName { get { return _deleteFolderFolderName; } set { _deleteFolderFolderName = value; } }

		public string DeleteFolderFolderCode { get { return _deleteFolderFolderCode; } set { _deleteFolderFolderCode = value; } }

		public string AddVATNumbersPopUpModelKey { get { return _addVATNumbersPopUpModelKey; } set { _addVATNumbersPopUpModelKey = value; } }

		public string DeleteVATNumberSelected { get { return _deleteVATNumberSelected; } set { _deleteVATNumberSelected = value; } }
		 
		/// <summary>
		/// Base initialization runs first, and then the bulk action screen code is registered. An
		/// embedded controller registers the code on its parent, so the containing page includes
		/// that screen. A standalone controller registers the code on itself.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
					// AddIfNew in either branch means repeated initialization does not add the
					// code twice.
					if(ParentController != null)
			  			{
							ParentController.IncludedScreenCodes.AddIfNew("Community.Tendering.ContractNoticeManagementIFrameBulkAction");
						}
						else
						{
							IncludedScreenCodes.AddIfNew("Community.Tendering.ContractNoticeManagementIFrameBulkAction");
						}
		}

		/// <summary>
		/// Creates the list lazily and then always returns the same instance. Callers that add
		/// codes to it therefore see those additions on later calls. Nothing here adds codes, so
		/// unless another caller fills it the list stays empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null) 
			{ 
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes; 
		}

				/// <summary>
				/// Builds the form only once, because the null guard turns later calls into no-ops.
				/// On the first call it builds the table tree, publishes the form in ViewData and
				/// wires the Enter key. The form is a root element with no parent.
				/// </summary>
				public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				// The form field is assigned before InitializeMainTableElement runs, because the
				// table reads _frmMainForm as its ParentElement.
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the table was already built by an earlier direct call, this call adds the
				// existing table, with whatever parent it was given at that time.
				InitializeMainTableElement();
                        _frmMainForm.ChildElements.Add(_tblMainTable);

                // Published under the same id as the form, so the view can find the form by that
                // key.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form is routed to the element whose id GetId returns
                // for btnSearchButton. Enter therefore starts a search instead of doing the
                // browser's default submit.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}		

		 /// <summary>
		 /// Also guarded, so the table is built only once. If this is called before the form
		 /// exists, ParentElement is set to null, and the guard keeps it null when the form is
		 /// built later.
		 /// </summary>
		 public virtual void InitializeMainTableElement()
		 {
 		 	if(_tblMainTable == null)
		    {
				_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are added in top, middle, bottom order, which is the order of the table's
				// children. Each row initializer must assign its field before the Add that follows
				// it, otherwise null is added as a child.
				InitializeMainTableRowTopElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		 }
    }
}

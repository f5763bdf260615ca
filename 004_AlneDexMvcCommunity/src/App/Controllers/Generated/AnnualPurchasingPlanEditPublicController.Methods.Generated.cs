/*
 * Builds the server-side view element tree for an annual purchasing plan edit page: one group of
 * per-row controls for a repeater listing earlier plan versions, and a lazily created main form.
 * The per-row methods receive the parent element, the row's result node and the row index, and
 * return a new element each call. They suffix every Id with that index so repeated rows stay
 * distinct. The main form chain differs: each level is cached in a field, built only once, and its
 * parent field must already be set before a child level is initialized, because the child copies
 * that field as its ParentElement.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Security;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Events;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Service;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;

using Newtonsoft.Json;

#endregion

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Generated controller cannot be instantiated, should be inherited instead.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {

		#region Methods

				/// <summary>
				/// Builds the date box for a row whose version number is 1, showing that row's
				/// PublishingDate as a disabled, read-only value; for row index 0 the Id and Name
				/// both become "dtbPreviousVersionDate1_0".
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializePreviousVersionDate1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement previousVersionsDateColumnColumn, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					// The same empty wrapper instance serves as both help text and title, so the
					// box shows no tooltip text.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new StringValueWrapper("");Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox(@"Community.App.AnnualPurchasingPlanEditPublic.dtbPreviousVersionDate1@")
	                {
                    	    Controller = this,
                    	    Id = "dtbPreviousVersionDate1_" + rowIdxPreviousVersionsRepeater,
                    	    Name = "dtbPreviousVersionDate1_" + rowIdxPreviousVersionsRepeater,
                    	    ValueNode = () => item.Value.PublishingDate,
                    	    IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => object.Equals((item.Value.APPVersionNumber).Value, 1)),
							IsEnabled = false,
	                        ParentElement = previousVersionsDateColumnColumn,
	
	                        HelpText = helpText1,
	                        Title = helpText1,
	                    };
	
						// Value is copied from the same node the ValueNode delegate reads, and the
						// node only gets a NodeId when the row has a value and the date node
						// exists and is enabled; otherwise the node keeps whatever NodeId it
						// already had.
						control.Value = item.Value.PublishingDate; control.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTimeWithSecond;													if (item.HasValue && item.Value.PublishingDate != null && item.Value.PublishingDate.IsEnabled)
                    	{
                    		// The node's identifier name adds "_txt_" before the row index (row 2
                    		// gives "dtbPreviousVersionDate1_txt_2"), keeping it distinct from the
                    		// control's own Id.
                    		MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PublishingDate);
                    		nodeIdentifier.Name = "dtbPreviousVersionDate1_txt_" + rowIdxPreviousVersionsRepeater;
	                    	item.Value.PublishingDate.NodeId = nodeIdentifier;
                    	}

						return control;
						
				}

				/// <summary>
				/// Counterpart of the first date box: it shows APPLastModifyDate and is visible
				/// only when the version number is not 1, so for any given row at most one of the
				/// two date boxes is visible.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializePreviousVersionDate2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement previousVersionsDateColumnColumn, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					// The visibility delegate is evaluated when the wrapper is read, not here, so
					// it reflects the row's version number at render time.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new StringValueWrapper("");Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox(@"Community.App.AnnualPurchasingPlanEditPublic.dtbPreviousVersionDate2@")
	                {
                    	    Controller = this,
                    	    Id = "dtbPreviousVersionDate2_" + rowIdxPreviousVersionsRepeater,
                    	    Name = "dtbPreviousVersionDate2_" + rowIdxPreviousVersionsRepeater,
                    	    ValueNode = () => item.Value.APPLastModifyDate,
                    	    IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !object.Equals((item.Value.APPVersionNumber).Value, 1)),
							IsEnabled = false,
	                        ParentElement = previousVersionsDateColumnColumn,
	
	                        HelpText = helpText1,
	                        Title = helpText1,
	                    };
	
						// Same guarded NodeId assignment as the first date box, applied to the
						// last-modify date node with the "dtbPreviousVersionDate2_txt_" prefix.
						control.Value = item.Value.APPLastModifyDate; control.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTimeWithSecond;													if (item.HasValue && item.Value.APPLastModifyDate != null && item.Value.APPLastModifyDate.IsEnabled)
                    	{
                    		MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.APPLastModifyDate);
                    		nodeIdentifier.Name = "dtbPreviousVersionDate2_txt_" + rowIdxPreviousVersionsRepeater;
	                    	item.Value.APPLastModifyDate.NodeId = nodeIdentifier;
                    	}

						return control;
						
				}

				/// <summary>
				/// Creates the label holding the row's version number; when the row has no value or
				/// no version number, Text is null and the label has nothing to display.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializePreviousVersionsVersionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement previousVersionsVersionColumnColumn, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					// The version number node is assigned directly as Text, so the label's text
					// comes from that node rather than from a formatted string built here.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
	                {
	                    Controller = this,
	                    Id = "lblPreviousVersionsVersionLabel_" + rowIdxPreviousVersionsRepeater,
	                    ParentElement = previousVersionsVersionColumnColumn,

				Text = item.HasValue && item.Value.APPVersionNumber.HasValue ? item.Value.APPVersionNumber : null,
	                };
	                
					// Only text of the format-wrapper kind gets the extra attribute; plain text
					// values skip this block, and the label is returned unchanged.
					if (control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var sortedJsonData = new List<object>();
						var wrapper = control.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var wrappedValue in wrapper.Values) {
							// Each format argument becomes an object with an empty key and its
							// value, or an empty string when the argument has no value; list order
							// follows the wrapper's Values order, e.g. two arguments where the
							// second is empty give [{key:"",value:v1},{key:"",value:""}].
							sortedJsonData.Add(new { key = string.Empty, value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty});
						}

						control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sortedJsonData);
					}

					return control;
					
				}

				/// <summary>
				/// Builds the per-row container for the export controls: a div whose child
				/// collection is created empty here and then filled by the two child initializers.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeDownloadAcquistionsListColExportListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement downloadAcquistionsListColColumn, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
					{
						Controller = this,
						Id = "tdDownloadAcquistionsListCol_divExportList_" + rowIdxPreviousVersionsRepeater,
						ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),

						ParentElement = downloadAcquistionsListColColumn,
					};

					// Children are added in a fixed order, link first and break line second; both
					// receive this div as their parent, so they must be built after the div
					// exists.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDownloadAcquistionsAndNeedsListControl = InitializeDownloadAcquistionsAndNeedsListElement(control, item, rowIdxPreviousVersionsRepeater);
					control.ChildElements.Add(lnkDownloadAcquistionsAndNeedsListControl);Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brkBTLinksControl = InitializeDownloadAcquistionsListColExportListBTLinksElement(control, item, rowIdxPreviousVersionsRepeater);
					control.ChildElements.Add(brkBTLinksControl);
					return control;
					
				}

				/// <summary>
				/// Builds the "Export" link for one row; clicking it requests the export action for
				/// that row's plan.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDownloadAcquistionsAndNeedsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					// One wrapper supplies help text, title and visible text, so all three read
					// "Export".
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ExportLinksExporttolist = new StringValueWrapper("Export");Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.App.AnnualPurchasingPlanEditPublic.lnkDownloadAcquistionsAndNeedsList@")
					{
                    	Controller = this,
                    	Id = "lnkDownloadAcquistionsAndNeedsList_" + rowIdxPreviousVersionsRepeater,
						
						
						ParentElement = parent,

						HelpText = ExportLinksExporttolist,
						Title = ExportLinksExporttolist,
						Text = ExportLinksExporttolist,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };

					if (control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var sortedJsonData = new List<object>();
						var wrapper = control.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var wrappedValue in wrapper.Values) {
							sortedJsonData.Add(new { key = string.Empty, value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty});
						}

						control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sortedJsonData);
					}
					// The click trigger sends an Ajax GET to ExportNeedsAndAcquisitionsList on
					// this controller in the current area, with BlockForm false so the form
					// remains usable while the request runs.
					control.OnClick.Add(new MVCViewElementCallActionTrigger
	                     {
                          AreaName = AREA_NAME,
                          ControllerName = "AnnualPurchasingPlanEditPublic",
                          ActionName = "ExportNeedsAndAcquisitionsList",
                          UseAjax = true,
                          BlockForm = false,
                          Method = System.Web.Mvc.HttpVerbs.Get,
                          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                          (new[]
                        {
                          	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The only argument is appId, taken from the row's Id when the
                                // trigger is built, so each row's link exports its own plan
                                // version.
                                Name = "appId",
                                Value = item.Value.Id
                            }
						}),
					});

					// Passes the action's key together with the link so the controller can apply
					// configuration registered for that service action to this control; it runs
					// after the trigger is attached.
					this.GetServiceActionConfiguration(new List<string>{ "AnnualPurchasingPlanEditPublic.ExportNeedsAndAcquisitionsList" }, control);
					
					
					return control;
					
				}

				/// <summary>
				/// Creates the break line that follows the export link inside the row's export div.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeDownloadAcquistionsListColExportListBTLinksElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
				{

					// The Id extends the div's Id, e.g. row 1 gives
					// "tdDownloadAcquistionsListCol_divExportList_1_brkBTLinks", so it is unique
					// for each row.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
					{
						Controller = this,
						Id = "tdDownloadAcquistionsListCol_divExportList_" + rowIdxPreviousVersionsRepeater + "_brkBTLinks",
						
										ParentElement = parent,
				
					};
					return control;
					
				}

				/// <summary>
				/// Creates the page's root form once per controller instance and publishes it to
				/// the view.
				/// </summary>
				public virtual void InitializeMainFormElement()
				{
					// The null check makes repeated calls do nothing, so the form, its children
					// and the ViewData entry are set up only on the first call.
					if (_frmMainForm == null)
					{
						_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{
                        Controller = this,
                        Id = "frmMainForm",
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),

                 };
                 // The form field is assigned before the table initializer runs because the table
                 // reads it as its ParentElement; the table is then added as the form's only child
                 // here.
                 InitializeMainFormMainTableElement();_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                 // The view reads the form tree under the "frmMainForm" key; it is stored only
                 // when the form is first created.
                 ViewData["frmMainForm"] = _frmMainForm;
					}
				}
					/// <summary>
					/// Builds the form's main table with the "FormContainer" CSS class; it expects
					/// the form field to be set already, otherwise the table's ParentElement is
					/// null.
					/// </summary>
					public virtual void InitializeMainFormMainTableElement()
					{
						if (_frmMainFormTblMainTable == null)
						{
							_frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
                        Controller = this,
                        Id = "frmMainForm_tblMainTable",
                        CssClass = "FormContainer",
			            ParentElement = _frmMainForm,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),

				};
				// Rows are initialized and added in the order Row1, Row2, Row4, which is the order
				// they appear in the table's child collection; each row initializer fills its
				// field, which is then added.
				InitializeMainFormMainTableRow1Element();_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRow2Element();_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				InitializeMainFormMainTableRow4Element();_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
						}
					}
						/// <summary>
						/// Builds the first table row once, parented to the cached table, and gives
						/// it a cell collection.
						/// </summary>
						public virtual void InitializeMainFormMainTableRow1Element()
						{
							if (_frmMainFormTblMainTableTrRow1 == null)
							{
								_frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow1",
			            ParentElement = _frmMainFormTblMainTable,

				};
								// The cell collection must exist before the cell is added; the
								// cell initializer is called first and whatever it left in the
								// cell field is then added as the row's first cell.
								_frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
							}
						}
		#endregion
	}

	}

/*
 * Builds, on demand, part of a controller's view-element tree for the "compliance other" entries
 * of the current notice's financial settings: a checkbox, a field cell holding a description
 * label, a validation cell and a percentage row with its cells. Each Initialize method creates its
 * element only while the backing field is still null, sets its Controller, Id and ParentElement,
 * and binds values to Model.CurrentNotice.Value.FinancialSettings. Some values are read once at
 * creation; others are delegates read later. ParentElement is copied from a field when the child
 * is built, so a parent must already be assigned for the link to be set. The container methods
 * shown assign themselves before calling their children's initializers and adding the results.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls.WebParts;
	using Newtonsoft.Json;
	
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Types;
	using Fenlalio.CommonLibrary.Common.Constants;
	using Fenlalio.CommonLibrary.Common.Enums;
	using Fenlalio.CommonLibrary.Common.Permissions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.DB;
	using Fenlalio.CommonLibrary.Log;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Models;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Messaging;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Constants;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MetaModels.Attributes;
	using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.BI.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.DTO;
	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
	using AlneDex.CommonBusiness.Helpers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.ReferenceData.MvcLib.Models;
	using AlneDex.Mvc.Community.Models;
	using System.Net.Mail;
	using AlneDex.BusinessItemLibrary.MVC.Controllers;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Archive.Azure.Storage;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.ReferenceData.Mvc.Client.Controllers;
	
	
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	#pragma warning disable 1591
	
		/// <summary>
		/// Controller class for Fenlalio.BLTemplate.Tendering.ContractNoticeView.
		/// </summary>
		public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
		{
			
					/// <summary>
					/// Label holding the notice's ComplianceOtherDescription. It is created by
					/// InitializeComplianceOtherDescriptionFieldElement and is the only child that
					/// InitializeComplianceOtherFieldCellElement adds to
					/// _tdComplianceOtherFieldCell.
					/// </summary>
					protected MVCViewLabel _lblComplianceOtherDescriptionField;
			
				/// <summary>
				/// This and the two cell fields below are created by their own initializers, which
				/// InitializeComplianceOtherPercentageRowElement calls before adding the cells to
				/// the percentage row.
				/// </summary>
				protected MVCViewTableCell _trComplianceOtherPercentageRowTdEmptyCell1;
			
				protected MVCViewTableCell _tdComplianceOtherPercentageRBCell;
			
				protected MVCViewTableCell _tdComplianceOtherPercentageFieldCell;
			
				protected MVCViewTableCell _tdComplianceOtherStartDateLabelCell;
			
				/// <summary>
				/// Creates instance of _chkComplianceOtherCB.
				/// </summary>
				public virtual void InitializeComplianceOtherCBElement()
				{
					// The null guard makes repeated calls keep the first instance, so the tree is
					// built at most once per controller instance.
					if(_chkComplianceOtherCB == null)
					{
						// One empty-string wrapper instance is shared by both HelpText and Title.
						var vDefaultValue = new StringValueWrapper("");
						var vController = this;
						// ValueNode is a lambda, so the ComplianceOther node is looked up each
						// time the delegate is invoked rather than captured here.
						_chkComplianceOtherCB = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceOtherCB")
						                       {
						                       		Controller = this,
						                       		Id = "chkComplianceOtherCB",
						                       		Name = "chkComplianceOtherCB",
						                       		ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther,
						                       		IsEnabled = false,
						                       		ParentElement = _tdComplianceOtherLabelCell,
						                       		HelpText = vDefaultValue,
						                       		Title = vDefaultValue,
						                       	};
						// The node is tagged with an identifier only when the notice and its
						// financial settings hold values and ComplianceOther is non-null and
						// enabled; in any other case no NodeId is assigned here.
						if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.IsEnabled)
						{
							// The identifier's Name is the same string as the checkbox's Id and
							// Name, which ties the model node to this element.
							var vNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther) { Name = "chkComplianceOtherCB" };
							Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.NodeId = vNodeId;
						}
					}
				}
				
				/// <summary>
				/// Creates instance of _tdComplianceOtherFieldCell.
				/// </summary>
				public virtual void InitializeComplianceOtherFieldCellElement()
				{
					if(_tdComplianceOtherFieldCell == null)
					{
						var vController = this;
						// The cell is stored in its field before the label initializer runs, so
						// the label created below receives this cell as its ParentElement.
						_tdComplianceOtherFieldCell = new MVCViewTableCell(null)
						                              {
						                              		Controller = this,
						                              		Id = "tdComplianceOtherFieldCell",
						                              		ParentElement = _trComplianceOtherRow,
						                              		ColumnSpan = new IntValueWrapper(3),
						                              	};
						// A new collection is created each time the cell itself is created, and
						// the label is the only element added to it here.
						_tdComplianceOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeComplianceOtherDescriptionFieldElement();
						_tdComplianceOtherFieldCell.ChildElements.Add(_lblComplianceOtherDescriptionField);
						_tdComplianceOtherFieldCell.ColumnSpan = new IntValueWrapper(3);
					}
				}
				
				/// <summary>
				/// Creates instance of _lblComplianceOtherDescriptionField.
				/// </summary>
				public virtual void InitializeComplianceOtherDescriptionFieldElement()
				{
					if(_lblComplianceOtherDescriptionField == null)
					{
						var vController = this;
						_lblComplianceOtherDescriptionField = new MVCViewLabel(null)
						                                      {
						                                      		Controller = this,
						                                      		Id = "lblComplianceOtherDescriptionField",
						                                      		ParentElement = _tdComplianceOtherFieldCell,
						                                      	};
						// Text is the description node when the notice, its financial settings and
						// the description all report HasValue. If any one is absent, Text is null.
						// For example, settings that are present with no description still give
						// null.
						_lblComplianceOtherDescriptionField.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherDescription.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherDescription : null;
						// Only formatted-sentence text gets the extra attribute. A null Text fails
						// the type test and skips the block.
						if(_lblComplianceOtherDescriptionField.Text is StringFormatValueWrapper)
						{
						    var bundle = new List<object>();
						    StringFormatValueWrapper wrapper = _lblComplianceOtherDescriptionField.Text as StringFormatValueWrapper;
						    // Each format value becomes one entry with an empty originalText. For
						    // example, values "10" and an absent one give
						    // [{originalText:"",modifiedText:"10"},{originalText:"",modifiedText:""}].
						    foreach (var item in wrapper.Values)
						    {
						        bundle.Add(new
						        {
						            originalText = string.Empty,
						            modifiedText = item.HasValue ? item.Value : string.Empty
						        });
						    }
						    // The list is serialized by JsonHelper for use in an HTML attribute
						    // and stored under data-sentencevalues on the label.
						    _lblComplianceOtherDescriptionField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bundle);
						}
					}
				}
				
				/// <summary>
				/// Creates instance of _trComplianceOtherRowTdCell3.
				/// </summary>
				public virtual void InitializeComplianceOtherRowCell3Element()
				{
					if(_trComplianceOtherRowTdCell3 == null)
					{
						var vController = this;
						// The cell is created empty with the "Validation" CSS class. Its parent is
						// _trComplianceOtherRow as that field stands at this moment.
						_trComplianceOtherRowTdCell3 = new MVCViewTableCell(null)
						                               {
						                               		Controller = this,
						                               		Id = "trComplianceOtherRow_tdCell3",
						                               		CssClass = "Validation",
						                               		ParentElement = _trComplianceOtherRow,
						                               	};
					}
				}
				
				/// <summary>
				/// Creates instance of _trComplianceOtherPercentageRow.
				/// </summary>
				public virtual void InitializeComplianceOtherPercentageRowElement()
				{
					if(_trComplianceOtherPercentageRow == null)
					{
						var vController = this;
						// IsVisible is a delegate, so the test runs when visibility is read rather
						// than now. The row shows only when Warranties, Compliance and
						// ComplianceOther all hold true and WarrantiesByLotsGroupsStages is either
						// absent or false. For example, with the first three true, a
						// WarrantiesByLotsGroupsStages of true hides the row, and an absent one
						// shows it. The delegate reads CurrentNotice and FinancialSettings through
						// Value without checking HasValue.
						_trComplianceOtherPercentageRow = new MVCViewTableRow(null)
						                                  {
						                                  		Controller = this,
						                                  		Id = "trComplianceOtherPercentageRow",
						                                  		IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)),
						                                  		ParentElement = _tblFinancialSettingsTable,
						                                  	};
						// The row is stored in its field before any cell initializer runs. The six
						// cells are then added in the order written: empty cell, RB cell,
						// percentage field, start-date label, start-date field and the third cell,
						// and that order is their order in the collection.
						_trComplianceOtherPercentageRow.Cells = new MVCViewTableCellCollection();
						InitializeComplianceOtherPercentageRowEmptyCell1Element();
						_trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdEmptyCell1);
								
						InitializeComplianceOtherPercentageRBCellElement();
						_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageRBCell);
								
						InitializeComplianceOtherPercentageFieldCellElement();
						_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherPercentageFieldCell);
								
						InitializeComplianceOtherStartDateLabelCellElement();
						_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateLabelCell);
								
						// The start-date field cell is created by its own initializer, like the
						// other cells, before it is appended after the start-date label cell.
						InitializeComplianceOtherStartDateFieldCellElement();
						_trComplianceOtherPercentageRow.Cells.Add(_tdComplianceOtherStartDateFieldCell);
								
						// The trailing cell is added last, so it always sits at the end of the
						// row's cell collection.
						InitializeComplianceOtherPercentageRowCell3Element();
						_trComplianceOtherPercentageRow.Cells.Add(_trComplianceOtherPercentageRowTdCell3);
					}
				}
			}
	#pragma warning restore 1591
}

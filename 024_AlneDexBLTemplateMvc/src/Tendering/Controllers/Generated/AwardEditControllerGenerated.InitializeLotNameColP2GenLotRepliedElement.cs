/*
 * Builds the view elements of the award edit screen: per-row hidden and span elements for the lot
 * selection grid, plus single shared elements for the lot selection break line and the general
 * information fieldset. Row elements take ids suffixed with the grid row index, and when their
 * bound value node is enabled they write a matching node identifier back onto that node. The
 * fieldset initializer calls the table initializer, which calls the row initializer, which calls
 * the cell initializer, building one nested chain. Each of those shared initializers does nothing
 * if its field is already set, and each registers its element under a key with
 * AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configurations;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;



using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;

using AlneDex.BusinessItemLibrary.MVC;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
					
				/// <summary>
				/// Builds the hidden field holding the lot replied value for one grid row. For row
				/// 3 both Id and Name become "tdLotNameColP2Gen_hdnLotReplied_3".
				/// </summary>
				public virtual MVCViewHidden InitializeLotNameColP2GenLotRepliedElement(MVCViewElement lotNameColColumn, LotModelValueNode item, int rowIdxLotSelectionGrid)
				{
					// ValueNode reads the node lazily through the lambda each time it is invoked,
					// while Value takes the node present at construction time.
					var lotRepliedElement = new MVCViewHidden(null)
								{
									Controller = this,
									Id = String.Format("tdLotNameColP2Gen_hdnLotReplied_{0}", rowIdxLotSelectionGrid),
									Name = String.Format("tdLotNameColP2Gen_hdnLotReplied_{0}", rowIdxLotSelectionGrid),
									ValueNode = () => item.Value.LotReplied,
									ParentElement = lotNameColColumn,
											Value = item.Value.LotReplied
								};
									// A NodeId is attached only when the row has a value and the
									// node exists and is enabled. Its Name equals the element's
									// Name, which ties the model node to this hidden field.
									if(item.HasValue && item.Value.LotReplied != null && item.Value.LotReplied.IsEnabled)
					{
						MVCViewElementNodeIdentifier lotRepliedElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LotReplied);
						lotRepliedElementNodeIdentifier.Name = String.Format("tdLotNameColP2Gen_hdnLotReplied_{0}", rowIdxLotSelectionGrid);
						item.Value.LotReplied.NodeId = lotRepliedElementNodeIdentifier;
					}
								return lotRepliedElement ;
				}
			
				public virtual MVCViewSpan InitializeLotDescriptionColP2GenLotDescriptionElement(MVCViewElement lotDescriptionColColumn, LotModelValueNode item, int rowIdxLotSelectionGrid)
				{
					var lotDescriptionElement = new MVCViewSpan(null)
								{
									Controller = this,
									Id = String.Format("tdLotDescriptionColP2Gen_spnLotDescription_{0}", rowIdxLotSelectionGrid),
									ValueNode = () => item.Value.Description,
									ParentElement = lotDescriptionColColumn
								};
									// Text stays null when the row has no value or the description
									// itself has no value.
									lotDescriptionElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
										// A formatted text carries its placeholder values
										// separately. They are serialized into the
										// data-sentencevalues attribute as objects with an empty
										// code, and unset values become empty strings. For values
										// "A" and one unset value the list is
										// [{code:"",value:"A"},{code:"",value:""}].
										if (lotDescriptionElement.Text is StringFormatValueWrapper)
										{
											List<object> lotDescriptionElementSentenceValues = new List<object>();
											StringFormatValueWrapper lotDescriptionElementSW = lotDescriptionElement.Text as StringFormatValueWrapper;
											foreach (IValueWrapper<string> v in lotDescriptionElementSW.Values)
											{
												lotDescriptionElementSentenceValues.Add(new { code = string.Empty, value = v.HasValue ? v.Value : string.Empty });
											}
											
											lotDescriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lotDescriptionElementSentenceValues);
										}
									// Only an enabled, non-null description gets a NodeId. The
									// NodeId is named like the span's Id for the same row index.
									if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
					{
						MVCViewElementNodeIdentifier lotDescriptionElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
						lotDescriptionElementNodeIdentifier.Name = String.Format("tdLotDescriptionColP2Gen_spnLotDescription_{0}", rowIdxLotSelectionGrid);
						item.Value.Description.NodeId = lotDescriptionElementNodeIdentifier;
					}
								return lotDescriptionElement ;
				}
			
				/// <summary>
				/// Same pattern as the description span, bound to the lot number. Row 0 yields Id
				/// "tdLotNumberColP2Gen_spnLotNumber_0".
				/// </summary>
				public virtual MVCViewSpan InitializeLotNumberColP2GenLotNumberElement(MVCViewElement lotNumberColColumn, LotModelValueNode item, int rowIdxLotSelectionGrid)
				{
					var lotNumberElement = new MVCViewSpan(null)
								{
									Controller = this,
									Id = String.Format("tdLotNumberColP2Gen_spnLotNumber_{0}", rowIdxLotSelectionGrid),
									ValueNode = () => item.Value.LotNumber,
									ParentElement = lotNumberColColumn
								};
									lotNumberElement.Text = item.HasValue && item.Value.LotNumber.HasValue ? item.Value.LotNumber : null;
										if (lotNumberElement.Text is StringFormatValueWrapper)
										{
											List<object> lotNumberElementSentenceValues = new List<object>();
											StringFormatValueWrapper lotNumberElementSW = lotNumberElement.Text as StringFormatValueWrapper;
											foreach (IValueWrapper<string> v in lotNumberElementSW.Values)
											{
												lotNumberElementSentenceValues.Add(new { code = string.Empty, value = v.HasValue ? v.Value : string.Empty });
											}
											
											lotNumberElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lotNumberElementSentenceValues);
										}
									// An unset row or a disabled or null lot number leaves the
									// node without a NodeId.
									if(item.HasValue && item.Value.LotNumber != null && item.Value.LotNumber.IsEnabled)
					{
						MVCViewElementNodeIdentifier lotNumberElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LotNumber);
						lotNumberElementNodeIdentifier.Name = String.Format("tdLotNumberColP2Gen_spnLotNumber_{0}", rowIdxLotSelectionGrid);
						item.Value.LotNumber.NodeId = lotNumberElementNodeIdentifier;
					}
								return lotNumberElement ;
				}
			
		public virtual void InitializeLotSelectionAreaLotSelectionBreakLineElement()
		{
			// Lazy creation: once the field is set, later calls return without touching the
			// element or registering it again.
			if(_divLotSelectionAreaBrkLotSelectionBreakLine == null)
			{
						_divLotSelectionAreaBrkLotSelectionBreakLine = new MVCViewBreakline(null);
			AwardEditControllerGenerated controller = this;
			
				_divLotSelectionAreaBrkLotSelectionBreakLine.Controller = this;
				
				_divLotSelectionAreaBrkLotSelectionBreakLine.Id = "divLotSelectionArea_brkLotSelectionBreakLine";
 
				// Takes whatever _divLotSelectionArea holds at this moment, so that container must
				// be initialized first or the parent is null.
				_divLotSelectionAreaBrkLotSelectionBreakLine.ParentElement = _divLotSelectionArea;
	
						AddViewElementInstance("LotSelectionAreaLotSelectionBreakLine", _divLotSelectionAreaBrkLotSelectionBreakLine);				
			}
		}
		
		public virtual void InitializeGeneral_Information_FieldSetElement()
		{
			if (_fdsGeneral_Information_FieldSet == null)
			{
				// One wrapper instance is shared as help text, title and legend, so all three show
				// the same text.
				var descriptionWrapper = new StringValueWrapper("General Information");
				AwardEditControllerGenerated controller = this;
				_fdsGeneral_Information_FieldSet = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsGeneral_Information_FieldSet");
				_fdsGeneral_Information_FieldSet.Controller = this;
				
                _fdsGeneral_Information_FieldSet.Id = "fdsGeneral_Information_FieldSet";
				
          
 
              // Evaluated on each read. The fieldset is visible when there are no available
              // request lots, or when the current award is not new; a null IsNew counts as not
              // new. With 2 lots and IsNew true it is hidden, and with 0 lots it is visible
              // regardless of IsNew.
              _fdsGeneral_Information_FieldSet.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.AvailableRequestLots.Value.Count() <= 0 || !Object.Equals(Model.CurrentAward.Value.IsNew, true)));
 
    
				_fdsGeneral_Information_FieldSet.ParentElement = _stpRepliesSelection;
					
						_fdsGeneral_Information_FieldSet.HelpText = descriptionWrapper;
		
						_fdsGeneral_Information_FieldSet.Title = descriptionWrapper;
				
										_fdsGeneral_Information_FieldSet.Legend = descriptionWrapper;
					// Sentence code for the help text, next to the literal wrapper above.
					_fdsGeneral_Information_FieldSet.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsGeneral_Information_FieldSet.ScreenElementHelpText";
						controller._fdsGeneral_Information_FieldSet = _fdsGeneral_Information_FieldSet;
		 
				// Children are added in call order: process table, general data, then SIIF budget
				// settings. Each initializer must assign its field before the following Add reads
				// it, or a null child is added.
				_fdsGeneral_Information_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeProcessInformationTableElement();
					_fdsGeneral_Information_FieldSet.ChildElements.Add(_tblProcessInformationTable); 
			
					InitializeGeneralDataElement();
					_fdsGeneral_Information_FieldSet.ChildElements.Add(_sumGeneralData); 
			
					InitializeSiifBudgetSettingsElement();
					_fdsGeneral_Information_FieldSet.ChildElements.Add(_sumSiifBudgetSettings); 
			
				// Registered only after the whole subtree is built, so the registered fieldset
				// already holds its children.
				AddViewElementInstance("General_Information_FieldSet", _fdsGeneral_Information_FieldSet);				
			}
		}
		
		/// <summary>
		/// Builds the "FormContainer" table that holds the process information row.
		/// </summary>
		public virtual void InitializeProcessInformationTableElement()
		{
			if (_tblProcessInformationTable == null)
			{
				AwardEditControllerGenerated controller = this;
				_tblProcessInformationTable = new MVCViewTable(null);
				_tblProcessInformationTable.Controller = this;
				
                _tblProcessInformationTable.Id = "tblProcessInformationTable";
				

					_tblProcessInformationTable.CssClass = "FormContainer";
				
				// When called from the fieldset initializer, the fieldset field is already
				// assigned, so the parent link is set. Calling this method first would leave the
				// parent null.
				_tblProcessInformationTable.ParentElement = _fdsGeneral_Information_FieldSet;
						controller._tblProcessInformationTable = _tblProcessInformationTable;
		 
				_tblProcessInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The row initializer links to _tblProcessInformationTable as its parent,
					// which is assigned above before this call.
					InitializeProcessInformationRowElement();
					_tblProcessInformationTable.ChildElements.Add(_trProcessInformationRow); 
			
				AddViewElementInstance("ProcessInformationTable", _tblProcessInformationTable);				
			}
		}
		
		/// <summary>
		/// Creates the single table row of the process information table.
		/// </summary>
		public virtual void InitializeProcessInformationRowElement()
		{
			if (_trProcessInformationRow == null)
			{
				AwardEditControllerGenerated controller = this;
				_trProcessInformationRow = new MVCViewTableRow(null);
				_trProcessInformationRow.Controller = this;
				
                _trProcessInformationRow.Id = "trProcessInformationRow";
				
				_trProcessInformationRow.ParentElement = _tblProcessInformationTable;
						controller._trProcessInformationRow = _trProcessInformationRow;
		
		// A row keeps its cells in a Cells collection rather than ChildElements.
		_trProcessInformationRow.Cells = new MVCViewTableCellCollection();


					InitializeProcessInformationCellElement();
				_trProcessInformationRow.Cells.Add(_tdProcessInformationCell);
			
				AddViewElementInstance("ProcessInformationRow", _trProcessInformationRow);				
			}
		}
		
		/// <summary>
		/// Creates the cell that hosts the identifiers summary widget.
		/// </summary>
		public virtual void InitializeProcessInformationCellElement()
		{
			if (_tdProcessInformationCell == null)
			{
				AwardEditControllerGenerated controller = this;
				_tdProcessInformationCell = new MVCViewTableCell(null);
				_tdProcessInformationCell.Controller = this;
				
                _tdProcessInformationCell.Id = "tdProcessInformationCell";
				
				_tdProcessInformationCell.ParentElement = _trProcessInformationRow;
					// The cell spans three columns of the table. The span is assigned again before
					// registration with the same value.
					_tdProcessInformationCell.ColumnSpan = new IntValueWrapper(3);
						controller._tdProcessInformationCell = _tdProcessInformationCell;
		 
				_tdProcessInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The widget initializer has to populate _incIdentifiersSummaryWidget before this Add,
			// since the field is read right after the call.
			InitializeIdentifiersSummaryWidgetElement();
			_tdProcessInformationCell.ChildElements.Add(_incIdentifiersSummaryWidget); 
		
					_tdProcessInformationCell.ColumnSpan = new IntValueWrapper(3);
				// Registration happens last, after the child widget and the column span are in
				// place.
				AddViewElementInstance("ProcessInformationCell", _tdProcessInformationCell);				
			}
		}
	}
}

/*
 * Builds view element objects for part of a contract detail screen: two document download links,
 * the table row and two cells that hold the in-execution link and its label, and an object info
 * fieldset with its table of rows. Each Initialize method creates its element only while its
 * backing field is still null. It sets Controller, Id and ParentElement on the new element and,
 * for containers, creates the child collection, calls each child's initializer and adds the
 * child's field. ParentElement is read from the parent's field at construction, so a parent must
 * be assigned before its children are initialized, and the container methods assign themselves
 * first for this reason. Both links read a document's Description and Id from the model and attach
 * an Ajax GET trigger to the DownloadDocument action.
 */
using System;



using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;


using Newtonsoft.Json;


using Fenlalio.CommonLibrary.MvcLib;


using Fenlalio.CommonLibrary.MvcLib.Sentences;

using Models = AlneDex.Mvc.Community.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.DocumentsManager.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;


using Fenlalio.CommonLibrary.Model;




using Models_Documents = Fenlalio.CommonLibrary.MvcBase.Documents.Models;



using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Models.ContractDetailViewModel>
    {
		#region ContractConfirmedLinkElement
		
		/// <summary>
		/// Inicialização do elemento de tela ContractConfirmedLink.
		/// </summary>
        public virtual void InitializeContractConfirmedLinkElement()
        {
            // The null check makes this method build the link at most once per controller
            // instance; later calls return at once and do not read the model again.
            if (_lnkContractConfirmedLink == null)
            {
                // ParentElement takes whatever the cell field holds right now, so the
                // confirmed-link cell should be initialized first. ContractConfirmedDocument.Value
                // must be non-null here, because its Description is read now and its Id is read
                // for the click argument below.
                _lnkContractConfirmedLink = new MVCViewLink(default(string))
                {
                    Controller = this,
                    
                    Id = "lnkContractConfirmedLink",

                    ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell,

                    
                    Text = (base.Model.ContractConfirmedDocument.Value).Description,
                    
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => System.Boolean.Parse("False")),

                    
                };
			
				// Script sentences of the text
				if (_lnkContractConfirmedLink.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper; for any other
					// Text value, no data-sentencevalues attribute is written.
					List<object> lnkContractConfirmedLink_TextArguments = new List<object>();
					var lnkContractConfirmedLink_TextWrapper = _lnkContractConfirmedLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in lnkContractConfirmedLink_TextWrapper.Values)
					{
						// Each format value becomes one entry with an empty TeK and its value as
						// Arg, or an empty Arg when unset; for example, values "A" and an unset
						// one give two entries, with Arg "A" and Arg empty.
						lnkContractConfirmedLink_TextArguments.Add(new { TeK=string.Empty, Arg = val.HasValue ? val.Value : string.Empty });
					}


					// The argument list is serialized into an HTML attribute, which keeps the
					// format values available to the page alongside the link.
					_lnkContractConfirmedLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkContractConfirmedLink_TextArguments);
				}

				// OnClick triggers
			_lnkContractConfirmedLink.OnClick.Add(
					new MVCViewElementCallActionTrigger
			{
            	AreaName = AREA_NAME,
				
            	ControllerName = "ContractDetailView",
            	
            	ActionName = "DownloadDocument",
				
				UseAjax = true,

				BlockForm = true,
				
				Method = HttpVerbs.Get,
				
				Arguments = new MVCViewArgumentCollection
				{
					
					new MVCViewArgument
					{
						// MVC binds request values to action parameters by name, so this string
						// has to match the DownloadDocument parameter; the value is the Id of the
						// same document whose Description is the link text.
						Name = "documentId",
						
						Value = base.Model.ContractConfirmedDocument.Value.Id
					}
				}
			}
					);

				
				// The key is written as Controller.Action, matching the ControllerName and
				// ActionName of the trigger added just above, and it is passed after that trigger
				// is in place.
				base.GetServiceActionConfiguration(new List<string> { "ContractDetailView.DownloadDocument" }, _lnkContractConfirmedLink);
            }
        }

		#endregion

		#region ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowElements
		
		#region ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowElement
		
		/// <summary>
		/// Inicialização do elemento de tela ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRow.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowElement()
		{
			// The row is built once, and its two cells are created only on that first call.
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow == null)
			{
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow = new MVCViewTableRow(default(string))
				{
					Controller = this,
					
					Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractInExecutionLinkRow",

					ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTable,
 
				};
                // Cells must exist before the Add calls below, which would otherwise hit a null
                // collection.
                _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow.Cells = new MVCViewTableCellCollection();
				
				// The label cell reads this row's field as its ParentElement, which is why the row
				// field is assigned before this call.
				InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLabelCellElement();
				
				// The order of the Add calls fixes the cell order: the label cell first, then the
				// link cell.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow.Cells.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell);
				
				InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLinkCellElement();
				
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow.Cells.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell);
			}
		}
		
		#endregion
		
		#region ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLabelCellElement
		
		/// <summary>
		/// Inicialização do elemento de tela ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLabelCell.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLabelCellElement()
		{
			// Built once; the label inside it is created by the nested initializer only on this
			// first pass.
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell == null)
			{
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell = new MVCViewTableCell(default(string))
				{
					Controller = this,
					
					Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractInExecutionLinkRow_tdContractInExecutionLabelCell",

					CssClass = "Label",

					ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow,
 
				};
				// The style is keyed by a StringValueWrapper rather than a plain string, and it is
				// added as an extra attribute on the cell.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display: table-row;");
                // The child collection is created before the label is added, because the
                // collection is not created by the constructor call above.
                _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label takes this cell as its ParentElement, so the cell field is assigned
				// first.
				InitializeContractInExecutionLabelElement();
				
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell.ChildElements.Add(_lblContractInExecutionLabel);
			}
		}
		
		#endregion
		
		#region ContractInExecutionLabelElement
		
		/// <summary>
		/// Inicialização do elemento de tela ContractInExecutionLabel.
		/// </summary>
        public virtual void InitializeContractInExecutionLabelElement()
        {
            if (_lblContractInExecutionLabel == null)
            {
			    // A single wrapper instance is shared by HelpText, Title and Text. The
			    // interpolated string has no placeholders, so it is a fixed text.
			    StringValueWrapper helpText = new StringValueWrapper($"Contract In Execution:");
				// Unlike the links, which pass default(string), the label passes a sentence key to
				// its constructor.
				_lblContractInExecutionLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblContractInExecutionLabel")
				{
					Controller = this,
					
					Id = "lblContractInExecutionLabel",

					ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell,
					
					

					HelpText = helpText,
				
					Title = helpText,

					Text = helpText
				};
			
				// Script sentences of the text
				if (_lblContractInExecutionLabel.Text is StringFormatValueWrapper)
				{
					List<object> lblContractInExecutionLabel_TextArguments = new List<object>();
					var lblContractInExecutionLabel_TextWrapper = _lblContractInExecutionLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in lblContractInExecutionLabel_TextWrapper.Values)
					{
						lblContractInExecutionLabel_TextArguments.Add(new { TeK=string.Empty, Arg = val.HasValue ? val.Value : string.Empty });
					}


					_lblContractInExecutionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblContractInExecutionLabel_TextArguments);
				}

				// Bold styling is added only after the sentence attribute step, and it goes
				// through AddAttributes, as with the cell styles.
				_lblContractInExecutionLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-weight: bold;");
			
            }
        }
		
		#endregion
		
		#region ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLinkCellElement
		
		/// <summary>
		/// Inicialização do elemento de tela ApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLinkCell.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionPrintContractsTableContractInExecutionLinkRowContractInExecutionLinkCellElement()
		{
			// Same pattern as the label cell: the cell is created once, its style and children are
			// set, and then the link is nested inside it.
			if (_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell == null)
			{
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell = new MVCViewTableCell(default(string))
				{
					Controller = this,
					
					Id = "fdsApprovalIntervenientsSection_tblPrintContractsTable_trContractInExecutionLinkRow_tdContractInExecutionLinkCell",

					ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow,
 
				};
				// The padding is applied to the cell, not to the link it holds.
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-left: 5px;");
                _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The link reads this cell's field as its ParentElement, so the cell must be
				// assigned before this call.
				InitializeContractInExecutionLinkElement();
				
				_fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell.ChildElements.Add(_lnkContractInExecutionLink);
			}
		}
		
		#endregion
		#region ContractInExecutionLinkElement
		
		/// <summary>
		/// Inicialização do elemento de tela ContractInExecutionLink.
		/// </summary>
        public virtual void InitializeContractInExecutionLinkElement()
        {
            if (_lnkContractInExecutionLink == null)
            {
                // ContractInExecutionDocument.Value must be non-null, since both its Description
                // (here) and its Id (in the click argument) are read from it.
                _lnkContractInExecutionLink = new MVCViewLink(default(string))
                {
                    Controller = this,
                    
                    Id = "lnkContractInExecutionLink",

                    ParentElement = _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell,

                    
                    Text = (base.Model.ContractInExecutionDocument.Value).Description,
                    
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => System.Boolean.Parse("False")),

                    
                };
			
				// Script sentences of the text
				if (_lnkContractInExecutionLink.Text is StringFormatValueWrapper)
				{
					List<object> lnkContractInExecutionLink_TextArguments = new List<object>();
					var lnkContractInExecutionLink_TextWrapper = _lnkContractInExecutionLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in lnkContractInExecutionLink_TextWrapper.Values)
					{
						lnkContractInExecutionLink_TextArguments.Add(new { TeK=string.Empty, Arg = val.HasValue ? val.Value : string.Empty });
					}


					// The attribute is written only in the format-wrapper case handled by this
					// branch.
					_lnkContractInExecutionLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkContractInExecutionLink_TextArguments);
				}

				// OnClick triggers
			_lnkContractInExecutionLink.OnClick.Add(
					new MVCViewElementCallActionTrigger
			{
            	AreaName = AREA_NAME,
				
            	ControllerName = "ContractDetailView",
            	
            	ActionName = "DownloadDocument",
				
				UseAjax = true,

				BlockForm = true,
				
				Method = HttpVerbs.Get,
				
				Arguments = new MVCViewArgumentCollection
				{
					
					new MVCViewArgument
					{
						// The parameter name is the same as for the confirmed link, so both links
						// call one action and differ only in which document Id they send.
						Name = "documentId",
						
						Value = base.Model.ContractInExecutionDocument.Value.Id
					}
				}
			}
					);

				
				// The link is handed over with the same action key as the confirmed link, after
				// its click trigger has been added.
				base.GetServiceActionConfiguration(new List<string> { "ContractDetailView.DownloadDocument" }, _lnkContractInExecutionLink);
            }
        }
		
		#endregion
		
		#endregion
		
		#region ObjectInfoSectionP2GenElements
		
		#region ObjectInfoSectionP2GenElement
		
		/// <summary>
		/// Inicialização do elemento de tela ObjectInfoSectionP2Gen.
		/// </summary>
        public virtual void InitializeObjectInfoSectionP2GenElement()
        {
            // The fieldset and its whole table subtree are built once, on the first call.
            if (_fdsObjectInfoSectionP2Gen == null)
            {
			    // One wrapper is used as HelpText, Title and Legend, while SentenceCode is given
			    // its own separate key.
			    StringValueWrapper helpText = new StringValueWrapper($"Object Info");
				_fdsObjectInfoSectionP2Gen = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsObjectInfoSectionP2Gen")
				{
					Controller = this,
					
					Id = "fdsObjectInfoSectionP2Gen",

					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1,
					
					

					HelpText = helpText,
				
					Title = helpText,

					Legend = helpText,

					SentenceCode = "Community.Tendering.ContractDetailView.fdsObjectInfoSectionP2Gen.ScreenElementHelpText"
				};
                // The children collection must exist before the table is added to it below.
                _fdsObjectInfoSectionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The table sets this fieldset as its ParentElement, so the fieldset field has to
				// be assigned before this call.
				InitializeObjectInfoSectionP2GenObjectInfoTableElement();
				
					_fdsObjectInfoSectionP2Gen.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTable);
			
            }
        }
		
		#endregion
		#region ObjectInfoSectionP2GenObjectInfoTableElement
		
		/// <summary>
		/// Inicialização do elemento de tela ObjectInfoSectionP2GenObjectInfoTable.
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableElement()
		{
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTable == null)
			{
				// The table takes the fieldset field as its parent, and it gets the Form CSS
				// class.
				_fdsObjectInfoSectionP2GenTblObjectInfoTable = new MVCViewTable(default(string))
				{
					Controller = this,
					
					Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable",

					CssClass = "Form",

					ParentElement = _fdsObjectInfoSectionP2Gen,
 
				};
                // Rows are added to ChildElements, not to a Cells or Rows collection, so the table
                // treats its rows as generic view elements.
                _fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Nine rows are added. Each row's initializer is called immediately before its
				// field is added, because Add reads the field and would otherwise add null; the
				// Add order is the display order.
				InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow);
				InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference);
				InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle);
				InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription);
				InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration);
				InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow);
				InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow);
				InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowElement();
				
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow);
				InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowElement();
				
					// The contract value row is added last, so it is the final row of the object
					// info table.
					_fdsObjectInfoSectionP2GenTblObjectInfoTable.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow);
			}
		}
		
		#endregion
		#endregion
    }
}

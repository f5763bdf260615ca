/*
 * Builds, on first use, the view elements for one row of a contract detail form: a table row with
 * five cells, one holding a disabled radio button bound to a model node and one holding another
 * field. Each Initialize method creates its element only while its backing field is still null,
 * sets Controller and ParentElement, then calls the child initializers and adds their results to
 * collections. The row field is assigned before any cell initializer runs, because each cell reads
 * that field as its parent. The row's visibility is a delegate over the model, so it is decided
 * when read, not when built.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Configuration;
using System.Security.Principal;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml.Xsl;

using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using AlneDex.CommonBusiness.Mvc.Context;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts.DataContracts;

using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region ContractDetailViewControllerGenerated
    public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
				
				public virtual void InitializeCivilLiabilityValueRowElement()
		{
			// The null check makes repeated calls do nothing, so the row and its cells are built
			// at most once per controller instance.
			if(_trCivilLiabilityValueRow == null)
			{
				var _trCivilLiabilityValueRowControl = new MVCViewTableRow(){ 
					Controller = this,
					Id = "trCivilLiabilityValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.Value.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value.Value == true ),
				};
				// Takes whatever the warranties table field holds at this moment; it is not
				// initialized here.
				_trCivilLiabilityValueRowControl.ParentElement=_fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
				// Must come before the cell initializers below, since they copy
				// _trCivilLiabilityValueRow into their ParentElement and would otherwise get null.
				_trCivilLiabilityValueRow = _trCivilLiabilityValueRowControl;
				_trCivilLiabilityValueRow.Cells = new MVCViewTableCellCollection();
				// The order of the Add calls sets the column order: empty label cell, radio button
				// cell, field cell, currency cell, then the third cell. If a cell field is already
				// set, its initializer skips creation and the existing instance is added.
				InitializeCivilLiabilityValueRowEmptyCell1Element();
				
				_trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdEmptyCell1);
				InitializeCivilLiabilityValueRBCellElement();
				
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueRBCell);
				InitializeCivilLiabilityValueFieldCellElement();
				
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueFieldCell);
				InitializeCivilLiabilityValueCurrencyCellElement();
				
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueCurrencyCell);
				InitializeCivilLiabilityValueRowCell3Element();
				
				_trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdCell3);
			}
		}

		public virtual void InitializeCivilLiabilityValueRowEmptyCell1Element()
		{
			if(_trCivilLiabilityValueRowTdEmptyCell1 == null)
			{
				// An empty cell styled as a label, with no child elements.
				_trCivilLiabilityValueRowTdEmptyCell1 = new MVCViewTableCell(){
 					Controller = this,
					Id = "trCivilLiabilityValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trCivilLiabilityValueRow};
			}
		}

		public virtual void InitializeCivilLiabilityValueRBCellElement()
		{
			if(_tdCivilLiabilityValueRBCell == null)
			{
				_tdCivilLiabilityValueRBCell = new MVCViewTableCell(){
 					Controller = this,
					Id = "tdCivilLiabilityValueRBCell",
					ParentElement = _trCivilLiabilityValueRow};
				// The collection is created before the radio button initializer so the button can
				// be added right after it is built.
				_tdCivilLiabilityValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityValueRBCellCivilLiabilityValueRBElement();
				
				_tdCivilLiabilityValueRBCell.ChildElements.Add(_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB);
			}
		}

		public virtual void InitializeCivilLiabilityValueRBCellCivilLiabilityValueRBElement()
		{
			if(_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same string.
				StringValueWrapper tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBText = new StringValueWrapper("Warranty Value");
				// With Value "true", this button stands for the true state of the
				// CivilLiabilityValueCheck node; IsEnabled false shows that state read-only.
				var _tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBControl = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB"){ 
					Controller = this,
					Id = "tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB",
					Name = "CivilLiabilityValueRB",
					ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck,
					IsEnabled = false,
					HelpText = tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBText,
					Title = tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBText,
					Text = tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBText,
					Value = new StringValueWrapper("true"),
				};
				_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBControl.ParentElement=_tdCivilLiabilityValueRBCell;
				_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB = _tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBControl;
				// When the text is a format wrapper, its arguments are written into a
				// data-sentencevalues attribute. Example: values "A" and one without a value give
				// two entries, {text:"", value:"A"} and {text:"", value:""}.
				if (_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB.Text is StringFormatValueWrapper)
				{
					List<object> sentencevalues= new List<object>();
					StringFormatValueWrapper formattextstring = _tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formattextstring.Values)
						sentencevalues.Add(new { text =string.Empty, value=value.HasValue?value.Value:string.Empty });
					_tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBControl.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				} 
				// The node id is set only when ContractDetail and FinancialSettings have values
				// and the check node exists and is enabled; the cast throws InvalidCastException
				// if the node is not a NodeBase<INode>.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck!=null && ((NodeBase<INode>) Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck).IsEnabled)
				{
					// The identifier's Name matches the radio button's Id, tying the model node to
					// this element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck);
					tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBValueNodeIdentifier.Name = "tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB";
					((NodeBase<INode>) Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityValueCheck).NodeId = tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRBValueNodeIdentifier;
				}
			}
		}

		public virtual void InitializeCivilLiabilityValueFieldCellElement()
		{
			if(_tdCivilLiabilityValueFieldCell == null)
			{
				// Same pattern as the radio button cell: create the cell, then its children
				// collection, then its single child.
				_tdCivilLiabilityValueFieldCell = new MVCViewTableCell(){
 					Controller = this,
					Id = "tdCivilLiabilityValueFieldCell",
					ParentElement = _trCivilLiabilityValueRow};
				_tdCivilLiabilityValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityValueFieldElement();
				
				// Adds whatever _cbxCivilLiabilityValueField holds after its initializer has run.
				_tdCivilLiabilityValueFieldCell.ChildElements.Add(_cbxCivilLiabilityValueField);
			}
		}
	}
	#endregion
}

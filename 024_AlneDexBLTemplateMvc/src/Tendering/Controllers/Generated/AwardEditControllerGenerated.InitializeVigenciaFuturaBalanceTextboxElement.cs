/*
 * Builds, on demand, one stretch of the award edit view's element tree: a disabled currency box
 * bound to the award's SIIF integration VigenciaBalance node, the validation cell of that row, and
 * the total-balance table row with its label and field cells. Each method creates its element only
 * while its backing field is still null, links it to a parent field that must already be assigned,
 * and registers it through AddViewElementInstance under a key, so a repeated call does nothing.
 * The row method assigns its own field first and then runs each cell initializer before adding
 * that cell's field to Cells, and the label and field cells handle their single child the same
 * way, so each child sees a non-null parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Results;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Linq.Expressions;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using Fenlalio.Translator.Services.Contracts.DataContracts;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

using Fenlalio.ReferenceData.Services.Contracts.DataContracts;







namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		/// <summary>
		///   Initializes the VigenciaFuturaBalanceTextbox element
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceTextboxElement()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    // ParentElement below is read from _trVigenciaFuturaBalanceRowTdCell2 at this moment,
		    // so that cell has to be assigned before this runs or the box gets a null parent.
		    if (_cbxVigenciaFuturaBalanceTextbox == null)
		    {
		        // One empty wrapper is shared by HelpText and Title, so both start out empty.
		        StringValueWrapper defaultValueWrapper = new StringValueWrapper("");
		
		        // ValueNode is a lambda, so it reads the model again each time it is invoked,
		        // whereas Value below copies the node reference once. The box is created disabled
		        // whatever the node's own IsEnabled flag says; that flag only decides below
		        // whether a node id is attached.
		        _cbxVigenciaFuturaBalanceTextbox = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxVigenciaFuturaBalanceTextbox") {Controller = this, Id = "cbxVigenciaFuturaBalanceTextbox", Name = "cbxVigenciaFuturaBalanceTextbox", 
		ValueNode = () => Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance, 
		IsEnabled = false, ParentElement = _trVigenciaFuturaBalanceRowTdCell2, HelpText = defaultValueWrapper, Title = defaultValueWrapper };


		        _cbxVigenciaFuturaBalanceTextbox.Value = Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance;
		        
		        
		        // MinValue is nullable, so it is copied only when the node exists and a value is
		        // present; otherwise the box's MinValue is left unassigned.
		        if (Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance != null && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MinValue != null && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MinValue.HasValue) {
		            _cbxVigenciaFuturaBalanceTextbox.MinValue = Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MinValue;
		        }
		        // Same rule as for MinValue: a missing node or an empty MaxValue leaves the box's
		        // MaxValue unassigned.
		        if (Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance != null && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue != null && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue.HasValue) {
		            _cbxVigenciaFuturaBalanceTextbox.MaxValue = Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue;
		        }
		        // Precision and currency come from the current request's TotalsDecimalPlaces and
		        // the mapped currency, not from the balance node.
		        _cbxVigenciaFuturaBalanceTextbox.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
		        _cbxVigenciaFuturaBalanceTextbox.CurrencyCode = Model.MapCurrency.Value.Code;

		        // A node id named after the box is attached to the model node only when the award
		        // and its SIIF integration both have values and the balance node exists and is
		        // enabled. A disabled node gets no id.
		        if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance != null && Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.IsEnabled){
		        var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance);
		        nodeId.Name = "cbxVigenciaFuturaBalanceTextbox";
		        Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance.NodeId = nodeId;}
		        


		        // The registration key "VigenciaFuturaBalanceTextbox" differs from the element Id
		        // "cbxVigenciaFuturaBalanceTextbox".
		        AddViewElementInstance("VigenciaFuturaBalanceTextbox", _cbxVigenciaFuturaBalanceTextbox);
		    }
		

		    
		

		    
		

		    #endregion
		}

		/// <summary>
		///   Initializes the trVigenciaFuturaBalanceRow_tdCell3 element
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceRowCell3Element()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    // This third cell gets the "Validation" class and no child elements, and its parent is
		    // whatever _trVigenciaFuturaBalanceRow holds when this runs.
		    if (_trVigenciaFuturaBalanceRowTdCell3 == null)
		    {
		
		        _trVigenciaFuturaBalanceRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "trVigenciaFuturaBalanceRow_tdCell3", CssClass = "Validation", ParentElement = _trVigenciaFuturaBalanceRow};


		

		        AddViewElementInstance("VigenciaFuturaBalanceRowCell3", _trVigenciaFuturaBalanceRowTdCell3);
		    }
		

		    
		

		    #endregion
		}

		/// <summary>
		///   Initializes the trTotalBalanceRow element
		/// </summary>
		public virtual void InitializeTotalBalanceRowElement()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    if (_trTotalBalanceRow == null)
		    {
		
		        // The row field is assigned before the cell initializers below run, so each cell's
		        // ParentElement picks up this row instead of null.
		        _trTotalBalanceRow = new MVCViewTableRow(null) {Controller = this, Id = "trTotalBalanceRow", ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable};


		
		// Cells go in as 1, 2, 3, and each Add uses the field that the preceding initializer set.
		// If a cell already existed, its initializer skips creation and that existing instance is
		// added.
		_trTotalBalanceRow.Cells = new MVCViewTableCellCollection();
		InitializeTotalBalanceRowCell1Element();
		_trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell1);
		InitializeTotalBalanceRowCell2Element();
		_trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell2);
		InitializeTotalBalanceRowCell3Element();
		_trTotalBalanceRow.Cells.Add(_trTotalBalanceRowTdCell3);

		        AddViewElementInstance("TotalBalanceRow", _trTotalBalanceRow);
		    }
		

		    
		

		    
		

		    #endregion
		}

		/// <summary>
		///   Initializes the trTotalBalanceRow_tdCell1 element
		/// </summary>
		public virtual void InitializeTotalBalanceRowCell1Element()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    if (_trTotalBalanceRowTdCell1 == null)
		    {
		
		        _trTotalBalanceRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "trTotalBalanceRow_tdCell1", CssClass = "Label", ParentElement = _trTotalBalanceRow};


		        
		        // _trTotalBalanceRowTdCell1 is already assigned at this point, so the label
		        // created next gets this cell as its parent.
		        _trTotalBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeTotalBalanceLabelElement();
		        _trTotalBalanceRowTdCell1.ChildElements.Add(_lblTotalBalanceLabel);
		

		        AddViewElementInstance("TotalBalanceRowCell1", _trTotalBalanceRowTdCell1);
		    }
		

		    
		

		    
		

		    #endregion
		}

		/// <summary>
		///   Initializes the TotalBalanceLabel element
		/// </summary>
		public virtual void InitializeTotalBalanceLabelElement()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    if (_lblTotalBalanceLabel == null)
		    {
		        // "Total Balance" is the fallback text, shared as one wrapper by HelpText, Title
		        // and Text.
		        StringValueWrapper defaultValueWrapper = new StringValueWrapper("Total Balance");

		        _lblTotalBalanceLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblTotalBalanceLabel") {Controller = this, Id = "lblTotalBalanceLabel", ParentElement = _trTotalBalanceRowTdCell1, HelpText = defaultValueWrapper, Title = defaultValueWrapper, Text = defaultValueWrapper };


		        


		        // Text was just set to a plain StringValueWrapper, so this branch runs only if
		        // that object is a StringFormatValueWrapper. Each entry in its Values becomes an
		        // object with an empty suffix and the node's value, or an empty string when the
		        // node has none. For example, values "10" and none give [{suffix:"", value:"10"},
		        // {suffix:"", value:""}].
		        if (_lblTotalBalanceLabel.Text is StringFormatValueWrapper) {
		            var judgementSentenceValuesList = new List<object>();
		            var totalBalanceLabelText = _lblTotalBalanceLabel.Text as StringFormatValueWrapper;
		            foreach (var node in totalBalanceLabelText.Values) {
		                judgementSentenceValuesList.Add(new {suffix = string.Empty, value = node.HasValue ? node.Value : string.Empty});
		            }
		            // The list is serialized into the data-sentencevalues HTML attribute, so the
		            // view receives the format values alongside the label.
		            _lblTotalBalanceLabel.Attributes["data-sentencevalues"] = judgementSentenceValuesList.SerializeToHtmlAttribute();
		        }
		        AddViewElementInstance("TotalBalanceLabel", _lblTotalBalanceLabel);
		    }
		

		    
		

		    
		

		    #endregion
		}

		/// <summary>
		///   Initializes the trTotalBalanceRow_tdCell2 element
		/// </summary>
		public virtual void InitializeTotalBalanceRowCell2Element()
		{
		    #region Helper elements

		    #endregion
		
		    #region Element instance and parent connection
		    if (_trTotalBalanceRowTdCell2 == null)
		    {
		
		        // The field cell takes the "Field" class and has the total balance textbox as its
		        // only child.
		        _trTotalBalanceRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "trTotalBalanceRow_tdCell2", CssClass = "Field", ParentElement = _trTotalBalanceRow};


		        
		        _trTotalBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // The Add that follows uses whatever _cbxTotalBalanceTextbox holds after this call
		        // returns.
		        InitializeTotalBalanceTextboxElement();
		        _trTotalBalanceRowTdCell2.ChildElements.Add(_cbxTotalBalanceTextbox);
		

		        // The cell is registered only after its child has been added, under
		        // "TotalBalanceRowCell2" rather than its Id "trTotalBalanceRow_tdCell2".
		        AddViewElementInstance("TotalBalanceRowCell2", _trTotalBalanceRowTdCell2);
		    }
		

		    
		

		    
		

		    #endregion
		}
    }
}

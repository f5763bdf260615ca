/*
 * Builds, on first use, the view elements of the award edit screen's general-data summary: a
 * header-table row offering a yes/no choice for generating a buyer catalog, a break line, and a
 * request summary fieldset. Each Initialize method fills one protected field only while that field
 * is null. It then sets the element's controller, id and parent, and registers it through
 * AddViewElementInstance under its own key. Container initializers store their own field before
 * calling their children's initializers, so each child's ParentElement points at the new
 * container. Visibility and value bindings are lambdas over Model, so they read the current award
 * and request when they are evaluated, not when they are built.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Wizard;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;


using AlneDex.DataSheetManager;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using System.ServiceModel;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Filters;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Providers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Archive;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.BusinessItemLibrary.MVC;

using AlneDex.Archive.Azure.Storage;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Render;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using AlneDex.Services.Marketplace.Contracts.Exceptions;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Model
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		#region Screen Elements


		/// <summary>
		/// Each field starts null and acts as the build-once flag for its initializer. A non-null
		/// field makes that initializer return without change, so later calls reuse the same
		/// element instance and do not register it again.
		/// </summary>
		protected MVCViewSummaryWidget _sumGeneralData = null;
		protected MVCViewTable _tblHeaderTable = null;
		protected MVCViewTableRow _tblHeaderTableTrBuyerCatalogFlagRow = null;
		protected MVCViewTableCell _tblHeaderTableTrBuyerCatalogFlagRowTdCell1 = null;
		protected MVCViewLabel _lblGenerateBuyerCatalogafterConfiGen = null;
		protected MVCViewTableCell _tblHeaderTableTrBuyerCatalogFlagRowTdCell2 = null;
		protected MVCViewRadioButtonGroup _rdbgGenerateBuyerCatalog = null;
		protected MVCViewTableCell _tblHeaderTableTrBuyerCatalogFlagRowTdCell3 = null;
		protected MVCViewBreakline _sumGeneralDataBrkBreakLine1 = null;
		protected MVCViewFieldSet _fdsRequestSummaryInfoP2Gen = null;
		protected MVCViewTable _tblRequestSummaryInfoTable = null;


        #endregion


		public virtual void InitializeHeaderTableBuyerCatalogFlagRowElement()
		{
		// The guard makes repeated calls harmless: a second call keeps the first row, its cells
		// and its registration as they are.
		if ((_tblHeaderTableTrBuyerCatalogFlagRow == null))
	    {
			
			
			// The row is stored before the cell initializers run, because each cell copies this
			// field into its ParentElement. If a cell was already built by an earlier direct call,
			// its guard skips it, and its ParentElement keeps whatever the row field held then,
			// possibly null.
			_tblHeaderTableTrBuyerCatalogFlagRow = new MVCViewTableRow();
			_tblHeaderTableTrBuyerCatalogFlagRow.Controller = this;
			_tblHeaderTableTrBuyerCatalogFlagRow.Id = "tblHeaderTable_trBuyerCatalogFlagRow";
			// This is evaluated whenever visibility is read. Example: an award with IsNew false
			// and AwardType BuyerCatalog shows the row, while a new award or any other award type
			// hides it.
			_tblHeaderTableTrBuyerCatalogFlagRow.IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.CurrentAward.Value.IsNew,false) && object.Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.BuyerCatalog)
			);
			// This reads _tblHeaderTable as it is at this moment. This method does not create the
			// table, so a null field here leaves the row without a parent.
			_tblHeaderTableTrBuyerCatalogFlagRow.ParentElement =_tblHeaderTable;
			
			// Cells are added in the order label, field, validation, matching the CssClass values
			// "Label", "Field" and "Validation" set by the three cell initializers.
			_tblHeaderTableTrBuyerCatalogFlagRow.Cells = new MVCViewTableCellCollection();
			InitializeHeaderTableBuyerCatalogFlagRowCell1Element();
			_tblHeaderTableTrBuyerCatalogFlagRow.Cells.Add(_tblHeaderTableTrBuyerCatalogFlagRowTdCell1);
			InitializeHeaderTableBuyerCatalogFlagRowCell2Element();
			_tblHeaderTableTrBuyerCatalogFlagRow.Cells.Add(_tblHeaderTableTrBuyerCatalogFlagRowTdCell2);
			InitializeHeaderTableBuyerCatalogFlagRowCell3Element();
			_tblHeaderTableTrBuyerCatalogFlagRow.Cells.Add(_tblHeaderTableTrBuyerCatalogFlagRowTdCell3);
			
			AddViewElementInstance("HeaderTableBuyerCatalogFlagRow", _tblHeaderTableTrBuyerCatalogFlagRow);
            }
		}
		public virtual void InitializeHeaderTableBuyerCatalogFlagRowCell1Element()
		{
		if ((_tblHeaderTableTrBuyerCatalogFlagRowTdCell1 == null))
	    {
			
			
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1 = new MVCViewTableCell();
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.Controller = this;
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.Id = "tblHeaderTable_trBuyerCatalogFlagRow_tdCell1";
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.CssClass = "Label";
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.ParentElement =_tblHeaderTableTrBuyerCatalogFlagRow;
			
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeGenerateBuyerCatalogafterConfiGenElement();
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell1.ChildElements.Add(_lblGenerateBuyerCatalogafterConfiGen);
			
			AddViewElementInstance("HeaderTableBuyerCatalogFlagRowCell1", _tblHeaderTableTrBuyerCatalogFlagRowTdCell1);
            }
		}
		public virtual void InitializeGenerateBuyerCatalogafterConfiGenElement()
		{
		if ((_lblGenerateBuyerCatalogafterConfiGen == null))
	    {
			
			// One wrapper instance is shared by help text, title and text, so all three show the
			// same string.
			var sentenceCodeFormat = new StringValueWrapper("Generate Buyer Catalog (after Confirm): ");
			
			_lblGenerateBuyerCatalogafterConfiGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblGenerateBuyerCatalogafterConfiGen");
			_lblGenerateBuyerCatalogafterConfiGen.Controller = this;
			_lblGenerateBuyerCatalogafterConfiGen.Id = "lblGenerateBuyerCatalogafterConfiGen";
			_lblGenerateBuyerCatalogafterConfiGen.ParentElement =_tblHeaderTableTrBuyerCatalogFlagRowTdCell1;
			
			_lblGenerateBuyerCatalogafterConfiGen.HelpText = sentenceCodeFormat;
			_lblGenerateBuyerCatalogafterConfiGen.Title = sentenceCodeFormat;
			_lblGenerateBuyerCatalogafterConfiGen.Text = sentenceCodeFormat;
			
			// Only a format wrapper gets the data-sentencevalues attribute. Each format value
			// becomes an entry with an empty Code and its Text, or an empty string when the value
			// has none. Example: the values "A" and an empty wrapper give two entries, with texts
			// "A" and "".
			if( _lblGenerateBuyerCatalogafterConfiGen.Text is StringFormatValueWrapper )
            {
				var sentences = new List<object>();

				var format = _lblGenerateBuyerCatalogafterConfiGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in format.Values)
				{
                    sentences.Add(new { Code = string.Empty, Text = value.HasValue? value.Value: string.Empty });
				}

				// Entries keep the order of format.Values, and the list is serialized in a form
				// suited to an HTML attribute.
				_lblGenerateBuyerCatalogafterConfiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
			}
			
			AddViewElementInstance("GenerateBuyerCatalogafterConfiGen", _lblGenerateBuyerCatalogafterConfiGen);
            }
		}
		public virtual void InitializeHeaderTableBuyerCatalogFlagRowCell2Element()
		{
		if ((_tblHeaderTableTrBuyerCatalogFlagRowTdCell2 == null))
	    {
			
			
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2 = new MVCViewTableCell();
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.Controller = this;
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.Id = "tblHeaderTable_trBuyerCatalogFlagRow_tdCell2";
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.CssClass = "Field";
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.ParentElement =_tblHeaderTableTrBuyerCatalogFlagRow;
			
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeGenerateBuyerCatalogElement();
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell2.ChildElements.Add(_rdbgGenerateBuyerCatalog);
			
			AddViewElementInstance("HeaderTableBuyerCatalogFlagRowCell2", _tblHeaderTableTrBuyerCatalogFlagRowTdCell2);
            }
		}
		public virtual void InitializeGenerateBuyerCatalogElement()
		{
		if ((_rdbgGenerateBuyerCatalog == null))
	    {
			
			// With an empty wrapper, the radio group gets an empty help text and title.
			var sentenceCodeFormat = new StringValueWrapper("");
			
			_rdbgGenerateBuyerCatalog = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgGenerateBuyerCatalogFalseText");
			_rdbgGenerateBuyerCatalog.Controller = this;
			_rdbgGenerateBuyerCatalog.Id = "rdbgGenerateBuyerCatalog";
			// ValueNode is a lambda, so the bound node is looked up on the current award each time
			// it is read.
			_rdbgGenerateBuyerCatalog.ValueNode = ()=> Model.CurrentAward.Value.GenerateBuyerCatalog;
			_rdbgGenerateBuyerCatalog.Name = "rdbgGenerateBuyerCatalog";
			_rdbgGenerateBuyerCatalog.ParentElement =_tblHeaderTableTrBuyerCatalogFlagRowTdCell2;
			
			_rdbgGenerateBuyerCatalog.HelpText = sentenceCodeFormat;
			_rdbgGenerateBuyerCatalog.Title = sentenceCodeFormat;
			
			// Unlike ValueNode, the node is read once here and handed to the boolean item creator.
			// The creator gets Yes and No as fallback texts and separate sentence codes for the
			// true and false items.
			_rdbgGenerateBuyerCatalog.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgGenerateBuyerCatalog, Model.CurrentAward.Value.GenerateBuyerCatalog, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.AwardEdit.rdbgGenerateBuyerCatalogTrueText", "BusinessLine.Tendering.AwardEdit.rdbgGenerateBuyerCatalogFalseText"); 
			// The node gets an identifier only when an award exists, the node is non-null and
			// IsEnabled is true. Otherwise NodeId is left as it was.
			if(Model.CurrentAward.HasValue && Model.CurrentAward.Value.GenerateBuyerCatalog != null && Model.CurrentAward.Value.GenerateBuyerCatalog.IsEnabled == true)
            {
				var identifier = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.GenerateBuyerCatalog);
                identifier.Name = "rdbgGenerateBuyerCatalog";
                // The identifier's name is the same string used as the group's Id and Name, which
                // links the model node to this radio group.
                Model.CurrentAward.Value.GenerateBuyerCatalog.NodeId = identifier;
            }
			
			AddViewElementInstance("GenerateBuyerCatalog", _rdbgGenerateBuyerCatalog);
            }
		}
		public virtual void InitializeHeaderTableBuyerCatalogFlagRowCell3Element()
		{
		if ((_tblHeaderTableTrBuyerCatalogFlagRowTdCell3 == null))
	    {
			
			
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell3 = new MVCViewTableCell();
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell3.Controller = this;
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell3.Id = "tblHeaderTable_trBuyerCatalogFlagRow_tdCell3";
			// The third cell has no children and carries only its id and the Validation style
			// class.
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell3.CssClass = "Validation";
			_tblHeaderTableTrBuyerCatalogFlagRowTdCell3.ParentElement =_tblHeaderTableTrBuyerCatalogFlagRow;
			
			
			AddViewElementInstance("HeaderTableBuyerCatalogFlagRowCell3", _tblHeaderTableTrBuyerCatalogFlagRowTdCell3);
            }
		}
		public virtual void InitializeGeneralDataBreakLine1Element()
		{
		if ((_sumGeneralDataBrkBreakLine1 == null))
	    {
			
			
			_sumGeneralDataBrkBreakLine1 = new MVCViewBreakline();
			_sumGeneralDataBrkBreakLine1.Controller = this;
			_sumGeneralDataBrkBreakLine1.Id = "sumGeneralData_brkBreakLine1";
			// The parent is whatever _sumGeneralData holds when this runs, because this method
			// does not create the summary widget.
			_sumGeneralDataBrkBreakLine1.ParentElement =_sumGeneralData;
			
			
			AddViewElementInstance("GeneralDataBreakLine1", _sumGeneralDataBrkBreakLine1);
            }
		}
		public virtual void InitializeRequestSummaryInfoP2GenElement()
		{
		if ((_fdsRequestSummaryInfoP2Gen == null))
	    {
			
			var sentenceCodeFormat = new StringValueWrapper("Request Summary Info");
			
			_fdsRequestSummaryInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsRequestSummaryInfoP2Gen");
			_fdsRequestSummaryInfoP2Gen.Controller = this;
			_fdsRequestSummaryInfoP2Gen.Id = "fdsRequestSummaryInfoP2Gen";
			// This is a lambda evaluated when visibility is read. Its request part checks whether
			// any of name, description, state label or external references is visible.
			_fdsRequestSummaryInfoP2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(1,0) && ( Model.CurrentRequest.Value.Name.IsVisible  ||  Model.CurrentRequest.Value.Description.IsVisible  ||  Model.CurrentRequest.Value.StateLabel.IsVisible  ||  Model.CurrentRequest.Value.ExternalReferences.IsVisible )
			);
			_fdsRequestSummaryInfoP2Gen.ParentElement =_sumGeneralData;
			
			_fdsRequestSummaryInfoP2Gen.HelpText = sentenceCodeFormat;
			_fdsRequestSummaryInfoP2Gen.Title = sentenceCodeFormat;
			
			// Legend shares the wrapper with help text and title, while SentenceCode holds a
			// separate key ending in ScreenElementHelpText.
			_fdsRequestSummaryInfoP2Gen.Legend = sentenceCodeFormat;
			_fdsRequestSummaryInfoP2Gen.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsRequestSummaryInfoP2Gen.ScreenElementHelpText";
			_fdsRequestSummaryInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The fieldset field is already set at this point. The child added next is whatever
			// _tblRequestSummaryInfoTable holds once this call returns, so it is the fieldset's
			// only child.
			InitializeRequestSummaryInfoTableElement();
			_fdsRequestSummaryInfoP2Gen.ChildElements.Add(_tblRequestSummaryInfoTable);
			
			// Registration comes last, after the child table has been attached, under the key
			// "RequestSummaryInfoP2Gen".
			AddViewElementInstance("RequestSummaryInfoP2Gen", _fdsRequestSummaryInfoP2Gen);
            }
		}
	}
	#endregion
}

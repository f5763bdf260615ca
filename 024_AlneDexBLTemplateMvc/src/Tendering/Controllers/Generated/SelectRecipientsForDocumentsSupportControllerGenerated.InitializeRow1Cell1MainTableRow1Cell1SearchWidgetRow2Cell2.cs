/*
 * Lazily builds part of the recipient search widget's view-element tree: row 2's field and
 * validation cells, and all of row 3 with its label, field and validation cells. Every Initialize
 * method builds its element only while the backing field is null, then sets Controller, Id, CSS
 * class and ParentElement. Container methods call the child's initializer before adding the child.
 * The two text boxes bind to CompanyName and VAT of the model's
 * CompaniesMessageRecipientsSearchCriteria value, cast to
 * CompanySearchWithInterestsQueryParametersModelGenerated; each stores a lambda for later reads
 * and copies the current value at once.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable
	using System;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.Help;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Common.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;


	public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated:AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> 
	{
		/// <summary>
		/// Builds the row-2 field cell, which holds the company-name text box. Because of the null
		/// check a second call leaves the existing cell and its children unchanged, so the text box
		/// is never added twice.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = new MVCViewTableCell();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.CssClass = "Field";
				// ParentElement is read from the row-2 field at this moment, so row 2 must already
				// be assigned or the link stays null; nothing here updates it later.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field was assigned a few lines earlier, so the text box's ParentElement
				// picks up this cell instead of null; this call must also come before the Add so
				// the Add receives the created text box.
				InitializeCompanyName3GenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements.Add((MVCViewElement)this._txtCompanyName3Gen);
			}
		}

		/// <summary>
		/// Creates the company-name text box once. Title and HelpText share one empty
		/// StringValueWrapper instance, and the element is named txtCompanyName3Gen for both Id and
		/// Name.
		/// </summary>
		public virtual void InitializeCompanyName3GenElement()
		{
			if (this._txtCompanyName3Gen == null)
			{
            
	        StringValueWrapper companyName3GenTitle = new StringValueWrapper("");
	    
				this._txtCompanyName3Gen = new MVCViewTextBox(@"BusinessLine.Tendering.SelectRecipientsForDocuments.txtCompanyName3Gen");
				this._txtCompanyName3Gen.Controller = this;
				this._txtCompanyName3Gen.Id = "txtCompanyName3Gen";
				this._txtCompanyName3Gen.Name = "txtCompanyName3Gen";
				// The ValueNode lambda looks up Model each time it is invoked, so later reads see
				// the model as it is then. The Value assignment below reads the node once, when
				// this method runs.
				this._txtCompanyName3Gen.ValueNode = () => ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName;
				this._txtCompanyName3Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
				this._txtCompanyName3Gen.HelpText = companyName3GenTitle;
				this._txtCompanyName3Gen.Title = companyName3GenTitle;
				this._txtCompanyName3Gen.Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName;
				// A node id is attached only when the criteria has a value, CompanyName is not
				// null and CompanyName.IsEnabled is true; && stops at the first failing test, so a
				// null CompanyName never reaches the IsEnabled read. For example, a disabled
				// CompanyName keeps whatever NodeId it had before.
				if (this.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName, null) && ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName.IsEnabled)
				{
					// The identifier wraps the CompanyName node and gets the same name as the text
					// box, so the model node and the view element carry a matching name.
					var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName);
				nodeId.Name =  "txtCompanyName3Gen";
					((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).CompanyName.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Row 2's validation cell gets a CSS class and a parent but no ChildElements collection,
		/// unlike the field cells, so it has nothing to add children to unless one is assigned
		/// elsewhere.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = new MVCViewTableCell();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3.CssClass = "Validation";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
			}
		}

		/// <summary>
		/// Builds row 3 and its three cells. The row is stored in its field before any cell
		/// initializer runs, so each cell's ParentElement resolves to this row. Cells are added in
		/// the order label, field, validation, which fixes their order in the Cells collection.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = new MVCViewTableRow();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3";
				// The search widget's field is read here, so the widget must be initialized before
				// this row for the parent link to be set.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Label cell for row 3; it creates the VAT span first, so the Add below receives the
		/// span's field after it has been set.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = new MVCViewTableCell();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.CssClass = "Label";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVAT2GenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements.Add((MVCViewElement)this._spnVAT2Gen);
			}
		}

		/// <summary>
		/// Creates the VAT label span once. One wrapper with the text "VAT" serves as HelpText,
		/// Title and displayed Text.
		/// </summary>
		public virtual void InitializeVAT2GenElement()
		{
			if (this._spnVAT2Gen == null)
			{
            
	        StringValueWrapper vat2GenTitle = new StringValueWrapper("VAT");
	    
				this._spnVAT2Gen = new MVCViewSpan(@"BusinessLine.Tendering.SelectRecipientsForDocuments.spnVAT2Gen");
				this._spnVAT2Gen.Controller = this;
				this._spnVAT2Gen.Id = "spnVAT2Gen";
				this._spnVAT2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
				this._spnVAT2Gen.HelpText = vat2GenTitle;
				this._spnVAT2Gen.Title = vat2GenTitle;
				this._spnVAT2Gen.Text = vat2GenTitle;
				// This branch runs only when Text is a StringFormatValueWrapper. It then turns
				// each format value into a pair of an empty string and the value, so the attribute
				// carries the sentence values alongside the text.
				if (this._spnVAT2Gen.Text is StringFormatValueWrapper)
				{
					var vat2GenDataSentenceValues = new List<Object>();
					var vat2GenAsStringFormat = this._spnVAT2Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in vat2GenAsStringFormat.Values)
					{
						// A value without HasValue becomes an empty string. For example, values
						// "A" and one missing value give the pairs ("", "A") and ("", "").
						vat2GenDataSentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<String, String>(string.Empty, (val.HasValue ? val.Value : string.Empty)));
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// in the span's Attributes under the data-sentencevalues key.
					this._spnVAT2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vat2GenDataSentenceValues);
				}
			}
		}

		/// <summary>
		/// Field cell for row 3, holding the VAT text box. It follows the same order as the row-2
		/// field cell: the cell field is set, then the child is created with this cell as its
		/// parent, then the child is added.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = new MVCViewTableCell();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.CssClass = "Field";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVAT3GenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements.Add((MVCViewElement)this._txtVAT3Gen);
			}
		}

		/// <summary>
		/// Creates the VAT text box once, mirroring the company-name box but bound to the VAT node
		/// of the same search criteria, with an empty shared Title and HelpText.
		/// </summary>
		public virtual void InitializeVAT3GenElement()
		{
			if (this._txtVAT3Gen == null)
			{
            
	        StringValueWrapper vat3GenTitle = new StringValueWrapper("");
	    
				this._txtVAT3Gen = new MVCViewTextBox(@"BusinessLine.Tendering.SelectRecipientsForDocuments.txtVAT3Gen");
				this._txtVAT3Gen.Controller = this;
				this._txtVAT3Gen.Id = "txtVAT3Gen";
				this._txtVAT3Gen.Name = "txtVAT3Gen";
				// As with the company name, the lambda reads VAT again on each call, while Value
				// below holds the VAT node read when this method runs.
				this._txtVAT3Gen.ValueNode = () => ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT;
				this._txtVAT3Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
				this._txtVAT3Gen.HelpText = vat3GenTitle;
				this._txtVAT3Gen.Title = vat3GenTitle;
				this._txtVAT3Gen.Value = ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT;
				// The VAT node gets a node id named txtVAT3Gen only when the criteria has a value,
				// VAT is not null and VAT.IsEnabled is true; otherwise its NodeId is left as it
				// was.
				if (this.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT, null) && ((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT);
				nodeId.Name =  "txtVAT3Gen";
					((AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated)Model.CompaniesMessageRecipientsSearchCriteria.Value).VAT.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Row 3's validation cell is built like row 2's: CSS class Validation and the row as
		/// parent, with no ChildElements collection created here.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null)	
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = new MVCViewTableCell();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3.CssClass = "Validation";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
			}
		}

	}
	#pragma warning restore
}

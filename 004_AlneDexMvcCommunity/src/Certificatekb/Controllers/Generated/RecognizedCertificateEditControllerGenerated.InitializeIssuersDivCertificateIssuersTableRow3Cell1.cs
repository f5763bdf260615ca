/*
 * Builds, on first request, part of the view-element tree for the recognized-certificate edit
 * page: a table cell that holds a selectable grid of certificate issuers, and a field set that
 * holds a form table. Each Initialize method checks its backing field for null, creates the
 * element, links it to this controller and to its parent field, and then calls the child's
 * initializer before adding that child. So each element is built at most once, and a parent's
 * field must be assigned before its child is built, because the child reads that field as its
 * ParentElement. The grid binds to the model's
 * CurrentRecognizedCertificate.Value.CertificateIssuers collection and builds its rows through a
 * callback, one row per item, with a check box and an issuer span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		/// <summary>
		/// Creates the first cell of the issuers table's third row. Repeated calls do nothing once
		/// the field is set, so the cell and its children are never rebuilt.
		/// </summary>
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow3Cell1Element()
		{
			if(_divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 == null)
			{
				this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 = new MVCViewTableCell();
				this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.Controller = this;
				this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable_trRow3_tdCell1";
				this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3;
				this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIssuersElement();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.ChildElements.Add(this._grdIssuers);
			}
		}

		/// <summary>
		/// Builds the issuers grid once: two header columns, a per-row builder, and the row source
		/// bound to the current certificate's issuer collection.
		/// </summary>
		public virtual void InitializeIssuersElement()
		{
			if(_grdIssuers == null)
			{
				// A single wrapper with empty text serves as both HelpText and Title.
				StringValueWrapper @__HelpTextTitleStringWrapper= new StringValueWrapper(@"");
				RecognizedCertificateEditControllerGenerated @__Controller= this;
				MVCViewGrid @__grdIssuers = new MVCViewGrid(@"Community.Certificatekb.RecognizedCertificateEdit.grdIssuers");
				@__grdIssuers.Controller = this;
				@__grdIssuers.Id = "grdIssuers";
				// ValueNode is a lambda, so the issuer collection is looked up in the model each
				// time the grid calls it, not when this line runs.
				@__grdIssuers.ValueNode = () => { return base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers; };
				@__grdIssuers.ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1;
				@__grdIssuers.HelpText=@__HelpTextTitleStringWrapper;
				@__grdIssuers.Title=@__HelpTextTitleStringWrapper;
				@__grdIssuers.TableCssClass=@"FenlalioGrid";
				@__grdIssuers.IsSelectable = true;
				@__grdIssuers.IsMultiSelection=true;
				// The field is set here because the following lines reach the grid through
				// _grdIssuers rather than the local variable.
				@__Controller._grdIssuers=@__grdIssuers;
				// Selection column header with empty text, no ordering and 5% width. Its Id
				// "grdIssuers_thCheck" is the HeaderId each row's check cell points to.
				MVCViewGridHeaderColumn @__HeaderColumn_checkHeaderColumn = new MVCViewGridHeaderColumn(@"checkHeaderColumn");
				@__HeaderColumn_checkHeaderColumn.Id = "grdIssuers_thCheck";
				@__HeaderColumn_checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				@__HeaderColumn_checkHeaderColumn.DisplayOrderBy = false;
				@__HeaderColumn_checkHeaderColumn.Width = new Unit("5%");
				_grdIssuers.HeaderColumns.Add(@__HeaderColumn_checkHeaderColumn);
				// Issuer column header. Its Id "grdIssuers_thIssuerCol" matches the HeaderId of
				// each row's second column.
				MVCViewGridHeaderColumn @__HeaderColumn_tdIssuerColP2Gen_5e40w7use9gs1zotizrzc= new MVCViewGridHeaderColumn(@"Community.Certificatekb.RecognizedCertificateEdit.tdIssuerColP2Gen@");
				@__HeaderColumn_tdIssuerColP2Gen_5e40w7use9gs1zotizrzc.Id = "grdIssuers_thIssuerCol";
				@__HeaderColumn_tdIssuerColP2Gen_5e40w7use9gs1zotizrzc.Text = new StringValueWrapper(@"Issuer");
				@__HeaderColumn_tdIssuerColP2Gen_5e40w7use9gs1zotizrzc.DisplayOrderBy = false;
				_grdIssuers.HeaderColumns.Add(@__HeaderColumn_tdIssuerColP2Gen_5e40w7use9gs1zotizrzc);
				// Row builder called with the row index and the item. It returns a row with a
				// selection cell and an issuer cell. For index 2, the check box Id is
				// "grdIssuers_chkCheck_2" and the hidden field Id is
				// "grdIssuers_tdCheck_2_chkCheck_hdfRowValue".
				MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode> @__grdIssuersRowCreator= 
	new MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode>((rowIdxIssuers, item) => {
			MVCViewGridRow @__currentRow = new MVCViewGridRow(this._grdIssuers, rowIdxIssuers, null);
			@__currentRow.Controller = this;
			// Each row copies the grid's visibility at the moment the row is created.
			@__currentRow.IsVisible = this._grdIssuers.IsVisible;
			MVCViewGridColumn @__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers = new MVCViewGridColumn(@__currentRow, null);
			@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers.Id = "grdIssuers_tdCheck";
			@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers.HeaderId = "grdIssuers_thCheck";
			@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers.CssClass = "GridSelectionCell";
			@__currentRow.Columns.Add(@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers);

			MVCViewCheckBox @__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers= new MVCViewCheckBox();
			@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers.Id = string.Format(@"grdIssuers_chkCheck_{0}", rowIdxIssuers);
			@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers.IsVisible = BooleanValueWrapper.TRUE;
			// The Name is the same for every row, so posted check boxes share one name while their
			// Ids carry the row index.
			@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers.Name = @"grdIssuers_chkCheck";
			// The box is checked only when CertificateIssuersId has a value and one of its entries
			// equals this item's Id. When the list has no value, the box is unchecked. For
			// example, with ids 4 and 9 in the list, only the rows for issuers 4 and 9 are
			// checked.
			@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers.IsChecked = base.Model.CertificateIssuersId.HasValue==true ? base.Model.CertificateIssuersId.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value)) : false;
			@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers.Controller = this;
			@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers.Elements.Add(@__MVCViewCheckBox_grdIssuers_chkCheck_rowIdxIssuers);
			MVCViewHidden @__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers= new MVCViewHidden();
			@__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Id = string.Format(@"grdIssuers_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxIssuers);
			@__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Name = @"grdIssuers_hdfRowValue";
			// Holds the item's Id next to the check box under the shared name
			// "grdIssuers_hdfRowValue", so each row's value travels with the form.
			@__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Value = item.Value.Id;
			@__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Controller = this;
			@__GridColumn_____toFix_adfadf_2_NS____rowIdxIssuers.Elements.Add(@__MVCViewHidden___toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers);
			MVCViewGridColumn @__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers = new MVCViewGridColumn(@__currentRow, null);
			@__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Id = @"grdIssuerstd_thIssuerCol";
			@__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.HeaderId = @"grdIssuers_thIssuerCol";
			@__currentRow.Columns.Add(@__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers);
			// The issuer span is built by InitializeIssuerColP2GenIssuerColValueElement with this
			// column as its parent and the row index for its Id.
			@__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers.Elements.Add(InitializeIssuerColP2GenIssuerColValueElement(@__GridColumn_____toFix_gfdgs22_5e40w7use9gs1zotizrzc_rowIdxIssuers, item, rowIdxIssuers));
			return @__currentRow;			});
				MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode> _grdIssuersRowCreator=@__grdIssuersRowCreator;
				@__grdIssuers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>(base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers, _grdIssuersRowCreator);
				// The collection gets the NodeId name "grdIssuers" only when a current certificate
				// exists, its issuer collection is not null and that collection is enabled.
				// Otherwise its NodeId is left as it was.
				if((base.Model.CurrentRecognizedCertificate.HasValue && base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers != null) && base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.IsEnabled)
				{
					base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.NodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.CertificateIssuers) { Name = @"grdIssuers" };
				}
			}
		}

		/// <summary>
		/// Builds the span that shows one row's issuer, binds it to that issuer's value node, and
		/// registers a node identifier named after the span.
		/// </summary>
		public virtual MVCViewSpan InitializeIssuerColP2GenIssuerColValueElement(MVCViewElement issuerColColumn, RecognizedCertificateIssuersModelValueNode item, int rowIdxIssuers)
		{
			var issuerColP2GenIssuerColValue = new MVCViewSpan();
			issuerColP2GenIssuerColValue.Controller = this;
			issuerColP2GenIssuerColValue.Id = string.Format(@"tdIssuerColP2Gen_spnIssuerColValue_{0}", rowIdxIssuers);
			issuerColP2GenIssuerColValue.ValueNode = () => { return item.Value.Issuer; };
			issuerColP2GenIssuerColValue.ParentElement = issuerColColumn;
			issuerColP2GenIssuerColValue.Text = item.HasValue && item.Value.Issuer.HasValue ? item.Value.Issuer : null;
			// For a format wrapper, each format value becomes an object with an empty
			// SentenceCode. A value without content becomes an empty string. The list is
			// serialized into the data-sentencevalues attribute through JsonHelper.
			if(issuerColP2GenIssuerColValue.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceWrapper = (issuerColP2GenIssuerColValue.Text as StringFormatValueWrapper);
				foreach(var sentenceValuesItem in sentenceWrapper.Values)
				{
					sentenceValues.Add(new{ SentenceCode = string.Empty, Value = sentenceValuesItem.HasValue ? sentenceValuesItem.Value : string.Empty });
				}
				issuerColP2GenIssuerColValue.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The NodeId is set only for an enabled, non-null Issuer on an item that has a value.
			if(item.HasValue && item.Value.Issuer != null && item.Value.Issuer.IsEnabled)
			{
				item.Value.Issuer.NodeId = new MVCViewElementNodeIdentifier(item.Value.Issuer) { Name = string.Format(@"tdIssuerColP2Gen_spnIssuerColValue_{0}", rowIdxIssuers) };
			}
			return issuerColP2GenIssuerColValue;
		}

		/// <summary>
		/// Builds the field set with the "Purpose of this type of Certificate" legend once. Its
		/// parent cell field is read at creation, so that cell should be initialized first.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet = new MVCViewFieldSet();
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet";
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1;
				// The SentenceCode key is set next to a literal Legend text. Both stay as given.
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.SentenceCode = @"Community.Certificatekb.RecognizedCertificateEdit.swPurposeCertificate";
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.Legend = new StringValueWrapper("Purpose of this type of Certificate");
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after this field is assigned, so the table built there gets this field
				// set as its ParentElement.
				this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableElement();
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable);
			}
		}
		/// <summary>
		/// Builds the form table (CSS class "Form") inside the purpose field set once, then builds
		/// its row 0 and adds it as the only child created here.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable = new MVCViewTable();
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable";
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.CssClass = @"Form";
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet;
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Element();
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0);
			}
		}
	}
}

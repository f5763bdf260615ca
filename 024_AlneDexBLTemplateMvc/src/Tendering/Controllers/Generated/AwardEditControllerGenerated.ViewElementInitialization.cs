/*
 * Builds view elements for an award editing screen: a span that shows a company's VAT value, a
 * link for a grid row, a break line, and a "Jury" fieldset that holds a grid of opening details.
 * The methods that take a parent column, an item and a row index build a new element on every call
 * and put the row index into its Id, so each row gets its own Id. The methods without parameters
 * create their element only while its field is null, store it in that field and register it with
 * AddViewElementInstance, so a repeated call does nothing. InitializeJuryP2GenElement assigns
 * _fdsJuryP2Gen first and then calls InitializeOpeningDetailsListP2GenElement, which uses that
 * field as the grid's parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
using Fenlalio.CommonLibrary.MvcLib.Models.Settings;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.MessageContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Tools;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Services.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Class AwardEditControllerGenerated

	/// <summary>
	/// Class AwardEditControllerGenerated. This is a generated class used in the implementation of a MVC Controller. Do not modify this class. Whenever changes are required on the generated class, create a new method in the partial class that calls the generated method to execute additional implementation.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
	    #region ViewElement initialization

		/// <summary>
		/// Method InitializeCompanyLegalIDP2GenEvidenceElement. This method is responsible
		/// for the creation of the MVCViewSpan element instance, structuring the hierarchy among
		/// viewelements and setting its properties.
		/// </summary>
		/// <param name="companyLegalIDColumn">&lt;see cref=&quot;MVCViewElement&quot;/&gt;.</param>
		/// <param name="item">&lt;see cref=&quot;CompanyRefModelValueNode&quot;/&gt;.</param>
		/// <param name="rowIdxContractingCompaniesGrid">&lt;see cref=&quot;System.Int32&quot;/&gt;.</param>
		/// <returns>&lt;see cref=&quot;MVCViewSpan&quot;/&gt;.</returns>
		public virtual MVCViewSpan InitializeCompanyLegalIDP2GenEvidenceElement(MVCViewElement companyLegalIDColumn, AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode item, int rowIdxContractingCompaniesGrid)
		{
			// The Id carries the row index, so row 3 gets "tdCompanyLegalIDP2Gen_spnEvidence_3".
			// ValueNode is a lambda, so item.Value.VAT is read whenever the node is requested, not
			// here.
			MVCViewSpan spnEvidence = new MVCViewSpan(null)
			{
				Controller = this, Id = string.Format("tdCompanyLegalIDP2Gen_spnEvidence_{0}", rowIdxContractingCompaniesGrid), ValueNode = () => { return item.Value.VAT; }, ParentElement = companyLegalIDColumn
			};
			// The text is the VAT node only when both the item and its VAT have a value; otherwise
			// it is null and the span shows no text.
			spnEvidence.Text = item.HasValue && item.Value.VAT.HasValue ? item.Value.VAT : null;
			// A format-style text gets its arguments written into a data-sentencevalues attribute,
			// which carries them as JSON into the HTML.
			if (spnEvidence.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFomatExpr = spnEvidence.Text as StringFormatValueWrapper;
				// Each argument becomes a pair with an empty key, and an argument with no value
				// becomes an empty string; arguments "A" and an empty one give
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				foreach (var value in strFomatExpr.Values) { sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty}); }
			spnEvidence.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The model node is linked to this element only when the item has a value and its VAT
			// node exists and is enabled. The node's name is the same string as the span Id.
			if (item.HasValue && !ReferenceEquals(item.Value.VAT, null) && item.Value.VAT.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.VAT);
				nodeIdentifier.Name = string.Format("tdCompanyLegalIDP2Gen_spnEvidence_{0}", rowIdxContractingCompaniesGrid);
				item.Value.VAT.NodeId = nodeIdentifier;
			}
			return spnEvidence;
		}



		/// <summary>
		/// Method InitializeEditP3GenElement. This method is responsible
		/// for the creation of the MVCViewLink element instance, structuring the hierarchy among
		/// viewelements and setting its properties.
		/// </summary>
		/// <param name="viewColumn">&lt;see cref=&quot;MVCViewElement&quot;/&gt;.</param>
		/// <param name="item">&lt;see cref=&quot;CompanyRefModelValueNode&quot;/&gt;.</param>
		/// <param name="rowIdxContractingCompaniesGrid">&lt;see cref=&quot;System.Int32&quot;/&gt;.</param>
		/// <returns>&lt;see cref=&quot;MVCViewLink&quot;/&gt;.</returns>
		public virtual MVCViewLink InitializeEditP3GenElement(MVCViewElement viewColumn, AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode item, int rowIdxContractingCompaniesGrid)
		{
			// One wrapper serves as the link's help text, title and visible text.
			var sentenceHelp = new StringValueWrapper("View");
			// The Id carries the row index so that each row's link is distinct. OpenInNewWindow is
			// a delegate that returns false on every evaluation.
			MVCViewLink lnkEdit = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkEditP3Gen@")
			{
				Controller = this, Id = string.Format("lnkEditP3Gen_{0}", rowIdxContractingCompaniesGrid), ParentElement = viewColumn, HelpText = sentenceHelp, Title = sentenceHelp, Text = sentenceHelp, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;}), 
			};
			// Same sentence-value step as in the span method. It runs only if the text object is a
			// StringFormatValueWrapper.
			if (lnkEdit.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFomatExpr = lnkEdit.Text as StringFormatValueWrapper;
				foreach (var value in strFomatExpr.Values) { sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty}); }
			lnkEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return lnkEdit;
		}





		/// <summary>
		/// Method InitializeGeneralDataBreakLine6Element. This method is responsible
		/// for the creation of the MVCViewBreakline element instance, structuring the hierarchy among
		/// viewelements and setting its properties.
		/// </summary>
		public virtual void InitializeGeneralDataBreakLine6Element()
	    {
	        // The null check makes this method idempotent. The first call creates and registers
	        // the break line, and later calls leave it unchanged.
	        if (_sumGeneralDataBrkBreakLine6 == null)
	        {
	            // ParentElement takes the reference held by _sumGeneralData at this moment. If
	            // that field is still null, the break line gets no parent.
	            _sumGeneralDataBrkBreakLine6 = new MVCViewBreakline(null) 
	            { 
	                Controller = this, Id = @"sumGeneralData_brkBreakLine6", ParentElement = _sumGeneralData 
	            };
	            // Registered under the key "GeneralDataBreakLine6". Other code can look the
	            // element up by that key.
	            AddViewElementInstance("GeneralDataBreakLine6", _sumGeneralDataBrkBreakLine6);
	        }
	    }





		/// <summary>
		/// Method InitializeJuryP2GenElement. This method is responsible
		/// for the creation of the MVCViewFieldSet element instance, structuring the hierarchy among
		/// viewelements and setting its properties.
		/// </summary>
		public virtual void InitializeJuryP2GenElement()
		{
			// Creates and registers the fieldset only once. The grid inside it is also built only
			// on that first pass.
			if (_fdsJuryP2Gen == null)
			{
				var sentenceHelp = new StringValueWrapper("Jury");
				// IsVisible is evaluated later through its delegate. The fieldset shows only when
				// CurrentOpeningDetails has a value with at least one entry, so an empty list
				// hides it.
				_fdsJuryP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsJuryP2Gen")
				{
					Controller = this, Id = "fdsJuryP2Gen", ParentElement = _sumGeneralData, IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentOpeningDetails.HasValue && Model.CurrentOpeningDetails.Value.Count() > 0;}), HelpText = sentenceHelp, Title = sentenceHelp, Legend = sentenceHelp, 
				};
				// The help sentence code is the fieldset's own code followed by
				// ".ScreenElementHelpText".
				_fdsJuryP2Gen.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsJuryP2Gen.ScreenElementHelpText";
					// A new child collection replaces whatever ChildElements held before.
					_fdsJuryP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// _fdsJuryP2Gen is already assigned at this point, so the grid built here
					// takes the fieldset as its ParentElement. The call also fills
					// _grdOpeningDetailsListP2Gen, which the next line adds.
					InitializeOpeningDetailsListP2GenElement();
					_fdsJuryP2Gen.ChildElements.Add(_grdOpeningDetailsListP2Gen);
				// The fieldset is registered only after its child grid has been attached.
				AddViewElementInstance("JuryP2Gen", _fdsJuryP2Gen);
			}
		}



		/// <summary>
		/// Method InitializeOpeningDetailsListP2GenElement. This method is responsible
		/// for the creation of the MVCViewGrid element instance, structuring the hierarchy among
		/// viewelements and setting its properties.
		/// </summary>
		public virtual void InitializeOpeningDetailsListP2GenElement()
		{
			// Creates the grid only once. Model must already be set, because
			// Model.CurrentOpeningDetails is read below while the grid is being built.
			if (_grdOpeningDetailsListP2Gen == null)
			{
				// An empty wrapper gives the grid an empty help text and title.
				var sentenceHelp = new StringValueWrapper("");
				// ParentElement copies the current value of _fdsJuryP2Gen. If this method runs
				// before InitializeJuryP2GenElement has assigned that field, the grid has no
				// parent.
				_grdOpeningDetailsListP2Gen = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdOpeningDetailsListP2Gen")
				{
					Controller = this, Id = "grdOpeningDetailsListP2Gen", ValueNode = () => { return Model.CurrentOpeningDetails; }, ParentElement = _fdsJuryP2Gen, HelpText = sentenceHelp, Title = sentenceHelp, 
				};
				_grdOpeningDetailsListP2Gen.TableCssClass = "FenlalioGrid";
				// Rows of this grid cannot be selected.
				_grdOpeningDetailsListP2Gen.IsSelectable = false;
					// Four header columns follow, with widths of 30%, 40%, 20% and 10%, which add
					// up to 100%. Each header Id is matched by the HeaderId of the column with the
					// same position in rowCreator.
					var headerRoleNameColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdRoleNameColP2Gen@") { Id = "grdOpeningDetailsListP2Gen_thRoleNameCol"}; 
					headerRoleNameColP2Gen.Text = new StringValueWrapper("Role");
					headerRoleNameColP2Gen.DisplayOrderBy = false; //Defined directly in grid
					headerRoleNameColP2Gen.Width = new Unit("30%");
					_grdOpeningDetailsListP2Gen.HeaderColumns.Add(headerRoleNameColP2Gen);
					var headerUserNameColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdUserNameColP2Gen@") { Id = "grdOpeningDetailsListP2Gen_thUserNameCol"}; 
					headerUserNameColP2Gen.Text = new StringValueWrapper("Name");
					headerUserNameColP2Gen.DisplayOrderBy = false; //Defined directly in grid
					headerUserNameColP2Gen.Width = new Unit("40%");
					_grdOpeningDetailsListP2Gen.HeaderColumns.Add(headerUserNameColP2Gen);
					var headerOpeningDateTimeColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdOpeningDateTimeColP2Gen@") { Id = "grdOpeningDetailsListP2Gen_thOpeningDateTimeCol"}; 
					headerOpeningDateTimeColP2Gen.Text = new StringValueWrapper("Opening Timestamp");
					headerOpeningDateTimeColP2Gen.DisplayOrderBy = false; //Defined directly in grid
					headerOpeningDateTimeColP2Gen.Width = new Unit("20%");
					_grdOpeningDetailsListP2Gen.HeaderColumns.Add(headerOpeningDateTimeColP2Gen);
					var headerSituationColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSituationColP2Gen@") { Id = "grdOpeningDetailsListP2Gen_thSituationCol"}; 
					headerSituationColP2Gen.Text = new StringValueWrapper("Situation");
					headerSituationColP2Gen.DisplayOrderBy = false; //Defined directly in grid
					headerSituationColP2Gen.Width = new Unit("10%");
					_grdOpeningDetailsListP2Gen.HeaderColumns.Add(headerSituationColP2Gen);
				// rowCreator receives the row index and that row's item and returns one row with
				// four columns in header order. Each column's content comes from a per-column
				// Initialize method that receives the column, the item and the index.
				System.Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator = (rowIdxOpeningDetailsList, item) => 
				{
						var row = new MVCViewGridRow(_grdOpeningDetailsListP2Gen, rowIdxOpeningDetailsList, null) { Controller = this };
						// The row uses the grid's own IsVisible wrapper, so the row is shown or
						// hidden together with the grid.
						row.IsVisible = _grdOpeningDetailsListP2Gen.IsVisible;
						// The column Ids do not include the row index, so every row has the same
						// four column Ids. Only the HeaderId links each column to its header.
						var tdRoleNameCol = new MVCViewGridColumn(row, null) { Id = "grdOpeningDetailsListP2Gentd_thRoleNameCol", HeaderId = "grdOpeningDetailsListP2Gen_thRoleNameCol", Width = new Unit("30%")};
						row.Columns.Add(tdRoleNameCol);
						var roleNameElement = InitializeRoleNameColP2GenRoleNameElement(tdRoleNameCol, item, rowIdxOpeningDetailsList);
						tdRoleNameCol.Elements.Add(roleNameElement);
						var tdUserNameCol = new MVCViewGridColumn(row, null) { Id = "grdOpeningDetailsListP2Gentd_thUserNameCol", HeaderId = "grdOpeningDetailsListP2Gen_thUserNameCol", Width = new Unit("40%")};
						row.Columns.Add(tdUserNameCol);
						var userImageElement = InitializeUserNameColP2GenUserImageElement(tdUserNameCol, item, rowIdxOpeningDetailsList);
						tdUserNameCol.Elements.Add(userImageElement);
						var tdOpeningDateTimeCol = new MVCViewGridColumn(row, null) { Id = "grdOpeningDetailsListP2Gentd_thOpeningDateTimeCol", HeaderId = "grdOpeningDetailsListP2Gen_thOpeningDateTimeCol", Width = new Unit("20%")};
						row.Columns.Add(tdOpeningDateTimeCol);
						var openingDateTimeElement = InitializeOpeningDateTime1GenElement(tdOpeningDateTimeCol, item, rowIdxOpeningDetailsList);
						tdOpeningDateTimeCol.Elements.Add(openingDateTimeElement);
						var tdSituationCol = new MVCViewGridColumn(row, null) { Id = "grdOpeningDetailsListP2Gentd_thSituationCol", HeaderId = "grdOpeningDetailsListP2Gen_thSituationCol", Width = new Unit("10%")};
						row.Columns.Add(tdSituationCol);
						var situationElement = InitializeOpenGenElement(tdSituationCol, item, rowIdxOpeningDetailsList);
						tdSituationCol.Elements.Add(situationElement);
					return row;
				};
				// The row builder pairs the CurrentOpeningDetails node, as read now, with
				// rowCreator.
				_grdOpeningDetailsListP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModel>(Model.CurrentOpeningDetails, rowCreator);
				// As in the span method, the collection node is linked to the grid only when the
				// node exists and is enabled. The node's name equals the grid Id.
				if (!ReferenceEquals(Model.CurrentOpeningDetails, null) && Model.CurrentOpeningDetails.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentOpeningDetails);
					nodeIdentifier.Name = @"grdOpeningDetailsListP2Gen";
					Model.CurrentOpeningDetails.NodeId = nodeIdentifier;
				}
				// The grid is registered under the key "OpeningDetailsListP2Gen" after its
				// headers, row builder and node link are all set.
				AddViewElementInstance("OpeningDetailsListP2Gen", _grdOpeningDetailsListP2Gen);
			}
		}

		#endregion
	}

	#endregion
}

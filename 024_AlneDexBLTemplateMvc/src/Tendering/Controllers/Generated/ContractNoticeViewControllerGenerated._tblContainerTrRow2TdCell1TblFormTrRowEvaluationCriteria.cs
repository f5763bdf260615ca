/*
 * Builds the evaluation-criteria row of the contract notice form as a tree of view elements, with
 * one cell per way of showing the evaluation HTML. The first cell renders the HTML held in the
 * model. The second holds a script that fetches the HTML by AJAX into a div. The third shows an
 * error message. Calling the row initializer builds the whole subtree, because each initializer
 * creates its element once, sets its controller, Id and parent, then initializes and adds its
 * children. The cells' visibility rules are lambdas over Model, so they are evaluated when read
 * rather than while the tree is built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{
		#region Evaluation criteria
		/// <summary>
		/// Each field is filled by its own initializer only while it is null, so a subclass that
		/// assigns one of these fields first keeps its own element and that initializer does
		/// nothing.
		/// </summary>
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive;
		protected MVCViewLiteral _litEvaluationHTMLLiteral;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob;
		protected MVCViewScript _scrEvaluationHTMLScript;
		protected MVCViewDiv _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage;
		protected MVCViewSpan _spnEvaluationHTMLErrorMessage;
		#endregion
		
		public virtual void InitializeContainerRow2Cell1FormRowEvaluationCriteriaElement()
		{
			// The null guard makes repeated calls harmless: the cells are added only on the first
			// call, so they never appear twice in the collection.
			if (_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria = new MVCViewTableRow();
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Controller = this;
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria";
				// Takes whatever the form-table field holds at call time, so the form table must
				// be initialized before this row if the row is to be linked to it.
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.ParentElement = _tblContainerTrRow2TdCell1TblForm;
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Cells = new MVCViewTableCellCollection();
				// The order of these initialize-and-add pairs fixes the cell order in the row:
				// archive, blob, then error message.
				InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromArchiveElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive);
				InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromBlobElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob);
				InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellErrorMessageElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage);
			}
		}
		public virtual void InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromArchiveElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive = new MVCViewTableCell();
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.Controller = this;
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria_tdCellFromArchive";
				// When an evaluation URL exists and the notice's public files are flagged as on
				// external storage, this cell shows only in print mode; in every other case it is
				// always shown. For example, with a URL, external storage true and print mode
				// false, the result is false, so the cell is hidden.
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => (Model.EvaluationHtmlUrl.Value != null && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value) ? Model.InPrintMode.Value.Value : true));
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria;
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationHTMLLiteralElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive.ChildElements.Add(_litEvaluationHTMLLiteral);
			}
		}
		public virtual void InitializeEvaluationHTMLLiteralElement()
		{
			if (_litEvaluationHTMLLiteral == null)
			{
				this._litEvaluationHTMLLiteral = new MVCViewLiteral();
				this._litEvaluationHTMLLiteral.Controller = this;
				this._litEvaluationHTMLLiteral.Id = "litEvaluationHTMLLiteral";
				this._litEvaluationHTMLLiteral.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromArchive;
				// Stores the model's wrapper object itself, not a snapshot of its text.
				_litEvaluationHTMLLiteral.Text = Model.EvaluationHTML;
				// For a format wrapper, each format value becomes a pair with an empty Key, and a
				// missing value becomes an empty string. For example, the values "A" and an unset
				// value serialize into the data-sentencevalues attribute as
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (_litEvaluationHTMLLiteral.Text is StringFormatValueWrapper)
				{
					var sentenceVariables = new List<object>();
					var svw = _litEvaluationHTMLLiteral.Text as StringFormatValueWrapper;
					foreach (var variable in svw.Values)
					{
						sentenceVariables.Add(new {Key = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty});
					}
					_litEvaluationHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
				}
			}
		}
		public virtual void InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromBlobElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob = new MVCViewTableCell();
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.Controller = this;
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria_tdCellFromBlob";
				// Shown only when the notice has an evaluation HTML hash, a URL exists, and the
				// page is not in print mode. Suppose a hash and a URL exist and storage is
				// external. Outside print mode this cell shows and the archive cell hides; in
				// print mode the reverse happens.
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => (Model.CurrentNotice.Value.EvaluationHTMLHash.HasValue && Model.EvaluationHtmlUrl.Value != null) && (!Model.InPrintMode.Value.Value)));
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria;
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The script is added before the div, but it runs inside a jQuery ready handler,
				// so the div exists by the time the request completes.
				InitializeEvaluationHTMLScriptElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.ChildElements.Add(_scrEvaluationHTMLScript);
				InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromBlobEvaluationHTMLElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML);
			}
		}
		public virtual void InitializeEvaluationHTMLScriptElement()
		{
			if (_scrEvaluationHTMLScript == null)
			{
				this._scrEvaluationHTMLScript = new MVCViewScript();
				this._scrEvaluationHTMLScript.Controller = this;
				this._scrEvaluationHTMLScript.Id = "scrEvaluationHTMLScript";
				this._scrEvaluationHTMLScript.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob;
				// The selector in this script must stay identical to the div Id set in the div
				// initializer, or the fetched content has no target. The response is inserted as
				// HTML, not as text.
				_scrEvaluationHTMLScript.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: 'GET', crossDomain: true, success: function(result){ $('#tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria_tdCellFromBlob_divEvaluationHTML').html(result); } }); })");
				_scrEvaluationHTMLScript.AddAttributes["type"] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript");
			}
		}
		public virtual void InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellFromBlobEvaluationHTMLElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML = new MVCViewDiv();
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML.Controller = this;
				// This Id is the target of the AJAX success handler in the script element, so
				// changing it requires the same change in the script text.
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria_tdCellFromBlob_divEvaluationHTML";
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellFromBlob;
			}
		}
		public virtual void InitializeContainerRow2Cell1FormRowEvaluationCriteriaCellErrorMessageElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage = new MVCViewTableCell();
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.Controller = this;
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEvaluationCriteria_tdCellErrorMessage";
				// Shows when the notice has an evaluation hash and is flagged as on external
				// storage but no URL is available. For example, a hash present, a null URL and
				// external storage true give true. With a URL present the result is false, and the
				// blob or archive cell is used instead.
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => (Model.CurrentNotice.Value.EvaluationHTMLHash.HasValue && Model.EvaluationHtmlUrl.Value == null) && (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value)));
				this._tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteria;
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationHTMLErrorMessageElement();
				_tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage.ChildElements.Add(_spnEvaluationHTMLErrorMessage);
			}
		}
		public virtual void InitializeEvaluationHTMLErrorMessageElement()
		{
			if (_spnEvaluationHTMLErrorMessage == null)
			{
				this._spnEvaluationHTMLErrorMessage = new MVCViewSpan();
				this._spnEvaluationHTMLErrorMessage.Controller = this;
				this._spnEvaluationHTMLErrorMessage.Id = "spnEvaluationHTMLErrorMessage";
				// The node is returned by a lambda, so it is looked up from Model each time it is
				// read, not captured here.
				this._spnEvaluationHTMLErrorMessage.ValueNode = ((Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() => Model.ContentErrorMessage));
				this._spnEvaluationHTMLErrorMessage.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEvaluationCriteriaTdCellErrorMessage;
				// With no value, the span gets no text instead of an empty wrapper.
				_spnEvaluationHTMLErrorMessage.Text = Model.ContentErrorMessage.HasValue ? Model.ContentErrorMessage : null;
				// Serializes the format values into data-sentencevalues the same way as the
				// evaluation literal, with empty Keys and empty strings for missing values.
				if (_spnEvaluationHTMLErrorMessage.Text is StringFormatValueWrapper)
				{
					var sentenceVariables = new List<object>();
					var svw = _spnEvaluationHTMLErrorMessage.Text as StringFormatValueWrapper;
					foreach (var variable in svw.Values)
					{
						sentenceVariables.Add(new {Key = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty});
					}
					_spnEvaluationHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
				}
				// Only an enabled node is tagged with this span's Id as its name, which ties the
				// model node to the element that displays it.
				if (Model.ContentErrorMessage != null && Model.ContentErrorMessage.IsEnabled)
					Model.ContentErrorMessage.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContentErrorMessage){Name = "spnEvaluationHTMLErrorMessage"};
			}
		}
	}
}

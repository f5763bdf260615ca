/*
 * Builds part of the contract detail view's element tree: the second and third cells of the
 * liquidation minute row, then the environment obligation row and the environment obligation start
 * date row with their cells, labels and radio button group. Each Initialize method creates its
 * element only while its field is still null. It sets the controller, id, CSS class and parent,
 * then calls the initializer of each child and adds it, so a single row call builds the whole
 * subtree beneath it. Some model values are read once at build time (link text, download argument,
 * radio item creator), while others sit in delegates that are evaluated whenever the element asks
 * (OpenInNewWindow, row visibility, radio ValueNode).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Client;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides base type for controller with name ContractDetailView and area Tendering.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trLiquidationMinuteRow_tdCell2.
		/// </summary>
		public virtual void InitializeLiquidationMinuteRowCell2Element() {
			// The null check keeps the method idempotent: a second call leaves the existing cell
			// alone instead of creating a new one and adding the link to it again.
			if((_trLiquidationMinuteRowTdCell2 == null)) {
				_trLiquidationMinuteRowTdCell2 = new MVCViewTableCell();
				_trLiquidationMinuteRowTdCell2.Controller = this;
				_trLiquidationMinuteRowTdCell2.Id = "trLiquidationMinuteRow_tdCell2";
				_trLiquidationMinuteRowTdCell2.CssClass = "Field";
				// The parent is whatever _trLiquidationMinuteRow holds at this moment, so the row
				// has to be created before this cell for the link to be wired to it.
				_trLiquidationMinuteRowTdCell2.ParentElement = _trLiquidationMinuteRow;
				_trLiquidationMinuteRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The link is initialized before Add, because Add takes the field's current value,
				// which would be null on the first call; the link also reads this cell as its
				// parent, which was assigned above.
				InitializeLiquidationMinuteLinkElement();
				_trLiquidationMinuteRowTdCell2.ChildElements.Add(_lnkLiquidationMinuteLink);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink with id lnkLiquidationMinuteLink.
		/// </summary>
		public virtual void InitializeLiquidationMinuteLinkElement() {
			if((_lnkLiquidationMinuteLink == null)) {
				_lnkLiquidationMinuteLink = new MVCViewLink();
				_lnkLiquidationMinuteLink.Controller = this;
				_lnkLiquidationMinuteLink.Id = "lnkLiquidationMinuteLink";
				_lnkLiquidationMinuteLink.ParentElement = _trLiquidationMinuteRowTdCell2;
				// The description is read from the model once, when the link is built, not each
				// time it is rendered.
				_lnkLiquidationMinuteLink.Text = Model.LiquidationMinuteDocument.Value.Description;
				// The delegate is evaluated on demand and returns false every time, so the
				// download is not opened in a new window.
				_lnkLiquidationMinuteLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
					return false;
				});
				// Only a format wrapper carries placeholder values. Each value becomes an entry
				// with an empty Name, and its value or an empty string if it has none, and the
				// list is serialized into data-sentencevalues; for example, values "A" and an
				// empty one give two entries with Value "A" and "".
				if((_lnkLiquidationMinuteLink.Text is StringFormatValueWrapper)) {
					var sentenceVars = new List<Object>();
					var formatExpression = (_lnkLiquidationMinuteLink.Text as StringFormatValueWrapper);
					foreach(var curVar in formatExpression.Values) {
						sentenceVars.Add(new { Name = "", Value = ((curVar.HasValue) ? (curVar.Value) : (string.Empty)) });
					}
					_lnkLiquidationMinuteLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVars);
				}
				#region OnClick
				// Clicking the link calls DownloadFinalDocument on ContractDetailView in this area
				// as an Ajax GET, with the form blocked while the request runs.
				var trgr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				trgr.AreaName = AREA_NAME;
				trgr.ControllerName = "ContractDetailView";
				trgr.ActionName = "DownloadFinalDocument";
				trgr.UseAjax = true;
				trgr.BlockForm = true;
				trgr.Method = System.Web.Mvc.HttpVerbs.Get;
				// The documentId argument is taken from LiquidationMinuteId when the link is
				// built, so the trigger carries the id the model held at that point.
				trgr.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						Name = "documentId",
						Value = Model.ContractDetail.Value.LiquidationMinuteId
					}
				});
				_lnkLiquidationMinuteLink.OnClick.Add(trgr);
				// Called after the trigger is added, with the same controller and action pair the
				// trigger targets, and passes the link itself.
				base.GetServiceActionConfiguration(new string[] {
						"ContractDetailView.DownloadFinalDocument"}, _lnkLiquidationMinuteLink);
				#endregion OnClick
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trLiquidationMinuteRow_tdCell3.
		/// </summary>
		public virtual void InitializeLiquidationMinuteRowCell3Element() {
			// Third cell of the row, with the Validation class and no child elements; the parent
			// row must exist before this runs.
			if((_trLiquidationMinuteRowTdCell3 == null)) {
				_trLiquidationMinuteRowTdCell3 = new MVCViewTableCell();
				_trLiquidationMinuteRowTdCell3.Controller = this;
				_trLiquidationMinuteRowTdCell3.Id = "trLiquidationMinuteRow_tdCell3";
				_trLiquidationMinuteRowTdCell3.CssClass = "Validation";
				_trLiquidationMinuteRowTdCell3.ParentElement = _trLiquidationMinuteRow;
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow with id trEnvironmentObligationRow.
		/// </summary>
		public virtual void InitializeEnvironmentObligationRowElement() {
			// The row attaches to the contract options table and builds its three cells in column
			// order; each cell initializer runs before its Add so that a filled field is added
			// rather than null.
			if((_trEnvironmentObligationRow == null)) {
				_trEnvironmentObligationRow = new MVCViewTableRow();
				_trEnvironmentObligationRow.Controller = this;
				_trEnvironmentObligationRow.Id = "trEnvironmentObligationRow";
				_trEnvironmentObligationRow.ParentElement = _tblContractOptionsTable;
				_trEnvironmentObligationRow.Cells = new MVCViewTableCellCollection();
				InitializeEnvironmentObligationRowCell1Element();
				_trEnvironmentObligationRow.Cells.Add(_trEnvironmentObligationRowTdCell1);
				InitializeEnvironmentObligationRowCell2Element();
				_trEnvironmentObligationRow.Cells.Add(_trEnvironmentObligationRowTdCell2);
				InitializeEnvironmentObligationRowCell3Element();
				_trEnvironmentObligationRow.Cells.Add(_trEnvironmentObligationRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trEnvironmentObligationRow_tdCell1.
		/// </summary>
		public virtual void InitializeEnvironmentObligationRowCell1Element() {
			// Label column of the environment obligation row; it holds only the label, which takes
			// this cell as its parent.
			if((_trEnvironmentObligationRowTdCell1 == null)) {
				_trEnvironmentObligationRowTdCell1 = new MVCViewTableCell();
				_trEnvironmentObligationRowTdCell1.Controller = this;
				_trEnvironmentObligationRowTdCell1.Id = "trEnvironmentObligationRow_tdCell1";
				_trEnvironmentObligationRowTdCell1.CssClass = "Label";
				_trEnvironmentObligationRowTdCell1.ParentElement = _trEnvironmentObligationRow;
				_trEnvironmentObligationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is set, since the label reads that field as its
				// ParentElement.
				InitializeEnvironmentObligationLabelElement();
				_trEnvironmentObligationRowTdCell1.ChildElements.Add(_lblEnvironmentObligationLabel);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel with id lblEnvironmentObligationLabel.
		/// </summary>
		public virtual void InitializeEnvironmentObligationLabelElement() {
			if((_lblEnvironmentObligationLabel == null)) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var txt = new StringValueWrapper("Environment Obligation");
				_lblEnvironmentObligationLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblEnvironmentObligationLabel");
				_lblEnvironmentObligationLabel.Controller = this;
				_lblEnvironmentObligationLabel.Id = "lblEnvironmentObligationLabel";
				_lblEnvironmentObligationLabel.ParentElement = _trEnvironmentObligationRowTdCell1;
				_lblEnvironmentObligationLabel.HelpText = txt;
				_lblEnvironmentObligationLabel.Title = txt;
				_lblEnvironmentObligationLabel.Text = txt;
				// Same placeholder serialization as for the liquidation minute link, applied to
				// the label text.
				if((_lblEnvironmentObligationLabel.Text is StringFormatValueWrapper)) {
					var sentenceVars = new List<Object>();
					var formatExpression = (_lblEnvironmentObligationLabel.Text as StringFormatValueWrapper);
					foreach(var curVar in formatExpression.Values) {
						sentenceVars.Add(new { Name = "", Value = ((curVar.HasValue) ? (curVar.Value) : (string.Empty)) });
					}
					_lblEnvironmentObligationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVars);
				}
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trEnvironmentObligationRow_tdCell2.
		/// </summary>
		public virtual void InitializeEnvironmentObligationRowCell2Element() {
			// Field column of the environment obligation row, holding the radio button group.
			if((_trEnvironmentObligationRowTdCell2 == null)) {
				_trEnvironmentObligationRowTdCell2 = new MVCViewTableCell();
				_trEnvironmentObligationRowTdCell2.Controller = this;
				_trEnvironmentObligationRowTdCell2.Id = "trEnvironmentObligationRow_tdCell2";
				_trEnvironmentObligationRowTdCell2.CssClass = "Field";
				_trEnvironmentObligationRowTdCell2.ParentElement = _trEnvironmentObligationRow;
				_trEnvironmentObligationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The group is created first so the field is not null when it is added, and it
				// reads this cell as its parent.
				InitializeEnvironmentObligationValueElement();
				_trEnvironmentObligationRowTdCell2.ChildElements.Add(_rdbgEnvironmentObligationValue);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup with id rdbgEnvironmentObligationValue.
		/// </summary>
		public virtual void InitializeEnvironmentObligationValueElement() {
			if((_rdbgEnvironmentObligationValue == null)) {
				var txt = new StringValueWrapper("");
				// ValueNode is a delegate, so the group reads EnvironmentObligation from the model
				// each time it needs the value; IsEnabled is false, so the group is shown
				// disabled.
				_rdbgEnvironmentObligationValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgEnvironmentObligationValueFalseText") {
						Controller = this, 
						Id = "rdbgEnvironmentObligationValue", 
						Name = "rdbgEnvironmentObligationValue", 
						ValueNode = (() => {
							// Dereferences ContractDetail.Value on every evaluation of the
							// delegate.
							return Model.ContractDetail.Value.EnvironmentObligation;
						}), 
						IsEnabled = false, 
						ParentElement = _trEnvironmentObligationRowTdCell2, 
						HelpText = txt, 
						Title = txt};
				// The creator gets the obligation node as it is now, "Yes" and "No" captions, and
				// one resource key each for the true and false texts.
				_rdbgEnvironmentObligationValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgEnvironmentObligationValue, Model.ContractDetail.Value.EnvironmentObligation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgEnvironmentObligationValueTrueText", "Community.Tendering.ContractDetailView.rdbgEnvironmentObligationValueFalseText");
				// A node identifier is attached only when the contract detail has a value, the
				// obligation node exists and the node itself is enabled; the identifier's Name
				// matches the group's Name.
				if((Model.ContractDetail.HasValue && (Model.ContractDetail.Value.EnvironmentObligation != null))) {
					if(Model.ContractDetail.Value.EnvironmentObligation.IsEnabled) {
						var nodeId2 = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.EnvironmentObligation);
						nodeId2.Name = "rdbgEnvironmentObligationValue";
						Model.ContractDetail.Value.EnvironmentObligation.NodeId = nodeId2;
					}
				}
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trEnvironmentObligationRow_tdCell3.
		/// </summary>
		public virtual void InitializeEnvironmentObligationRowCell3Element() {
			// Validation column of the environment obligation row, with no child elements.
			if((_trEnvironmentObligationRowTdCell3 == null)) {
				_trEnvironmentObligationRowTdCell3 = new MVCViewTableCell();
				_trEnvironmentObligationRowTdCell3.Controller = this;
				_trEnvironmentObligationRowTdCell3.Id = "trEnvironmentObligationRow_tdCell3";
				_trEnvironmentObligationRowTdCell3.CssClass = "Validation";
				_trEnvironmentObligationRowTdCell3.ParentElement = _trEnvironmentObligationRow;
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow with id trEnvironmentObligationStartDateRow.
		/// </summary>
		public virtual void InitializeEnvironmentObligationStartDateRowElement() {
			// Same row pattern as the environment obligation row, but its visibility depends on
			// the obligation's value.
			if((_trEnvironmentObligationStartDateRow == null)) {
				_trEnvironmentObligationStartDateRow = new MVCViewTableRow();
				_trEnvironmentObligationStartDateRow.Controller = this;
				_trEnvironmentObligationStartDateRow.Id = "trEnvironmentObligationStartDateRow";
				// Recomputed on each evaluation: the row shows only when the obligation node
				// exists and its Value is true. A null Value falls through "?? false" and a
				// missing node yields false, so in both cases the row is hidden.
				_trEnvironmentObligationStartDateRow.IsVisible = new DelegateValueWrapper<bool?>(() => {
					return ((Model.ContractDetail.Value.EnvironmentObligation != null) ? (Model.ContractDetail.Value.EnvironmentObligation.Value ?? false) : (false));
				});
				_trEnvironmentObligationStartDateRow.ParentElement = _tblContractOptionsTable;
				_trEnvironmentObligationStartDateRow.Cells = new MVCViewTableCellCollection();
				// Cells are built and added in column order; each initializer runs before its Add
				// for the same null reason as above.
				InitializeEnvironmentObligationStartDateRowCell1Element();
				_trEnvironmentObligationStartDateRow.Cells.Add(_trEnvironmentObligationStartDateRowTdCell1);
				InitializeEnvironmentObligationStartDateRowCell2Element();
				_trEnvironmentObligationStartDateRow.Cells.Add(_trEnvironmentObligationStartDateRowTdCell2);
				InitializeEnvironmentObligationStartDateRowCell3Element();
				_trEnvironmentObligationStartDateRow.Cells.Add(_trEnvironmentObligationStartDateRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell with id trEnvironmentObligationStartDateRow_tdCell1.
		/// </summary>
		public virtual void InitializeEnvironmentObligationStartDateRowCell1Element() {
			// Label column of the start date row, holding only its label.
			if((_trEnvironmentObligationStartDateRowTdCell1 == null)) {
				_trEnvironmentObligationStartDateRowTdCell1 = new MVCViewTableCell();
				_trEnvironmentObligationStartDateRowTdCell1.Controller = this;
				_trEnvironmentObligationStartDateRowTdCell1.Id = "trEnvironmentObligationStartDateRow_tdCell1";
				_trEnvironmentObligationStartDateRowTdCell1.CssClass = "Label";
				_trEnvironmentObligationStartDateRowTdCell1.ParentElement = _trEnvironmentObligationStartDateRow;
				_trEnvironmentObligationStartDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialized after the cell field is set, because the label takes this cell as
				// its parent.
				InitializeEnvironmentObligationStartDateLabelElement();
				_trEnvironmentObligationStartDateRowTdCell1.ChildElements.Add(_lblEnvironmentObligationStartDateLabel);
			}
		}
		
		/// <summary>
		/// Initializes instance of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel with id lblEnvironmentObligationStartDateLabel.
		/// </summary>
		public virtual void InitializeEnvironmentObligationStartDateLabelElement() {
			if((_lblEnvironmentObligationStartDateLabel == null)) {
				// Same label pattern as the environment obligation label, with one shared wrapper
				// for help text, title and text.
				var txt = new StringValueWrapper("Environment Obligation Start Date");
				_lblEnvironmentObligationStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblEnvironmentObligationStartDateLabel");
				_lblEnvironmentObligationStartDateLabel.Controller = this;
				_lblEnvironmentObligationStartDateLabel.Id = "lblEnvironmentObligationStartDateLabel";
				_lblEnvironmentObligationStartDateLabel.ParentElement = _trEnvironmentObligationStartDateRowTdCell1;
				_lblEnvironmentObligationStartDateLabel.HelpText = txt;
				_lblEnvironmentObligationStartDateLabel.Title = txt;
				_lblEnvironmentObligationStartDateLabel.Text = txt;
				// Same placeholder serialization as for the other labels; it runs only if Text
				// holds a format wrapper.
				if((_lblEnvironmentObligationStartDateLabel.Text is StringFormatValueWrapper)) {
					var sentenceVars = new List<Object>();
					var formatExpression = (_lblEnvironmentObligationStartDateLabel.Text as StringFormatValueWrapper);
					foreach(var curVar in formatExpression.Values) {
						sentenceVars.Add(new { Name = "", Value = ((curVar.HasValue) ? (curVar.Value) : (string.Empty)) });
					}
					_lblEnvironmentObligationStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVars);
				}
			}
		}
	}
}

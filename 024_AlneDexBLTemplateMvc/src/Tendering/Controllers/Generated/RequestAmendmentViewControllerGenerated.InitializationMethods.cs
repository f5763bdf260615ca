/*
 * Lazily builds part of the element tree for a request amendment view: the second cell of row 2
 * and all of row 3 of an information table, with their labels and spans bound to the model. Each
 * initializer returns at once if its field is already set; otherwise it creates the element, sets
 * Controller, Id and ParentElement, and for a container creates the child collection, runs the
 * child's initializer and adds the child. Because a parent's field is assigned before its child
 * initializer runs, a child reached through its parent gets a non-null ParentElement. Spans take
 * their text from the model and register a node identifier on the model value.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Translator.Client;
using Fenlalio.CommonLibrary.MvcLib.Tokenizer;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		#region Initialization Methods
		/// <summary>
		/// Creates the first-column label of row 2. ParentElement is read from the row 2 first cell
		/// field at this moment, so that cell has to be created first for the label to link to it.
		/// </summary>
		public virtual void InitializeRequestUniqueIdentifierGenElement()
		{
			if (this._lblRequestUniqueIdentifierGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				StringValueWrapper cachedHelpText1 = new StringValueWrapper("Request Unique Identifier");
				this._lblRequestUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentView.lblRequestUniqueIdentifierGen")
				{
					Controller = this,
					Id = "lblRequestUniqueIdentifierGen",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1,
					HelpText = cachedHelpText1,
					Title = cachedHelpText1,
					Text = cachedHelpText1
				};
				// For a format wrapper, each format argument becomes an entry with an empty key,
				// and an unset argument becomes an empty string. For example, the values "A" and
				// an unset one give [{key:"",val:"A"},{key:"",val:""}].
				if (this._lblRequestUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblRequestUniqueIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty
						});
					}
					// The list is serialized into an HTML attribute, so the sentence values travel
					// with the rendered markup.
					this._lblRequestUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the second, "Field" styled cell of row 2, which holds the span showing the
		/// request identifier. The first-column cells use the "Label" class instead.
		/// </summary>
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow2Cell2Element()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2 == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow2
				};
				// The collection must exist before the child is added. The child initializer reads
				// this cell's field as its ParentElement, so the cell is assigned before that
				// call.
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAmendmentInfoP2GenTableInfoRow2Cell2RequestUniqueIdentifierElement();
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier);
			}
		}
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow2Cell2RequestUniqueIdentifierElement()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow2_tdCell2_spnRequestUniqueIdentifier",
					ValueNode = () => this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier, ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2
				};
				// Text is the model wrapper only when both the amendment and its identifier have
				// values. If either is missing, for example when RequestAmendment has no value,
				// the span's Text is null.
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier.Text = (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier.HasValue ? this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier : (IValueWrapper<string>)null);
				if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty
						});
					}
					this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The node identifier is attached when the wrapper is non-null and enabled, even
				// if it holds no value. Its Name equals the span's Id, which ties the model value
				// to this element.
				if (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier != null && this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier);
					nodeId.Name = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow2_tdCell2_spnRequestUniqueIdentifier";
					this.Model.RequestAmendment.Value.ProcedureRequestUniqueIdentifier.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Builds row 3 under the info table. Cells are added in the order cell 1 then cell 2,
		/// which sets their order in the row's collection.
		/// </summary>
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Element()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3 == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfo
				};
				// Cells must be created before the cell initializers run, because each cell is
				// added right after its initializer returns.
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3.Cells = new MVCViewTableCellCollection();
				this.InitializeAmendmentInfoP2GenTableInfoRow3Cell1Element();
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1);
				this.InitializeAmendmentInfoP2GenTableInfoRow3Cell2Element();
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2);
			}
		}
		/// <summary>
		/// Creates the "Label" styled left cell of row 3 and places the State label inside it.
		/// </summary>
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell1Element()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3
				};
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label's ParentElement refers to this cell, which was just assigned above.
				this.InitializeStateGenElement();
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1.ChildElements.Add(this._lblStateGen);
			}
		}
		public virtual void InitializeStateGenElement()
		{
			if (this._lblStateGen == null)
			{
				// As with the identifier label, one "State" wrapper supplies HelpText, Title and
				// Text together.
				StringValueWrapper cachedHelpText1 = new StringValueWrapper("State");
				this._lblStateGen = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentView.lblStateGen")
				{
					Controller = this,
					Id = "lblStateGen",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1,
					HelpText = cachedHelpText1,
					Title = cachedHelpText1,
					Text = cachedHelpText1
				};
				// The same sentence-values step as the other labels: empty keys, with unset values
				// written as empty strings.
				if (this._lblStateGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblStateGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty
						});
					}
					this._lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Creates the "Field" styled right cell of row 3, holding the span that shows the
		/// amendment's state label.
		/// </summary>
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell2Element()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3
				};
				// The collection is created first so the span built by the next call has somewhere
				// to be added.
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAmendmentInfoP2GenTableInfoRow3Cell2StateElement();
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState);
			}
		}
		/// <summary>
		/// Binds a span to the amendment's StateLabel, following the same steps as the request
		/// identifier span.
		/// </summary>
		public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell2StateElement()
		{
			if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState == null)
			{
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2_spnState",
					ValueNode = () => this.Model.RequestAmendment.Value.StateLabel, ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2
				};
				// Text stays null unless both RequestAmendment and StateLabel have values. If
				// StateLabel is unset, the span has null Text while ValueNode still points at
				// StateLabel.
				this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Text = (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.StateLabel.HasValue ? this.Model.RequestAmendment.Value.StateLabel : (IValueWrapper<string>)null);
				// This applies only when the model supplies a format wrapper, in which case its
				// arguments are serialized the same way as for the labels.
				if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty
						});
					}
					this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The enabled check is on the wrapper itself, not on its value, so an enabled but
				// empty StateLabel still receives a node identifier named after this span's Id.
				if (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.StateLabel != null && this.Model.RequestAmendment.Value.StateLabel.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.RequestAmendment.Value.StateLabel);
					nodeId.Name = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2_spnState";
					this.Model.RequestAmendment.Value.StateLabel.NodeId = nodeId;
				}
			}
		}
		#endregion
	}
}

/*
 * Builds, on first call, part of the simulate-evaluation header table: a dropdown for picking an
 * evaluation config item, and a third row with a label cell and a field cell. Each Initialize
 * method creates its element only when its backing field is null and points it at its parent
 * through ParentElement. Container methods then call their children's initializers and add the
 * results to Cells or ChildElements. A parent field must be set before a child initializer runs,
 * because the child reads that field for ParentElement.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
	{
		
		public virtual void InitializeSelectEvaluationItemElement()
		{			
			// Null guard: calling this again keeps the existing select instead of building a
			// second one.
			if(_selSelectEvaluationItem == null)
			{
				StringValueWrapper _tbltdCell2Text = new StringValueWrapper($"");

				// ParentElement takes _tblHeaderTableTrRow2TdCell2 as it is now, so that cell must
				// be initialized first. ValueNode is a lambda, so the model node is looked up each
				// time it is evaluated, not captured here.
				this._selSelectEvaluationItem = new MVCViewSelect("BusinessLine.Tendering.SimulateEvaluation.selSelectEvaluationItem")
				{
					Controller = this,
					Id = "selSelectEvaluationItem",
					Name = "selSelectEvaluationItem",
					ValueNode = () => this.Model.ReplyEvaluation.Value.EvaluationConfigItemId,
					ParentElement = this._tblHeaderTableTrRow2TdCell2,
					HelpText = _tbltdCell2Text,
					Title = _tbltdCell2Text,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.AutoUp,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(
						this.Model.EvaluationConfigItems,
						new MVCViewOptionValueNodeCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(item => {
							// One option per config item. Selected is true only when the reply has
							// an id and it equals this item's id. For example, with a reply id of
							// 7, only the item whose Id is 7 is marked; with no reply id, no
							// option is preselected.
							return new MVCViewOption(null)
							{
								Text = item.Value.Name,
								Value = item.Value.Id,
								Selected = this.Model.ReplyEvaluation.Value.EvaluationConfigItemId.HasValue &&
									this.Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value.Equals(item.Value.Id.Value)
							};
						})
					),
				};

				// On change, the page sends an ajax GET to
				// SimulateEvaluation/EvaluationConfigItemChanged and blocks the form meanwhile.
				// The select's current value goes URI-encoded as evaluationConfigItemId. Element
				// is a lambda, so the field is read when the trigger fires.
				this._selSelectEvaluationItem.OnChange.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SimulateEvaluation",
					ActionName = "EvaluationConfigItemChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = "evaluationConfigItemId",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => this._selSelectEvaluationItem,
							AddEncodeUri = true
						}
					}),
				});			

				// Only an existing, enabled id node is tagged with an identifier named after the
				// select, linking that model node to this element's name.
				if(this.Model.ReplyEvaluation.HasValue && this.Model.ReplyEvaluation.Value.EvaluationConfigItemId != null && this.Model.ReplyEvaluation.Value.EvaluationConfigItemId.IsEnabled)
				{
					MVCViewElementNodeIdentifier elementIdentifierFor_EvaluationConfigItemIdValueNode = new MVCViewElementNodeIdentifier(this.Model.ReplyEvaluation.Value.EvaluationConfigItemId);
					elementIdentifierFor_EvaluationConfigItemIdValueNode.Name = "selSelectEvaluationItem";

					this.Model.ReplyEvaluation.Value.EvaluationConfigItemId.NodeId = elementIdentifierFor_EvaluationConfigItemIdValueNode;
				}

				// Passes the select together with the same action key the change trigger calls.
				this.GetServiceActionConfiguration(new string[] { "SimulateEvaluation.EvaluationConfigItemChanged" }, this._selSelectEvaluationItem);

				
			}
		}
		
		public virtual void InitializeHeaderTableRow3Element()
		{			
			if(_tblHeaderTableTrRow3 == null)
			{
				// The row is created before its cells so the cell initializers can use it as their
				// parent.
				this._tblHeaderTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblHeaderTable_trRow3",
					ParentElement = this._tblHeaderTable,
				};
				// Cells are added in call order, so cell 1 becomes the first column and cell 2 the
				// second.
				this._tblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
				// If the cell already exists, this call does nothing and the existing cell is
				// added below.
				this.InitializeHeaderTableRow3Cell1Element();
				
				this._tblHeaderTableTrRow3.Cells.Add(this._tblHeaderTableTrRow3TdCell1);
				
				this.InitializeHeaderTableRow3Cell2Element();
				
				this._tblHeaderTableTrRow3.Cells.Add(this._tblHeaderTableTrRow3TdCell2);
				

			
			}
		}
		
		public virtual void InitializeHeaderTableRow3Cell1Element()
		{			
			if(_tblHeaderTableTrRow3TdCell1 == null)
			{
				// This cell is styled "Label", while the second cell in the row is styled "Field".
				this._tblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblHeaderTable_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._tblHeaderTableTrRow3,
				};
				this._tblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBestCaseGenElement();
				
				this._tblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblBestCaseGen);
				
			}
		}
		
		public virtual void InitializeBestCaseGenElement()
		{			
			if(_lblBestCaseGen == null)
			{
				// Fixed text, shared by the label's HelpText, Title and Text.
				StringValueWrapper _tbltdCell1Text = new StringValueWrapper($"Best Case(*)");

				this._lblBestCaseGen = new MVCViewLabel("BusinessLine.Tendering.SimulateEvaluation.lblBestCaseGen")
				{
					Controller = this,
					Id = "lblBestCaseGen",
					ParentElement = this._tblHeaderTableTrRow3TdCell1,
					HelpText = _tbltdCell1Text,
					Title = _tbltdCell1Text,
					Text = _tbltdCell1Text,
				};

				// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
				// entry with an empty Name, and an empty Value when that value is absent. For
				// example, values "A" and an empty one give
				// [{Name:"",Value:"A"},{Name:"",Value:""}], which is stored in
				// data-sentencevalues.
				if(this._lblBestCaseGen.Text is StringFormatValueWrapper)
				{
					var varStringFormatValueWrapperlblBestCaseGenText_ = new List<object>();
					var pvarStringFormatValueWrapperlblBestCaseGenText_ = this._lblBestCaseGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> iteratorStrings in pvarStringFormatValueWrapperlblBestCaseGenText_.Values)
						varStringFormatValueWrapperlblBestCaseGenText_.Add(new
						{
							Name = string.Empty,
							Value = iteratorStrings.HasValue ? iteratorStrings.Value : string.Empty,
						});
					this._lblBestCaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varStringFormatValueWrapperlblBestCaseGenText_);
				}
			}
		}
		
		public virtual void InitializeHeaderTableRow3Cell2Element()
		{			
			if(_tblHeaderTableTrRow3TdCell2 == null)
			{
				this._tblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblHeaderTable_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = this._tblHeaderTableTrRow3,
				};
				this._tblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Nothing here checks _nbxBestCase1Gen, so the next line adds whatever this
				// initializer left in that field.
				this.InitializeBestCase1GenElement();
				
				this._tblHeaderTableTrRow3TdCell2.ChildElements.Add(this._nbxBestCase1Gen);
				
			}
		}
	}
}

/*
 * Builds one part of the element tree for the evaluation scale editing view: a per-row label cell
 * and text area, the graph cell and its empty table, and a second row holding a bar of buttons.
 * Most builders are lazy. Each one checks its backing field for null, creates the element and
 * stores it, then calls its children's builders and adds their fields to its own collection.
 * Calling a parent builder is therefore what fills in its subtree, and repeated calls reuse the
 * stored elements. The two per-row builders instead take the repeated interval item and its row
 * index, return a new element on every call, and put the index into ids and names so that each
 * row's controls stay distinct.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using System;
 	using System.Collections.Generic;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.Mvc;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	
	
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
 
	
	public abstract partial class EvaluationScaleIncludeControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
	{
		#region View Composers
			/// <summary>
			/// Not cached, because it is called once per repeated interval row. The Id carries the
			/// row index, so row 2 gets
			/// "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_2_tdAssignLabels".
			/// </summary>
			public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1AssignLabelsElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
			{
				MVCViewTableCell tdAssignLabels = new MVCViewTableCell();
				tdAssignLabels.Controller = this;
				tdAssignLabels.Id = String.Format ("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdAssignLabels", rowIdxIntervals);
				tdAssignLabels.CssClass = "LeftSeparator IntervalLineCell";
				// The cell is visible only when AssignLabelsToScores has a value and that value is
				// true, so a null or false setting hides it.
				tdAssignLabels.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					return Model.ScaleInEdition.Value.AssignLabelsToScores.HasValue && object.Equals(Model.ScaleInEdition.Value.AssignLabelsToScores.Value, true);
				});
				tdAssignLabels.ParentElement = parent;
				
				tdAssignLabels.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text area gets this cell as its parent and the same item and index, so its
				// id suffix matches the cell's.
				var txaAssignLabels = InitializeAssignLabelsGenElement(tdAssignLabels, item, rowIdxIntervals);
				tdAssignLabels.ChildElements.Add(txaAssignLabels);
				
				return tdAssignLabels;
			}
		
			/// <summary>
			/// Builds the row's text area for the label of the interval's matching score, with a
			/// 200-character limit and three rows.
			/// </summary>
			public virtual MVCViewTextArea InitializeAssignLabelsGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
			{
				// This one empty wrapper is shared by HelpText and Title.
				StringValueWrapper htpHowToPassTemplate = new StringValueWrapper("");
				MVCViewTextArea txaAssignLabels = new MVCViewTextArea("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txaAssignLabelsGen@");
				txaAssignLabels.Controller = this;
				txaAssignLabels.Id = String.Format ("txaAssignLabelsGen_{0}", rowIdxIntervals);
				txaAssignLabels.Name = String.Format ("txaAssignLabelsGen_{0}", rowIdxIntervals);
				txaAssignLabels.ValueNode = () => 
				{
					return item.Value.MatchingScore.Value.Label;
				};
				txaAssignLabels.Width = new Unit("200px");
				txaAssignLabels.ParentElement = parent;
				txaAssignLabels.HelpText = htpHowToPassTemplate;
				txaAssignLabels.Title = htpHowToPassTemplate;
				txaAssignLabels.Value = item.Value.MatchingScore.Value.Label;
				txaAssignLabels.MaxLength = 200;
				txaAssignLabels.Rows = new ShortValueWrapper((short)3);
				// A node identifier is attached to the label only when the item has a value, the
				// matching score has a value, the label is not null and the label is enabled.
				// Otherwise the label's NodeId is left unchanged.
				if (item.HasValue && item.Value.MatchingScore.HasValue && !ReferenceEquals(item.Value.MatchingScore.Value.Label, null) && item.Value.MatchingScore.Value.Label.IsEnabled)
				{
					var ctrlNodeId = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.Label);
					ctrlNodeId.Name = String.Format ("txaAssignLabelsGen_{0}", rowIdxIntervals);
					item.Value.MatchingScore.Value.Label.NodeId = ctrlNodeId;
				}
				
				return txaAssignLabels;
			}
			
			/// <summary>
			/// Hangs under _tblIntervalsTrRow1, which must already be built for the ParentElement
			/// link to be set.
			/// </summary>
			public virtual void InitializeIntervalsRow1Cell2Element()
			{
				if(ReferenceEquals(this._tblIntervalsTrRow1TdCell2, null))
				{
					MVCViewTableCell tdCell2 = new MVCViewTableCell();
					tdCell2.Controller = this;
					tdCell2.Id = "tblIntervals_trRow1_tdCell2";
					tdCell2.CssClass = "AlignTop";
					tdCell2.ParentElement = this._tblIntervalsTrRow1;
					// The cell is stored before its child is built because
					// InitializeGraphicRepresentationElement reads this field as the div's parent.
					// Reversing the order would leave that link null.
					this._tblIntervalsTrRow1TdCell2 = tdCell2;
					
					this._tblIntervalsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGraphicRepresentationElement();
					// The field is added whether the div was just created or already existed,
					// since the child builder does nothing when its field is set.
					this._tblIntervalsTrRow1TdCell2.ChildElements.Add(this._divGraphicRepresentation);
					
				}
			}
			
			public virtual void InitializeGraphicRepresentationElement()
			{
				if(ReferenceEquals(this._divGraphicRepresentation, null))
				{
					MVCViewDiv divGraphicRepresentation = new MVCViewDiv();
					divGraphicRepresentation.Controller = this;
					divGraphicRepresentation.Id = "divGraphicRepresentation";
					divGraphicRepresentation.ParentElement = _tblIntervalsTrRow1TdCell2;
					// Stored first for the same reason: the graph table's builder reads
					// _divGraphicRepresentation as its parent.
					this._divGraphicRepresentation = divGraphicRepresentation;
					
					this._divGraphicRepresentation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGraphicRepresentationGraphElement();
					this._divGraphicRepresentation.ChildElements.Add(this._divGraphicRepresentationTblGraph);
					
				}
			}
			
			/// <summary>
			/// Creates an empty table, because no rows or cells are attached here.
			/// </summary>
			public virtual void InitializeGraphicRepresentationGraphElement()
			{
				if(ReferenceEquals(this._divGraphicRepresentationTblGraph, null))
				{
					MVCViewTable tblGraph = new MVCViewTable();
					tblGraph.Controller = this;
					tblGraph.Id = "divGraphicRepresentation_tblGraph";
					tblGraph.ParentElement = _divGraphicRepresentation;
					this._divGraphicRepresentationTblGraph = tblGraph;
					
				}
			}
			
			/// <summary>
			/// Unlike a cell, a row keeps its children in Cells rather than ChildElements. It hangs
			/// under _tblIntervals, which must already exist.
			/// </summary>
			public virtual void InitializeIntervalsRow2Element()
			{
				if(ReferenceEquals(this._tblIntervalsTrRow2, null))
				{
					MVCViewTableRow trRow2 = new MVCViewTableRow();
					trRow2.Controller = this;
					trRow2.Id = "tblIntervals_trRow2";
					trRow2.ParentElement = this._tblIntervals;
					this._tblIntervalsTrRow2 = trRow2;
					this._tblIntervalsTrRow2.Cells = new MVCViewTableCellCollection();
					
					InitializeIntervalsRow2Cell1Element();
					this._tblIntervalsTrRow2.Cells.Add(this._tblIntervalsTrRow2TdCell1);
					
				}
			}
			
			public virtual void InitializeIntervalsRow2Cell1Element()
			{
				if(ReferenceEquals(this._tblIntervalsTrRow2TdCell1, null))
				{
					MVCViewTableCell tdCell1 = new MVCViewTableCell();
					tdCell1.Controller = this;
					tdCell1.Id = "tblIntervals_trRow2_tdCell1";
					tdCell1.ParentElement = this._tblIntervalsTrRow2;
					this._tblIntervalsTrRow2TdCell1 = tdCell1;
					
					this._tblIntervalsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeIntervalsRow2Cell1ButtonsElement();
					this._tblIntervalsTrRow2TdCell1.ChildElements.Add(this._tblIntervalsTrRow2TdCell1DivButtons);
					
				}
			}
			
			/// <summary>
			/// The order of the adds below fixes the order of the buttons: remove selected, then
			/// add interval, then refresh.
			/// </summary>
			public virtual void InitializeIntervalsRow2Cell1ButtonsElement()
			{
				if(ReferenceEquals(this._tblIntervalsTrRow2TdCell1DivButtons, null))
				{
					MVCViewDiv divButtons = new MVCViewDiv();
					divButtons.Controller = this;
					divButtons.Id = "tblIntervals_trRow2_tdCell1_divButtons";
					divButtons.CssClass = "FenlalioButtonLine";
					divButtons.ParentElement = _tblIntervalsTrRow2TdCell1;
					this._tblIntervalsTrRow2TdCell1DivButtons = divButtons;
					
					this._tblIntervalsTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeRemoveSelectedGenElement();
					this._tblIntervalsTrRow2TdCell1DivButtons.ChildElements.Add(this._btnRemoveSelectedGen);
					
					InitializeAddIntervalGenElement();
					this._tblIntervalsTrRow2TdCell1DivButtons.ChildElements.Add(this._btnAddIntervalGen);
					
					InitializeRefreshButtonElement();
					this._tblIntervalsTrRow2TdCell1DivButtons.ChildElements.Add(this._btnRefreshButton);
					
				}
			}
				
			/// <summary>
			/// The button is visible only while Model.IsEnabled equals true.
			/// </summary>
			public virtual void InitializeRemoveSelectedGenElement() {
				if(ReferenceEquals(this._btnRemoveSelectedGen, null))
				{
					// One literal wrapper supplies the help text, the title and the caption.
					StringValueWrapper htpHowToPassTemplate = new StringValueWrapper("Remove Selected");
					MVCViewButton btnRemoveSelectedGen = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.btnRemoveSelectedGen");
					btnRemoveSelectedGen.Controller = this;
					btnRemoveSelectedGen.Id = "btnRemoveSelectedGen";
					btnRemoveSelectedGen.IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						return object.Equals(Model.IsEnabled, true);
					});
					btnRemoveSelectedGen.ParentElement = this._tblIntervalsTrRow2TdCell1DivButtons;
					btnRemoveSelectedGen.HelpText = htpHowToPassTemplate;
					btnRemoveSelectedGen.Title = htpHowToPassTemplate;
					btnRemoveSelectedGen.Text = htpHowToPassTemplate;
					this._btnRemoveSelectedGen = btnRemoveSelectedGen;
					
					// Only when the text wrapper is a StringFormatValueWrapper does this block
					// run. It then writes its values into data-sentencevalues, with one entry per
					// value that has an empty Name and a Text holding the value, or an empty
					// string when the value is missing.
					if(this._btnRemoveSelectedGen.Text is StringFormatValueWrapper)
					{
						var sentenceParams = new List<object>();
						var stringFormat = this._btnRemoveSelectedGen.Text as StringFormatValueWrapper;
						foreach (var value in stringFormat.Values)
						{
							sentenceParams.Add(new
							{
								Name = "",
								Text = value.HasValue ? value.Value : string.Empty,
							});
						}
						
						this._btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
					}
					
					
					#region Triggers
					// Clicking calls the RemoveSelectedIntervals action of the
					// EvaluationScaleInclude controller in this area, by Ajax with a GET request,
					// and blocks the form while the call runs.
					btnRemoveSelectedGen.OnClick.Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "EvaluationScaleInclude",
						ActionName = "RemoveSelectedIntervals",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get
					}
					);
					#endregion
					
					// The button and the service action name
					// "EvaluationScaleInclude.RemoveSelectedIntervals" are passed to
					// GetServiceActionConfiguration after the trigger has been attached.
					this.GetServiceActionConfiguration(new string[] {"EvaluationScaleInclude.RemoveSelectedIntervals"}, btnRemoveSelectedGen);
					
				}
			}
			
			
	#endregion
	
	}
}

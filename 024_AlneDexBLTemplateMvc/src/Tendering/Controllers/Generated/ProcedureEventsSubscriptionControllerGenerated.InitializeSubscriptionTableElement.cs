/*
 * Lazily builds the view-element tree for an events subscription table: a fixed header row with
 * two captioned cells, followed by a repeater that creates one row per available event in the
 * model. Each fixed-element initializer creates its element only while the backing field is null,
 * links it to its parent, and then calls its children's initializers in order and adds the
 * results. A single call to the top table initializer therefore builds the whole fixed subtree
 * once, and repeat calls change nothing. Repeater rows are built by a callback for each item and
 * row index, and the row methods return new elements rather than storing them in fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Fields;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>Generated MVCController for ProcedureEventsSubscriptionControllerGenerated</summary>
	public abstract partial class ProcedureEventsSubscriptionControllerGenerated
		: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEventsSubscriptionModel>
	{
		public virtual void InitializeSubscriptionTableElement()
		{
			// The null guard makes the call idempotent. If the table already exists, nothing is
			// rebuilt and no child is added twice.
			if (this._tblSubscriptionTable==null)
			{
				// The parent reference is read from the enclosing fieldset field as it stands at
				// this moment, so that field has to be set first for the link to exist.
				this._tblSubscriptionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller=this,
					Id="tblSubscriptionTable",
					CssClass="EventsSubscriptionTable",
					ParentElement=this._fdsSubscriptionP2Gen,
				};
				// The child collection has to exist before the child initializers run, because
				// their results are added to it straight away.
				this._tblSubscriptionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Header first, then repeater: the order of these adds is the order the children
				// appear in the table.
				this.InitializeSubscriptionTableHeaderElement();
				this._tblSubscriptionTable.ChildElements.Add(this._tblSubscriptionTableTrHeader);
				this.InitializeAvailableEventsRepeaterElement();
				this._tblSubscriptionTable.ChildElements.Add(this._rptAvailableEventsRepeater);
			}
		}

		public virtual void InitializeSubscriptionTableHeaderElement()
		{
			if (this._tblSubscriptionTableTrHeader==null)
			{
				// When reached from the table initializer, the table field has already been
				// assigned above, so the row's parent link is not null.
				this._tblSubscriptionTableTrHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller=this,
					Id="tblSubscriptionTable_trHeader",
					CssClass="EventsSubscriptionTableHeader",
					ParentElement=this._tblSubscriptionTable,
				};
				this._tblSubscriptionTableTrHeader.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added left to right: the description caption, then the subscribe
				// caption.
				this.InitializeSubscriptionTableHeaderCell1Element();
				this._tblSubscriptionTableTrHeader.Cells.Add(this._tblSubscriptionTableTrHeaderTdCell1);
				this.InitializeSubscriptionTableHeaderCell2Element();
				this._tblSubscriptionTableTrHeader.Cells.Add(this._tblSubscriptionTableTrHeaderTdCell2);
			}
		}

		public virtual void InitializeSubscriptionTableHeaderCell1Element()
		{
			if (this._tblSubscriptionTableTrHeaderTdCell1==null)
			{
				this._tblSubscriptionTableTrHeaderTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this,
					Id="tblSubscriptionTable_trHeader_tdCell1",
					ParentElement=this._tblSubscriptionTableTrHeader,
				};
				this._tblSubscriptionTableTrHeaderTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEventDescriptionGenElement();
				this._tblSubscriptionTableTrHeaderTdCell1.ChildElements.Add(this._spnEventDescriptionGen);
			}
		}

		public virtual void InitializeEventDescriptionGenElement()
		{
			if (this._spnEventDescriptionGen==null)
			{
				// One wrapper instance is shared by the help text, the title and the visible text,
				// so all three show the same caption.
				var textWrapper=new StringValueWrapper("Event Description");
				this._spnEventDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ProcedureEventsSubscription.spnEventDescriptionGen")
						{
							Controller=this,
							Id="spnEventDescriptionGen",
							ParentElement=this._tblSubscriptionTableTrHeaderTdCell1,
							HelpText=textWrapper,
							Title=textWrapper,
							Text=textWrapper,
						};
				// This branch runs only when Text holds a StringFormatValueWrapper. Each format
				// value becomes a {key, value} entry with an empty key, and absent values become
				// empty strings. For example, values ["X", none] serialize as
				// [{key:"",value:"X"},{key:"",value:""}] in data-sentencevalues.
				if (this._spnEventDescriptionGen.Text is StringFormatValueWrapper)
				{
					var formatTextValues=new List<Object>();
					var text=this._spnEventDescriptionGen.Text as StringFormatValueWrapper;
					foreach (var valueExpression in text.Values)
					{
						formatTextValues.Add(new
						{
							key=String.Empty,
							value=(valueExpression.HasValue)?valueExpression.Value:string.Empty
						});
					}
					this._spnEventDescriptionGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatTextValues);
				}
			}
		}

		public virtual void InitializeSubscriptionTableHeaderCell2Element()
		{
			if (this._tblSubscriptionTableTrHeaderTdCell2==null)
			{
				this._tblSubscriptionTableTrHeaderTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this,
					Id="tblSubscriptionTable_trHeader_tdCell2",
					ParentElement=this._tblSubscriptionTableTrHeader,
				};
				this._tblSubscriptionTableTrHeaderTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSubscribeGenElement();
				this._tblSubscriptionTableTrHeaderTdCell2.ChildElements.Add(this._spnSubscribeGen);
			}
		}

		public virtual void InitializeSubscribeGenElement()
		{
			if (this._spnSubscribeGen==null)
			{
				// Same pattern as the description caption: one shared wrapper for help text, title
				// and text.
				var textWrapper=new StringValueWrapper("Subscribe");
				this._spnSubscribeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ProcedureEventsSubscription.spnSubscribeGen")
						{
							Controller=this,
							Id="spnSubscribeGen",
							ParentElement=this._tblSubscriptionTableTrHeaderTdCell2,
							HelpText=textWrapper,
							Title=textWrapper,
							Text=textWrapper,
						};
				// Same conversion as the description caption. Format values become keyless
				// entries, with empty strings for absent values, serialized into the
				// data-sentencevalues attribute.
				if (this._spnSubscribeGen.Text is StringFormatValueWrapper)
				{
					var formatTextValues=new List<Object>();
					var text=this._spnSubscribeGen.Text as StringFormatValueWrapper;
					foreach (var valueExpression in text.Values)
					{
						formatTextValues.Add(new
						{
							key=String.Empty,
							value=(valueExpression.HasValue)?valueExpression.Value:string.Empty
						});
					}
					this._spnSubscribeGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatTextValues);
				}
			}
		}

		public virtual void InitializeAvailableEventsRepeaterElement()
		{
			if (this._rptAvailableEventsRepeater==null)
			{
				// ValueNode is a lambda, so AvailableEvents is read whenever the repeater invokes
				// it, not when the repeater is constructed.
				this._rptAvailableEventsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
				{
					Controller=this,
					Id="rptAvailableEventsRepeater",
					ValueNode=()=>{
							return base.Model.AvailableEvents;
						},
					ParentElement=this._tblSubscriptionTable,
				};
				// The callback runs once per item. It wraps the item in a repeater element for
				// that row index, with a single element item that holds the row built for the
				// item.
				var elementsCreator=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode>((rowIdxAvailableEvents, item)=>{
						var ctlElem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptAvailableEventsRepeater, rowIdxAvailableEvents)
						{
							Controller = this
						};
						var ctlElemItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(ctlElem);
						// The parent is set explicitly on the element item, so the row created
						// below can walk up through ctlElem to the repeater.
						ctlElemItem.ParentElement = ctlElem;
						ctlElem.Items.Add(ctlElemItem);
						// The element item, not the repeater, is passed as parent, so each row
						// belongs to its own repeated element.
						var trRow1 = this.InitializeAvailableEventsRepeaterElemRow1Element(ctlElemItem, item, rowIdxAvailableEvents);
						ctlElemItem.Elements.Add(trRow1);
						return ctlElem;
					});
				// Unlike ValueNode, this passes the AvailableEvents value current at
				// initialization time, together with the per-item callback.
				this._rptAvailableEventsRepeater.ElementCreator=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel>(base.Model.AvailableEvents, elementsCreator);
				// A node identifier is attached only when the collection exists and is enabled. A
				// null or disabled collection is left without a NodeId.
				if (!object.ReferenceEquals(base.Model.AvailableEvents, null)
					&& base.Model.AvailableEvents.IsEnabled)
				{
					// The identifier is built around the collection itself and named after the
					// repeater's id, which ties the model node to this view element.
					var elementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.AvailableEvents);
					elementNodeIdentifier.Name = "rptAvailableEventsRepeater";
					base.Model.AvailableEvents.NodeId = elementNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Each call builds and returns a new row without caching it. The row index makes the id
		/// unique, so row 2 gets "rptAvailableEventsRepeater_rpteElem_trRow1_2".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeAvailableEventsRepeaterElemRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
		{
			var tblRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller=this,
				Id=String.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}", rowIdxAvailableEvents),
				CssClass="EventsSubscriptionTableRow",
				ParentElement=parent,
			};
			// The cell collection must exist before the cell initializers' results are added. The
			// two cells are added in column order.
			tblRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Each cell receives this row as its parent, together with the same item and index, so
			// its id and content follow the row.
			var tblRowTdCell1 = this.InitializeAvailableEventsRepeaterElemRow1Cell1Element(tblRow, item, rowIdxAvailableEvents);
			tblRow.Cells.Add(tblRowTdCell1);
			var tblRowTdCell2 = this.InitializeAvailableEventsRepeaterElemRow1Cell2Element(tblRow, item, rowIdxAvailableEvents);
			tblRow.Cells.Add(tblRowTdCell2);
			return tblRow;
		}

		/// <summary>
		/// Builds the first column's cell for one repeated row at 40% width. For index 0 its id is
		/// "rptAvailableEventsRepeater_rpteElem_trRow1_0_tdCell1".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
		{
			var tblRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller=this,
				Id=String.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell1", rowIdxAvailableEvents),
				CssClass="EventsSubscriptionTableCell",
				Width=new Unit("40%"),
				ParentElement=parent,
			};
			// The child collection is created before the event-name element is added to it.
			tblRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The event-name span is built for this specific item and row index and becomes the
			// cell's only child.
			var spnEventNameGen = this.InitializeAvailableEventsRepeaterElemRow1Cell1EventNameElement(tblRowTdCell1, item, rowIdxAvailableEvents);
			tblRowTdCell1.ChildElements.Add(spnEventNameGen);
			return tblRowTdCell1;
		}
	}
}

/*
 * Builds the receipts summary widget of a tendering page and serves its GET Index action. Index
 * keeps the PPIUniqueIdentifier and buyer-side arguments in fields, builds the model, and the init
 * step sends those fields to the tendering service, whose response FillModel copies into the
 * model. InitializeElements then builds a cached element tree: a container div, a summary widget,
 * a padding div, an empty-state span and a table whose repeater creates one row with one cell per
 * receipt. Each element method builds only while its field is null, and each child takes its
 * parent from a field, so parents must be built first and CleanElements must run before a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	public abstract partial class  WidgetReceiptsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetReceiptsModel> 
	{
		#region Constants
		
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "WidgetReceipts";
		private const string VIEW_NAME = "WidgetReceipts";
        
		#endregion Constants
		
		#region Fields
		
		/// <summary>
		/// Passed to the model constructors in CreateModel and Index; when it has no value, Index
		/// falls back to the enum's default member.
		/// </summary>
		private WidgetReceiptsPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// The six element fields below hold the cached tree from the outer container down to the
		/// repeater; a null field means "not built yet", and CleanElements nulls all six together.
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesContainer;
		protected MVCViewSummaryWidget _divWidgetRepliesContainerSumReceipts;
		protected MVCViewDiv _divWidgetRepliesContainerSumReceiptsDivPadding;
		protected MVCViewSpan _spnNoReceiptsGen;
		protected MVCViewTable _divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList;
		protected MVCViewRepeater _divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList;
		/// <summary>
		/// Filled lazily by BreadCrumbAvailabledScreenCodes; stays null until that method is first
		/// called.
		/// </summary>
		private List<string> availableScreenCodes;
		
		#endregion Fields
		
		#region Properties
		
		public override string ReleaseName 
		{
			get 
			{
				return "BusinessLine";
			}
		}
		
		public override string AreaName 
		{
			get 
			{
				return AREA_NAME;
			}
		}
		public override string ControllerName 
		{
			get 
			{
				return CONTROLLER_NAME;
			}
		}
		public override string ViewName 
		{
			get 
			{
				return VIEW_NAME;
			}
		}
		public override string ScreenCode 
		{
			get 
			{
				return "BusinessLine.Tendering.WidgetReceipts";
			}
		}
		
		
		#endregion Properties
		
		#region Methods
			
		/// <summary>
		/// The first call creates an empty list and caches it, so every later call returns that
		/// same instance, and items a caller adds stay visible to later callers.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() 
		{
			return availableScreenCodes ?? ( availableScreenCodes = new List<string>(){} );
		}
		
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
		/// <summary>
		/// Root of the element tree, called from InitializeElements. The div must be assigned to
		/// its field before the child method runs, because the summary widget reads this field as
		/// its ParentElement; a direct call to the child method first would leave that parent null.
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerElement()
		{
			if( this._divWidgetRepliesContainer == null )
			{
				this._divWidgetRepliesContainer = new MVCViewDiv()
				{ 
					Controller = this, 
					Id = @"divWidgetReceiptsContainer", 
					ChildElements = new MVCViewElementCollection<MVCViewElement>() 
				};
				
				this.InitializeWidgetRepliesContainerReceiptsElement();
				
				// The child method fills _divWidgetRepliesContainerSumReceipts, which is only
				// added here after the call returns.
				this._divWidgetRepliesContainer.ChildElements.Add(this._divWidgetRepliesContainerSumReceipts);

				// Published under the HTML id key in ViewData and registered under the shorter
				// logical name, so the view and other lookups can reach the same instance.
				ViewData["divWidgetReceiptsContainer"] = _divWidgetRepliesContainer;
				AddViewElementInstance("WidgetRepliesContainer", _divWidgetRepliesContainer);
			}
		}

		/// <summary>
		/// Builds the collapsible summary widget and wires its "see more" action. The widget starts
		/// open, shows its title and uses no elevator. The target depends on Model.IsBuyerSide,
		/// which must therefore already be filled (by Index arguments or FillModel) before elements
		/// are built.
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerReceiptsElement()
		{
			if(this._divWidgetRepliesContainerSumReceipts == null)
			{
				// One wrapper instance serves as both title and help text, so both show the same
				// "Receipts" string.
				var __sw_Receipts_Title_HelpText = new StringValueWrapper("Receipts");
				this._divWidgetRepliesContainerSumReceipts = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetReceipts.divWidgetReceiptsContainer_sumReceipts")
				{ 
					Controller = this, 
					Id = @"divWidgetReceiptsContainer_sumReceipts", 
					ParentElement = this._divWidgetRepliesContainer, 
					HelpText = __sw_Receipts_Title_HelpText, 
					Title = __sw_Receipts_Title_HelpText 
				};
				
				this._divWidgetRepliesContainerSumReceipts.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this._divWidgetRepliesContainerSumReceipts.WidgetTitle = new StringValueWrapper("Receipts");
				this._divWidgetRepliesContainerSumReceipts.UseElevator = BooleanValueWrapper.FALSE;
				this._divWidgetRepliesContainerSumReceipts.ShowTitle = BooleanValueWrapper.TRUE;
				this._divWidgetRepliesContainerSumReceipts.ContentStartsClosed = new BooleanValueWrapper(false);
				this._divWidgetRepliesContainerSumReceipts.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;

				// Seller side (IsBuyerSide false) opens ReceiptManagement with receiptSide 1 and
				// also passes PrevCtxUrl so the target page can link back.
				if ((bool)this.Model.IsBuyerSide.Value == false)
				{
					this._divWidgetRepliesContainerSumReceipts.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
					{                     
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = @"ReceiptManagement",
						ActionName = @"Index",
						Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument(){ Name = @"pPI", Value = this.Model.PPIUniqueIdentifier}, new MVCViewArgument(){ Name = @"receiptSide", Value = new Int32ValueNode(1)}, new MVCViewArgument(){ Name = @"displayAdvancedParams", Value = new BooleanValueWrapper(true)}, new MVCViewArgument(){ Name = @"searchExecuted", Value = new BooleanValueWrapper(true)}, new MVCViewArgument(){ Name = @"prevCtxUrl", Value = this.Model.PrevCtxUrl}})
					});
				}
				// Buyer side (IsBuyerSide true) opens the same page with receiptSide 0 and no
				// PrevCtxUrl; exactly one of the two triggers is added for a given true or false
				// value.
				if ((bool)this.Model.IsBuyerSide.Value == true)
				{
					this._divWidgetRepliesContainerSumReceipts.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
					{                     
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = @"ReceiptManagement",
						ActionName = @"Index",
						Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument(){ Name = @"pPI", Value = this.Model.PPIUniqueIdentifier}, new MVCViewArgument(){ Name = @"receiptSide", Value = new Int32ValueNode(0)}, new MVCViewArgument(){ Name = @"displayAdvancedParams", Value = new BooleanValueWrapper(true)}, new MVCViewArgument(){ Name = @"searchExecuted", Value = new BooleanValueWrapper(true)}})
					});
				}

				// Applies the service action configuration for the ReceiptManagement.Index target
				// to the "see more" element, after its click trigger has been attached.
				GetServiceActionConfiguration(new List<String>()
				{
					"ReceiptManagement.Index", "ReceiptManagement.Index"
				}, _divWidgetRepliesContainerSumReceipts.SeeMore);
				// The padding div reads this widget field as its parent, so the widget must be
				// assigned (done above) before this call.
				this.InitializeWidgetRepliesContainerReceiptsPaddingElement();
				this._divWidgetRepliesContainerSumReceipts.ChildElements.Add(this._divWidgetRepliesContainerSumReceiptsDivPadding);
			}
		}
		
		/// <summary>
		/// Builds the inner div holding both the empty-state message and the receipts table; the
		/// OverflowHidden class keeps content inside the widget body.
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerReceiptsPaddingElement()
		{
			if(this._divWidgetRepliesContainerSumReceiptsDivPadding == null)
			{
				this._divWidgetRepliesContainerSumReceiptsDivPadding = new MVCViewDiv()
				{ 
					Controller = this, 
					Id = @"divWidgetReceiptsContainer_sumReceipts_divPadding", 
					CssClass = @"OverflowHidden", 
					ParentElement = this._divWidgetRepliesContainerSumReceipts, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>() 
				};
				
				// The empty-state span is added before the table, so it renders above the list in
				// the child order.
				this.InitializeNoReceiptsGenElement();
				
				this._divWidgetRepliesContainerSumReceiptsDivPadding.ChildElements.Add(this._spnNoReceiptsGen);

				this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListElement();
				
				this._divWidgetRepliesContainerSumReceiptsDivPadding.ChildElements.Add(this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList);
			}
		}
		
		/// <summary>
		/// Builds the message shown when there are no receipts; its visibility is evaluated lazily
		/// from the model rather than fixed at build time.
		/// </summary>
		public virtual void InitializeNoReceiptsGenElement()
		{
			if(this._spnNoReceiptsGen == null)
			{
				// A single wrapper holds the message and is used as help text, title and text, so
				// all three stay identical.
				var __sw_You_do_not_have_any_receipt_Title_HelpText = new StringValueWrapper("You do not have any receipt");
				this._spnNoReceiptsGen = new MVCViewSpan("BusinessLine.Tendering.WidgetReceipts.spnNoReceiptsGen")
				{ 
					Controller = this, 
					Id = @"spnNoReceiptsGen", 
					CssClass = @"PaddingTable SummaryWidgetNoElementsMessage", 
					IsVisible = new DelegateValueWrapper<bool?>(() => 
            			{
               				// Visible when Receipts has no value or has zero child nodes; for
               				// example, three receipt rows give ChildNodesCount 3, so the condition
               				// is true and the span is hidden.
               				return !((bool)this.Model.Receipts.HasValue && this.Model.Receipts.Value.ChildNodesCount != 0);
            			}), 
					ParentElement = this._divWidgetRepliesContainerSumReceiptsDivPadding, 
					HelpText = __sw_You_do_not_have_any_receipt_Title_HelpText, 
					Title = __sw_You_do_not_have_any_receipt_Title_HelpText, 
					Text = __sw_You_do_not_have_any_receipt_Title_HelpText 
				};
				
				// The branch runs only when the text is a format wrapper; it then serializes each
				// format argument, with an empty string for any argument without a value, into the
				// data-sentencevalues attribute for the client side.
				if ( this._spnNoReceiptsGen.Text is StringFormatValueWrapper )
				{
					var jsonObj = new List<object>();

					var stringValue = this._spnNoReceiptsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valWrapper in stringValue.Values)
					{
						jsonObj.Add(new {path = string.Empty, value = valWrapper.HasValue ? valWrapper.Value : string.Empty});
					}

					this._spnNoReceiptsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
				}
			}
		}
		
		/// <summary>
		/// Builds the table that hosts the repeater; the table must be assigned before the repeater
		/// is built because the repeater reads it as its parent.
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListElement()
		{
			if(this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList == null)
			{
				this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList = new MVCViewTable()
				{ 
					Controller = this, 
					Id = @"divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList", 
					CssClass = @"PaddingTable", 
					ParentElement = this._divWidgetRepliesContainerSumReceiptsDivPadding, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>() 
				};
				
				this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElement();
				
				this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList.ChildElements.Add(this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList);
			}
		}
		
		/// <summary>
		/// Builds the repeater bound to Model.Receipts. ValueNode is a delegate, so it reads the
		/// model's current Receipts node when evaluated, while the element creator below is handed
		/// the node instance present at build time.
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElement()
		{
			if(this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList == null)
			{
				this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList = new MVCViewRepeater()
				{ 
					Controller = this, 
					Id = @"divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList", 
					ValueNode = () => this.Model.Receipts, 
					ParentElement = this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList 
				};
				
				// Row factory called with a zero-based row index and the receipt node; it wraps
				// one repeater element holding one item holding one table row, and the row index
				// flows into every child id so ids stay unique across rows.
				this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GeneralReceiptSearchQueryResultSetModelValueNode, GeneralReceiptSearchQueryResultSetModel>(this.Model.Receipts, (int rowIdxReceiptsList, GeneralReceiptSearchQueryResultSetModelValueNode item) =>
				{
					MVCViewRepeaterElement element0 = new MVCViewRepeaterElement(_divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList, rowIdxReceiptsList)
					{ 
						Controller = this 
					};					

					var elementItem0 = new MVCViewRepeaterElementItem(element0);
					// The item's parent is set to the repeater element that also contains it in
					// Items, keeping both directions of the tree link consistent.
					elementItem0.ParentElement = element0;
					element0.Items.Add(elementItem0);

					var row1Element = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Element(elementItem0, item, rowIdxReceiptsList);
					elementItem0.Elements.Add(row1Element);
					
					return element0;
				});

				// A node identifier is attached only when Receipts exists and is enabled; the
				// identifier's name matches the repeater id so the node and element can be
				// matched.
				if (ReferenceEquals(this.Model.Receipts, null) == false && this.Model.Receipts.IsEnabled)
				{					
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.Receipts);
                    nodeId.Name = "divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList";
                    this.Model.Receipts.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds a single table row per receipt whose id ends with the row index, e.g. row 4
		/// yields an id ending in "_trRow1_4". The row carries exactly one cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var element1 = new MVCViewTableRow()
			{ 
				Controller = this, 
				Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}", rowIdxReceiptsList),
				ParentElement = parent, 
				Cells = new MVCViewTableCellCollection()
			};
			
			var cell0 = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1Element(element1, item, rowIdxReceiptsList);
			element1.Cells.Add(cell0);
			
			return element1;
		}
		
		/// <summary>
		/// Fills the single cell in a fixed order: type and event line, bold reference, break,
		/// creator or recipient (only one visible), break, view link, break, creation date, break.
		/// Reordering these calls changes the visual layout of each receipt entry.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var cell1 = new MVCViewTableCell()
			{ 
			    Controller = this, 
			    Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}_tdCell1", rowIdxReceiptsList),
			    ParentElement = parent, 
			    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			
			var typeEventSpan1 = this.InitializeTypeEventSpanElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(typeEventSpan1);
			
			var referenceReceiptSpan1 = this.InitializeReferenceReceiptSpanElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(referenceReceiptSpan1);
			
			var br11 = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br1Element(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(br11);
			
			var receiptsUserSpan1 = this.InitializeReceiptsUserSpanElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(receiptsUserSpan1);
			
			// The creator span and the recipient span are both added; their opposite visibility
			// rules on EventType decide which one shows.
			var receiptsReceivedUser1 = this.InitializeReceiptsReceivedUserElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(receiptsReceivedUser1);

			var br21 = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br2Element(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(br21);

			
			var viewLink1 = this.InitializeViewLinkElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(viewLink1);

			var br31 = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br3Element(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(br31);

			
			var createDateGen1 = this.InitializeCreateDateGenElement(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(createDateGen1);

			var br41 = this.InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br4Element(cell1, item, rowIdxReceiptsList);
			cell1.ChildElements.Add(br41);

			
			return cell1;
		}
		
		/// <summary>
		/// Shows "document type - event type " for a receipt using translated labels; for example
		/// labels A and B give the text "A - B " with a trailing space from the format string.
		/// </summary>
		public virtual MVCViewSpan InitializeTypeEventSpanElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var span1 = new MVCViewSpan()
			{ 
				Controller = this, 
				Id = string.Format("spnTypeEventSpan_{0}", rowIdxReceiptsList),
				ParentElement = parent
			};
			
			// Needs item.Value to be present, since DocumentType and EventType are read from it
			// directly with no HasValue check here.
			span1.Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"{0} - {1} "), Values = new CustomList<IValueWrapper<string>>() { GetDocumentTypeLabelTranslation(item.Value.DocumentType), GetEventTypeLabelTranslation(item.Value.EventType) }
			};

			// The text was just set to a format wrapper, so the attribute is always written; the
			// translations are looked up again here to fill the JSON values, using empty strings
			// for labels without a value.
			if ( span1.Text is StringFormatValueWrapper )
			{
				var jsonObj = new List<object>
				            	{
				            		new
				            		{
				            			path = string.Empty, 
				            			value = (GetDocumentTypeLabelTranslation(item.Value.DocumentType).HasValue ? GetDocumentTypeLabelTranslation(item.Value.DocumentType).Value.ToString() : string.Empty)
				            		},
				            		new
				            		{
				            			path = string.Empty, 
				            			value = (GetEventTypeLabelTranslation(item.Value.EventType).HasValue ? GetEventTypeLabelTranslation(item.Value.EventType).Value.ToString() : string.Empty)
				            		}
				            	};

				span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
			}

			return span1;
		}
		
		/// <summary>
		/// Bold span with the receipt's document reference, with the id suffixed by the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeReferenceReceiptSpanElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var span1 = new MVCViewSpan()
			{ 
				Controller = this, 
				Id = string.Format("spnReferenceReceiptSpan_{0}", rowIdxReceiptsList),
				CssClass = @"Bold", 
				ParentElement = parent
			};
			
			// The text is null when the item or its DocumentReference has no value, so the span
			// has no text in that case rather than an empty wrapper.
			span1.Text = item.HasValue && item.Value.DocumentReference.HasValue ? item.Value.DocumentReference : (IValueWrapper<string>)null ;

			// Only a format wrapper produces the data-sentencevalues attribute; a plain reference
			// value or null text leaves it out.
			if ( span1.Text is StringFormatValueWrapper )
			{
				var jsonObj = new List<object>();

				var stringValue = span1.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valWrapper in stringValue.Values)
				{
					jsonObj.Add(new {path = string.Empty, value = valWrapper.HasValue ? valWrapper.Value : string.Empty});
				}

				span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
			}

			return span1;

		}
		
		/// <summary>
		/// Line break after the reference; like the other breaks its id embeds the row index so
		/// each row's breaks are distinct.
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br1Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var br1 = new MVCViewBreakline()
			{ 
				Controller = this, 
				Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}_tdCell1_brkbr1", rowIdxReceiptsList),
				ParentElement = parent 
			};
			
			return br1;
		}
		
		/// <summary>
		/// Creator line "user - company ", shown for every event type except Sent; the check runs
		/// each time visibility is evaluated, reading EventType.Value from the item.
		/// </summary>
		public virtual MVCViewSpan InitializeReceiptsUserSpanElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var span2 = new MVCViewSpan()
			{ 
				Controller = this, 
				Id = string.Format("spnReceiptsUserSpan_{0}", rowIdxReceiptsList),
				CssClass = @"Blue1", 
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
				   	// Mirrors InitializeReceiptsReceivedUserElement: for any one EventType value,
				   	// exactly one of the two spans is visible.
				   	return !(item.Value.EventType.Value == ReceiptEventDataContract.Sent);
				}), 
				ParentElement = parent
			};
			
			span2.Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"{0} - {1} "), Values = new CustomList<IValueWrapper<string>>() { item.Value.UserCreator, item.Value.CompanyCreator }
			};

			if ( span2.Text is StringFormatValueWrapper )
			{
				// Creator user and company are serialized separately, each falling back to an
				// empty string when it has no value, matching the two format slots.
				var jsonObj = new List<object>
				            	{
				            		new
				            		{
				            			path = string.Empty, 
				            			value = item.Value.UserCreator.HasValue ? item.Value.UserCreator.Value.ToString() : string.Empty
				            		},
				            		new
				            		{
				            			path = string.Empty, 
				            			value = item.Value.CompanyCreator.HasValue ? item.Value.CompanyCreator.Value.ToString() : string.Empty
				            		}
				            	};

				span2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
			}

			return span2;
		}
		
		/// <summary>
		/// Recipient line, visible only for Sent events, showing the destination company instead of
		/// the creator.
		/// </summary>
		public virtual MVCViewSpan InitializeReceiptsReceivedUserElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var span2 = new MVCViewSpan()
			{ 
				Controller = this, 
				Id = string.Format("spnReceiptsReceivedUser_{0}", rowIdxReceiptsList),
				CssClass = @"Blue1", 
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
				   	return object.Equals(item.Value.EventType.Value,ReceiptEventDataContract.Sent);
				}), 
				ParentElement = parent
			};
			
			// As with the reference span, the text becomes null when the item or
			// CompanyDestination has no value.
			span2.Text = item.HasValue && item.Value.CompanyDestination.HasValue ? item.Value.CompanyDestination : (IValueWrapper<string>)null ;

			if ( span2.Text is StringFormatValueWrapper )
			{
				var jsonObj = new List<object>();

				var stringValue = span2.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valWrapper in stringValue.Values)
				{
					jsonObj.Add(new {path = string.Empty, value = valWrapper.HasValue ? valWrapper.Value : string.Empty});
				}

				span2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
			}

			return span2;
		}
		
		public virtual MVCViewBreakline InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br2Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var br2 = new MVCViewBreakline()
			{ 
				Controller = this, 
				Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}_tdCell1_brkbr2", rowIdxReceiptsList),
				ParentElement = parent 
			};
			
			return br2;
		}
		
		
		/// <summary>
		/// Link that opens the receipt's display page, with text made of the default "see receipt"
		/// message followed by the document reference, e.g. a default message M and reference R
		/// give "M R ".
		/// </summary>
		public virtual MVCViewLink InitializeViewLinkElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var view_link1 = new MVCViewLink()
			{ 
				Controller = this, 
				Id = string.Format("lnkViewLink_{0}", rowIdxReceiptsList),
				CssClass = @"Bold", 
				ParentElement = parent
			};
			
			view_link1.Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"{0} {1} "), Values = new CustomList<IValueWrapper<string>>() { CommonMessages.SeeReceipt.DefaultValue, item.Value.DocumentReference }
			};
			// The delegate always returns false, so the link opens in the same window.
			view_link1.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() =>
			{
				return false;
			});

			if ( view_link1.Text is StringFormatValueWrapper )
			{
				var jsonObj = new List<object>
				            	{
				            		new
				            		{
				            			// The first JSON value comes from a translator wrapper for
				            			// the SeeReceipt sentence, so the client gets the
				            			// translated label while the format wrapper above holds
				            			// only the default value.
				            			path = string.Empty, 
				            			value = new TranslatorValueWrapper  { ScreenCode = CommonMessages.SeeReceipt.ScreenCode, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = CommonMessages.SeeReceipt.DefaultValue}.Value
				            		},
				            		new
				            		{
				            			path = string.Empty, 
				            			value = (item.Value.DocumentReference.HasValue ? item.Value.DocumentReference.Value.ToString() : string.Empty)
				            		}
				            	};

				view_link1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
			}

			// The click passes the receipt id plus the current URL and page name so the display
			// page can return here; CurrentPageName is filled in InitModelInternal, so clicks
			// built before the model is initialized carry whatever value it had then.
			view_link1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
			{                     
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = @"ReceiptDisplay",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument(){ Name = @"id", Value = item.Value.ReceiptId}, new MVCViewArgument(){ Name = @"prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument(){ Name = @"prevCtxLbl", Value = this.Model.CurrentPageName}})
			});

			// Applies the service action configuration for ReceiptDisplay.Index to this link after
			// its click trigger is attached.
			GetServiceActionConfiguration(new List<String>()
			{
				"ReceiptDisplay.Index"
			}, view_link1);
			
			return view_link1;
		}
		
		public virtual MVCViewBreakline InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br3Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var br3 = new MVCViewBreakline()
			{ 
				Controller = this, 
				Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}_tdCell1_brkbr3", rowIdxReceiptsList),
				ParentElement = parent 
			};
			
			return br3;
		}
		
		/// <summary>
		/// Read-only date and time box showing the receipt's creation date; its id and name both
		/// end with the row index so each row posts a distinct field name.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeCreateDateGenElement(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var __sw_Title_HelpText = new StringValueWrapper("");
			var dtmbCreateDateGen1 = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetReceipts.dtmbCreateDateGen@")
			{ 
				Controller = this, 
				Id = string.Format(@"dtmbCreateDateGen_{0}", rowIdxReceiptsList), 	
				Name = string.Format(@"dtmbCreateDateGen_{0}", rowIdxReceiptsList), 
				ValueNode = () => 	item.Value.CreatedDate, 
				CssClass = @"ws_rc_date", 
				IsEnabled = false, 
				ParentElement = parent, 
				HelpText = __sw_Title_HelpText, 
				Title = __sw_Title_HelpText, 
				Value = item.Value.CreatedDate, 
				Pattern = MVCViewDateBox.DatePattern.DateAndTime 
			};

			// Asks the base class whether working-hours validation applies to this box under the
			// key item_CreatedDate and stores the answer as a fixed wrapper.
			dtmbCreateDateGen1.ValidateWorkingHours =  new BooleanValueWrapper(ValidateWorkingHours(dtmbCreateDateGen1, @"item_CreatedDate"));
			// A node identifier is attached only when the item has a value and its CreatedDate
			// node exists and is enabled; its name uses the "_txt_" form plus the row index, e.g.
			// "dtmbCreateDateGen_txt_2" for row 2.
			if ( item.HasValue && !ReferenceEquals(item.Value.CreatedDate, null) && ((NodeBase<INode>)item.Value.CreatedDate).IsEnabled)
			{					
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.CreatedDate);
                nodeId.Name = string.Format("dtmbCreateDateGen_txt_{0}", rowIdxReceiptsList);
                item.Value.CreatedDate.NodeId = nodeId;
			}

			return dtmbCreateDateGen1;
		}

		public virtual MVCViewBreakline InitializeWidgetRepliesContainerReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br4Element(MVCViewElement parent, GeneralReceiptSearchQueryResultSetModelValueNode item, int rowIdxReceiptsList)
		{
			var br4 = new MVCViewBreakline()
			{ 
				Controller = this, 
				Id = string.Format("divWidgetReceiptsContainer_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{0}_tdCell1_brkbr4", rowIdxReceiptsList),
				ParentElement = parent 
			};
			
			return br4;
		}

        
		/// <summary>
		/// Runs base initialization first, then builds this widget's tree, then calls the
		/// after-initialization hook so overrides see the finished elements; repeated calls reuse
		/// the cached elements unless CleanElements ran in between.
		/// </summary>
		public override void InitializeElements()
		{      
            base.InitializeElements();
                        
			this.InitializeWidgetRepliesContainerElement();
            this.OnAfterInitializeElements();
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue( string key, MVCViewElement element )
		{
		    IValueWrapper<string> valueResult = null;
		    
				var currentPerspective = this.Model.CurrentPerspective;
			return valueResult;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText( string key )
		{
		    IValueWrapper<string> valueResult = null;
		    
				var currentPerspective = this.Model.CurrentPerspective;
			return valueResult;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip( string key )
		{
		    IValueWrapper<string> valueResult = null;
		    
				var currentPerspective = this.Model.CurrentPerspective;
			return valueResult;
		}
		
		/// <summary>
		/// Drops every cached element, so the next InitializeElements call rebuilds the whole tree
		/// against the current model. Per-row elements are not stored in fields and need no reset
		/// here.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._divWidgetRepliesContainer = null;
			this._divWidgetRepliesContainerSumReceipts = null;
			this._divWidgetRepliesContainerSumReceiptsDivPadding = null;
			this._spnNoReceiptsGen = null;
			this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsList = null;
			this._divWidgetRepliesContainerSumReceiptsDivPaddingTblReceiptsListRptReceiptsList = null;
		}
		
		protected override void SetModelDefaultValues()
		{
		}

		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Builds an Index-mode model with the raw nullable perspective, unlike Index, which
		/// substitutes the enum default when none is set.
		/// </summary>
		protected override WidgetReceiptsModel CreateModel()
		{
			return new WidgetReceiptsModel(WidgetReceiptsInitActionEnum.Index, _currentPerspective);
		}
		
		/// <summary>
		/// Set by Index and read later by ProcessIndexBoundArguments and
		/// FillInitModelRequestMessage; these fields carry the action arguments across the steps
		/// that come after model creation.
		/// </summary>
		private string _indexPPIUniqueIdentifier;
		
		private bool? _indexIsBuyerSide;
		
		/// <summary>
		/// Handles GET requests with the PPIUniqueIdentifier and buyer-side flag taken from the
		/// request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index( string pPIUniqueIdentifier, bool? isBuyerSide )
		{
			_indexPPIUniqueIdentifier = pPIUniqueIdentifier;
			_indexIsBuyerSide = isBuyerSide;

			// With model storage on, the model is rebuilt from scratch here in a fixed order:
			// instantiate with hooks, set attributes, copy the bound arguments, apply defaults,
			// then update the context URL, which may depend on those arguments.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new WidgetReceiptsModel(WidgetReceiptsInitActionEnum.Index, _currentPerspective.HasValue ? (WidgetReceiptsPerspectiveEnum)_currentPerspective.Value : default(WidgetReceiptsPerspectiveEnum));	
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// The before-action check gates the main work; when it passes, the after-action step
			// runs only after IndexInternal returns.
			if( ExecuteBeforeActionMetaAction("Index") )
			{
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				// On a failed check a message is added; a normal request still renders the view
				// with built elements, while an AJAX request gets the EmptyResult created above.
				AddExecuteBeforeActionFailedMessage("Index");
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Initializes the model, stops with an empty result if that step started a redirect, and
		/// otherwise builds elements and view actions (unless told to skip them) before rendering.
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				 return new EmptyResult();
			}
			
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			
			return View(ViewName, Model);
		}
        
		/// <summary>
		/// Copies the stored action arguments into the model; a null argument sets the model value
		/// to null.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			this.Model.PPIUniqueIdentifier.Value = _indexPPIUniqueIdentifier;
			this.Model.IsBuyerSide.Value = _indexIsBuyerSide;
		}
		
		/// <summary>
		/// Builds the relative link for the Index action; the query string always starts with the
		/// perspective, so each later argument is joined with '&amp;'.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/WidgetReceipts/Index");

			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		
			// Always false at each check below, so both optional arguments are prefixed with '&'
			// after the perspective part, e.g.
			// "Tendering/WidgetReceipts/Index?Perspective=X&PPIUniqueIdentifier=Y&IsBuyerSide=Z".
			var argumentSeparator = false;
	
			if ( Model.PPIUniqueIdentifier.HasValue )
			{
				sb.Append(argumentSeparator ? '?' : '&');
				sb.AppendFormat("PPIUniqueIdentifier={0}", Model.PPIUniqueIdentifier);
				argumentSeparator = false;
			}
			if ( Model.IsBuyerSide.HasValue )
			{
				sb.Append(argumentSeparator ? '?' : '&');
				sb.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
				argumentSeparator = false;
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Returns a link only for a model created by the Index action; with no model or another
		/// init action it returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			
			if (Model != null && Model.InitAction == WidgetReceiptsInitActionEnum.Index)
			{
				hyperlink = GetIndexHyperLink();
			}
			
			return hyperlink;
		}

		/// <summary>
		/// With no model the id is returned unconditionally; with a model it is returned only for
		/// the Self perspective, and any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
				
			if(Model != null)
			{
				if (Model.CurrentPerspective == WidgetReceiptsPerspectiveEnum.Self)
				{
					pageId ="10004500";
				}			
			}
			else{
				pageId ="10004500";
			}

			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, a missing model gives null here; only the Self perspective yields the
		/// package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
						
			if(Model != null)
			{
				if (Model.CurrentPerspective == WidgetReceiptsPerspectiveEnum.Self)
				{
					packageId = "tendering.10004500";
				}			
			}
			
			return packageId;
		}
		/// <summary>
		/// Calls the tendering service once per initialization unless AvoidCallingInitTransaction
		/// is set. The client is disposed by the using block before the response is copied into the
		/// model.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				InitWidgetReceiptsModelResponseMessage resp = null;
		
				using( var serviceClient = new TenderingServiceClient() )
				{
					// The request is built from the current user context and then filled with the
					// stored Index arguments.
					InitWidgetReceiptsModelRequestMessage req = new InitWidgetReceiptsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = serviceClient.InitWidgetReceiptsModel(req);					
				}
				
				FillModel(resp);

                // The page name comes from the screen label sentence for this screen code, with
                // "Receipts Widget" as the fallback text; the view link passes it on as
                // prevCtxLbl.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipts Widget"));
			}		
		}
		
		/// <summary>
		/// Copies each response field into the model only when the response carries it, and records
		/// the same value as OriginalValue. Fields left null in the response keep what the model
		/// already held.
		/// </summary>
		protected virtual void FillModel(InitWidgetReceiptsModelResponseMessage resp)
		{
			
			// An empty or null receipt list leaves Model.Receipts untouched, so the empty-state
			// span decides visibility from the model's prior value.
			if(resp.Receipts != null && resp.Receipts.Count > 0)
			{
				// The adapter maps the service rows onto the existing model value and the result
				// replaces it.
				this.Model.Receipts.Value = TenderingModelsAdapter.Transform(this.Model.Receipts.Value, resp.Receipts);
				this.Model.Receipts.OriginalValue = this.Model.Receipts.Value;
			}
			
			if(resp.PPIUniqueIdentifier != null)
			{
				this.Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
				this.Model.PPIUniqueIdentifier.OriginalValue = this.Model.PPIUniqueIdentifier.Value;
			}
			
			if(resp.IsBuyerSide.HasValue)
			{
				this.Model.IsBuyerSide.Value = resp.IsBuyerSide;
				this.Model.IsBuyerSide.OriginalValue = this.Model.IsBuyerSide.Value;
			}
			
			if(resp.PrevCtxUrl != null)
			{
				this.Model.PrevCtxUrl.Value = resp.PrevCtxUrl;
				this.Model.PrevCtxUrl.OriginalValue = this.Model.PrevCtxUrl.Value;
			}
			
			// Hook for derived classes, run after all response fields are applied.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Only the Index init action copies the stored arguments and the action name into the
		/// request; for any other init action the request keeps only what its constructor set.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWidgetReceiptsModelRequestMessage req)
        {
			if(Model.InitAction == WidgetReceiptsInitActionEnum.Index)
			{
                req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier;
                req.IsBuyerSide = _indexIsBuyerSide;
                req.ControllerInitActionName = WidgetReceiptsInitActionEnum.Index.ToString();
			}
			
		}
		
		#endregion Methods
	}
}

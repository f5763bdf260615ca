/*
 * Builds the server-side element tree for a "Bidders List" summary widget and serves it through a
 * GET Index action that takes a contract notice identifier. Index stores that argument, builds the
 * model, and passes a before-action check. It then loads the model from the tendering service in
 * InitModelInternal and FillModel, and renders the view. InitializeElements builds the tree
 * top-down: container div, summary widget, padding div, then a "no replies" message and a table
 * whose repeater makes one row per bidder reply. Each tree node is cached in a field and built
 * only while that field is null. CleanElements resets those fields so the next InitializeElements
 * builds the tree again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Converters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.ViewActions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using ReferenceData;
	using AlneDex.Mvc.Community.Tendering;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;

	/// <summary>
	/// WidgetRepliersListControllerGenerated
	/// </summary>
	public abstract class WidgetRepliersListControllerGenerated : BusinessLineControllerBase<WidgetRepliersListModel>
	{
		/// <summary>
		/// The area name also goes into the navigation triggers, so the "see more" redirect and the
		/// reply-detail modal both stay inside this area.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// The controller name and the view name are the same string, so View(ViewName, Model)
		/// renders the view that carries this controller's name.
		/// </summary>
		private const string CONTROLLER_NAME = "WidgetRepliersList";
		private const string VIEW_NAME = "WidgetRepliersList";

		#region Fields
		/// <summary>
		/// Perspective passed to CreateModel; Index turns a null value into the enum's zero value.
		/// </summary>
		private WidgetRepliersListPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Root of the cached element tree; every Initialize...Element method below builds its node
		/// only while the matching field is null.
		/// </summary>
		protected MVCViewDiv _divWidgetRepliersListContainer;
		protected MVCViewSummaryWidget _divWidgetRepliersListContainerSumRepliersList;
		protected MVCViewDiv _divWidgetRepliersListContainerSumRepliersListDivPadding;
		protected MVCViewDiv _divNoReplies;
		protected MVCViewSpan _spnNoRepliesSpanGen;
		/// <summary>
		/// Only the table and its repeater are cached; the rows, cells and spans inside them are
		/// rebuilt by the repeater's element creator for each item and are not stored in fields.
		/// </summary>
		protected MVCViewTable _divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList;
		protected MVCViewRepeater _divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList;
		#endregion

		#region Parameters
		/// <summary>
		/// Holds the Index argument between the action call and the later steps that read it:
		/// ProcessIndexBoundArguments copies it into the model and FillInitModelRequestMessage
		/// sends it to the service.
		/// </summary>
		private string _indexContractNoticeUniqueIdentifier;
		#endregion

		#region Properties
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// ScreenCode
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.WidgetRepliersList"; }
		}
		private List<string> availableScreenCodes;
		/// <summary>
		/// BreadCrumbAvailabledScreenCodes
		/// </summary>
		/// <returns></returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on first call and the same instance is returned afterwards, so
			// anything a caller adds to it is seen by later callers.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// DisableAccessValidation
		/// </summary>
		/// <returns></returns>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion

		#region Widget Element Initialization
		/// <summary>
		/// Initiliazes the divWidgetRepliersListContainerElement Element
		/// </summary>
		public virtual void InitializeWidgetRepliersListContainerElement()
		{
			// The field is assigned before the child initializer runs, because the child reads
			// this field for its ParentElement; calling the child first would leave that parent
			// null.
			if (_divWidgetRepliersListContainer == null)
			{
				// Initialize members and fields
				_divWidgetRepliersListContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetRepliersListContainer",
					Width = new System.Web.UI.WebControls.Unit("100%"),
				};
				_divWidgetRepliersListContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize members references
				InitializeWidgetRepliersListContainerRepliersListElement();
				// The child initializer has filled the summary-widget field by this point, so the
				// instance added here is the one it built.
				_divWidgetRepliersListContainer.ChildElements.Add(_divWidgetRepliersListContainerSumRepliersList);

				// Add to the ViewData and view instance collection
				ViewData["divWidgetRepliersListContainer"] = _divWidgetRepliersListContainer;
				// Published both in ViewData under its Id and in the controller's view-instance
				// collection under a shorter key, so the view can reach the same object either
				// way.
				AddViewElementInstance("WidgetRepliersListContainer", _divWidgetRepliersListContainer);
			}
		}
		#endregion

		/// <summary>
		/// Initiliazes the divWidgetRepliersListContainer_sumRepliersList Summary Widget Element
		/// </summary>
		public virtual void InitializeWidgetRepliersListContainerRepliersListElement()
		{
			if (_divWidgetRepliersListContainerSumRepliersList == null)
			{
				// One wrapper instance serves as both help text and title, so both show the same
				// "Bidders List" text.
				var titleHelpText = new StringValueWrapper("Bidders List");

				// Initialize Members and Fields
				_divWidgetRepliersListContainerSumRepliersList = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetRepliersList.divWidgetRepliersListContainer_sumRepliersList")
				{
					Controller = this,
					Id = "divWidgetRepliersListContainer_sumRepliersList",
					ParentElement = _divWidgetRepliersListContainer,
					HelpText = titleHelpText,
					Title = titleHelpText,
				};
				_divWidgetRepliersListContainerSumRepliersList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// WidgetTitle gets its own wrapper with the same text, separate from Title and
				// HelpText.
				_divWidgetRepliersListContainerSumRepliersList.WidgetTitle = new StringValueWrapper("Bidders List");
				_divWidgetRepliersListContainerSumRepliersList.UseElevator = BooleanValueWrapper.FALSE;
				_divWidgetRepliersListContainerSumRepliersList.ShowTitle = BooleanValueWrapper.TRUE;
				_divWidgetRepliersListContainerSumRepliersList.ContentStartsClosed = new BooleanValueWrapper(false);
				// The widget is not collapsed at start, its title is shown, no elevator is used,
				// and its open content sits at the bottom.
				_divWidgetRepliersListContainerSumRepliersList.OpenContentPosition = SummaryWidgetOpenContentPosition.Bottom;

				// Navigates to the 'BiddersRepliesListItems.Index' view
				_divWidgetRepliersListContainerSumRepliersList.SeeMore.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "BiddersRepliesListItems",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument() {
								// The list Id is read here, while the widget is being built, not
								// when the link is clicked. Model.CurrentBiddersRepliesList.Value
								// must therefore be non-null before InitializeElements runs;
								// InitializeModelAttributes gives it an empty model for that
								// reason.
								Name = "listId",
								Value = Model.CurrentBiddersRepliesList.Value.Id
							},
						}),
					}
				);

				// Retrieve the sensitive information for the actual view, that isn't possible
				// to get with the indicated target view action arguments.
				GetServiceActionConfiguration(new string[] {
					"BiddersRepliesListItems.Index"
				}, _divWidgetRepliersListContainerSumRepliersList.SeeMore);

				// Initialize members references
				InitializeWidgetRepliersListContainerRepliersListPaddingElement();
				// The padding div also builds the "no replies" message and the bidders table, so
				// this one call fills the whole content area.
				_divWidgetRepliersListContainerSumRepliersList.ChildElements.Add(_divWidgetRepliersListContainerSumRepliersListDivPadding);
			}
		}

		/// <summary>
		/// Initiliazes the divWidgetRepliersListContainer_sumRepliersList_divPadding Element
		/// </summary>
		public virtual void InitializeWidgetRepliersListContainerRepliersListPaddingElement()
		{
			// The padding div is the shared parent of the message and the table; both children
			// read this field for their ParentElement, so it is set before they are built.
			if (_divWidgetRepliersListContainerSumRepliersListDivPadding == null)
			{
				// Initialize members and fields
				_divWidgetRepliersListContainerSumRepliersListDivPadding = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetRepliersListContainer_sumRepliersList_divPadding",
					ParentElement = _divWidgetRepliersListContainerSumRepliersList,
				};
				_divWidgetRepliersListContainerSumRepliersListDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize members references
				InitializeNoRepliesElement();
				// The message is added before the table, so it comes first in the child order;
				// each one has its own visibility.
				_divWidgetRepliersListContainerSumRepliersListDivPadding.ChildElements.Add(_divNoReplies);
				InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListElement();
				_divWidgetRepliersListContainerSumRepliersListDivPadding.ChildElements.Add(_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList);
			}
		}

		#region Create Element Method
		/// <summary>
		/// Creates and initializes the divNoReplies Element
		/// </summary>
		public virtual void InitializeNoRepliesElement()
		{
			// The parent is the padding div, which is already built when this runs from
			// InitializeWidgetRepliersListContainerRepliersListPaddingElement.
			if (_divNoReplies == null)
			{
				// Initialize Members and Fields
				_divNoReplies = new MVCViewDiv()
				{
					Controller = this,
					Id = "divNoReplies",
					ParentElement = _divWidgetRepliersListContainerSumRepliersListDivPadding,
				};
				_divNoReplies.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize members references
				InitializeNoRepliesSpanGenElement();
				_divNoReplies.ChildElements.Add(_spnNoRepliesSpanGen);
			}
		}
		#endregion

		#region Create Element Method
		/// <summary>
		/// Creates and initializes the .spnNoRepliesSpanGen Element
		/// </summary>
		public virtual void InitializeNoRepliesSpanGenElement()
		{
			if (_spnNoRepliesSpanGen == null)
			{
				// The same wrapper is used as help text, title and visible text of the message
				// span.
				var helpText = new StringValueWrapper("You do not have any bidder reply");
				// Initialize Members and Fields
				_spnNoRepliesSpanGen = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliersList.spnNoRepliesSpanGen")
				{
					Controller = this,
					Id = "spnNoRepliesSpanGen",
					CssClass = "PaddingTable SummaryWidgetNoElementsMessage",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue || Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.ChildNodesCount == 0),
					ParentElement = _divNoReplies,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				// When the text is a format wrapper, each of its values becomes one entry in a
				// JSON array. The array is written to the data-sentencevalues HTML attribute with
				// an empty Sentence, and a value with no content becomes an empty string.
				if (_spnNoRepliesSpanGen.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _spnNoRepliesSpanGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
						sentences.Add(new { Sentence = string.Empty, SentenceValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

					// JsonHelper serializes the list for use inside an HTML attribute value.
					_spnNoRepliesSpanGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
				}
			}
		}
		#endregion

		/// <summary>
		/// Initiliazes the .divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList Element
		/// </summary>
		public virtual void InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListElement()
		{
			// The table gets the same "PaddingTable" CSS class as the "no replies" span.
			if (_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList == null)
			{
				// Initialize members and fields
				_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList = new MVCViewTable()
				{
					Controller = this,
					Id = "divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList",
					CssClass = "PaddingTable",
					ParentElement = _divWidgetRepliersListContainerSumRepliersListDivPadding,
				};
				// The table holds one child, the repeater, which supplies the rows.
				_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize members references
				InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElement();
				_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList.ChildElements.Add(_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList);
			}
		}

		/// <summary>
		/// Creates and initializes the divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList Repeater Element
		/// </summary>
		public virtual void InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElement()
		{
			// The repeater's ValueNode is a lambda, so it reads the replies list from the model
			// each time it is asked, not once here.
			if (_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList == null)
			{
				// Initialize Members and Fields
				_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList = new MVCViewRepeater()
				{
					Controller = this,
					Id = "divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList",
					ValueNode = () => Model.CurrentBiddersRepliesList.Value.BiddersRepliesList,
					ParentElement = _divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList,
				};

				// For each item the repeater gets its row index and item node. It wraps them in a
				// repeater element with one item, and that item holds exactly one table row. The
				// row index ends up in every Id below; row 2 gives "..._trRow1_2" for the row and
				// "..._trRow1_2_tdCell1" for its cell.
				MVCViewRepeaterElementCreator<ProcedureBiddersRepliesListItemModelValueNode> elementCreator =
					(rowIdxBiddersList, item) =>
					{
						MVCViewRepeaterElement element = new MVCViewRepeaterElement(_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList, rowIdxBiddersList)
						{
							Controller = this,
						};
						MVCViewRepeaterElementItem viewRepeaterElementItem = new MVCViewRepeaterElementItem(element)
						{
							ParentElement = element,
						};
						// The item is added to the element before the row is built, and the row is
						// built with that item as its parent.
						element.Items.Add(viewRepeaterElementItem);
						MVCViewTableRow trRow1 = InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Element(viewRepeaterElementItem, item, rowIdxBiddersList);
						viewRepeaterElementItem.Elements.Add(trRow1);
						return element;
					};

				// The elements creator is handed the replies node as it stands now, together with
				// the per-row creator above, so rows are produced from the list loaded at build
				// time.
				_divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>(Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, elementCreator);
				if (Model.CurrentBiddersRepliesList.HasValue && 
						Model.CurrentBiddersRepliesList.Value.BiddersRepliesList != null &&
						Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.IsEnabled)
				{
					// The node identifier is named after the repeater's Id and is only registered
					// when the model holds a replies node that is enabled; otherwise the node
					// keeps its current NodeId.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentBiddersRepliesList.Value.BiddersRepliesList);
					identifier.Name = "divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList";
					Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Creates and initializes the .divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1 Row Element
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The row Id carries the row index, so row Ids stay unique across the repeated rows.
			MVCViewTableRow element = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1_{0}", rowIdxBiddersList),
				ParentElement = parent,
			};
			// Each row has exactly one cell, which holds all the fields of one reply.
			element.Cells = new MVCViewTableCellCollection();
			var cell1 = InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1Element(element, item, rowIdxBiddersList);
			element.Cells.Add(cell1);
			return element;
		}

		/// <summary>
		/// Creates and initializes the divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1_tdCell1 Cell Element
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The cell Id is the row Id plus "_tdCell1", so it is unique per row as well.
			MVCViewTableCell element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1_{0}_tdCell1", rowIdxBiddersList),
				ParentElement = parent,
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell's children run in this order: bold company name, reply reference as link or
			// plain span, submission type in brackets, line break, "Submitted: " label, arrival
			// date, line break. For company name "N", reference "R" and type "T", the first line
			// reads "N R (T)".
			var spnCompanyName = InitializeCompanyNameElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(spnCompanyName);
			// The link and the plain reference span below have complementary visibility
			// conditions, so exactly one of them shows the reply reference for a given row.
			var lnkViewReplyDetailP3Gen = InitializeViewReplyDetailP3GenElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(lnkViewReplyDetailP3Gen);
			var spnReplyRef = InitializeReplyRefElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(spnReplyRef);
			var spnSubmissionType = InitializeSubmissionTypeElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(spnSubmissionType);
			var brkelements825die = InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1br0Element(element, item, rowIdxBiddersList);
			element.ChildElements.Add(brkelements825die);
			var spnSubmittedGen = InitializeSubmittedGenElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(spnSubmittedGen);
			var dtmbArrivalDateTimeGen = InitializeArrivalDateTimeGenElement(element, item, rowIdxBiddersList);
			element.ChildElements.Add(dtmbArrivalDateTimeGen);
			var brkelements4x7h4g = InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1br1Element(element, item, rowIdxBiddersList);
			element.ChildElements.Add(brkelements4x7h4g);
			return element;
		}

		/// <summary>
		/// Creates and initializes the .spnCompanyName Element
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The help-text wrapper and the Text wrapper are two separate instances built from the
			// same "{0} " format and the same CompanyName node. For company name "N" both give "N
			// ", and the trailing space keeps it apart from the reference that follows.
			StringFormatValueWrapper helpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("{0} "),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
					item.Value.CompanyName,
				}),
			};
			// The resource key ends in "@" and has no row index, while the element Id adds the row
			// index; company name spans therefore share one key but get distinct Ids.
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliersList.spnCompanyName@")
			{
				Controller = this,
				Id = string.Format("spnCompanyName_{0}", rowIdxBiddersList),
				CssClass = "Bold",
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("{0} "),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
							item.Value.CompanyName,
						}),
					},
			};

			// Text was just set to a StringFormatValueWrapper, so this branch runs. Unlike the
			// generic loop used elsewhere, it writes one sentence entry holding the company name,
			// or an empty string when the name has no value.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>() { new { Sentence = string.Empty, SentenceValue = item.Value.CompanyName.HasValue ? item.Value.CompanyName.Value.ToString() : string.Empty } };
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
			}

			return element;
		}

		/// <summary>
		/// Creates and initializes the .lnkViewReplyDetailP3Gen Element
		/// </summary>
		public virtual MVCViewLink InitializeViewReplyDetailP3GenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The link's text is the reply reference node itself, so it shows the same value as
			// the plain reference span.
			MVCViewLink element = new MVCViewLink()
			{
				Controller = this,
				Id = string.Format("lnkViewReplyDetailP3Gen_{0}", rowIdxBiddersList),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ReceivedEnvelopesIds.HasValue &&  Model.IsInBiddersRepliesList.Value.Value),
				ParentElement = parent,
				Text = item.Value.ReplyReference,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};

			// Same data-sentencevalues handling as the "no replies" span, here applied to the
			// link's text when it is a format wrapper.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					sentences.Add(new { Sentence = string.Empty, SentenceValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
			}

			// Navigates to the 'BiddersRepliesListItemsDetail.Index' view
			element.OnClick.Add(
				new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "ViewReplyDetailModal",
					DialogHeight = 550,
					DialogWidth = 750,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "BiddersRepliesListItemsDetail",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument() {
							// The item Id is read now, while the row is built, so each row's link
							// carries its own reply's id.
							Name = "itemId",
							Value = item.Value.Id
						},
					}),
				}
			);

			// Retrieve the sensitive information for the actual view, that isn't possible
			// to get with the indicated target view action arguments.
			GetServiceActionConfiguration(new string[] {
				"BiddersRepliesListItemsDetail.Index"
			}, element);

			// GetServiceActionConfiguration has already run on this link, so it is returned with
			// its detail-view configuration in place.
			return element;
		}

		/// <summary>
		/// Creates and initializes the .spnReplyRef Element
		/// </summary>
		public virtual MVCViewSpan InitializeReplyRefElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// This span has no resource key, unlike the other spans in the cell.
			MVCViewSpan element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnReplyRef_{0}", rowIdxBiddersList),
				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.ReceivedEnvelopesIds.HasValue ||  !Model.IsInBiddersRepliesList.Value.Value),
				ParentElement = parent,
				Text = item.HasValue && item.Value.ReplyReference.HasValue ? item.Value.ReplyReference : null,
			};

			// Same data-sentencevalues handling as the link, applied when the reference text is a
			// format wrapper.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					sentences.Add(new { Sentence = string.Empty, SentenceValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
			}

			return element;
		}

		/// <summary>
		/// Creates and initializes the .spnSubmissionType Element
		/// </summary>
		public virtual MVCViewSpan InitializeSubmissionTypeElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The " ({0})" format puts the submission type in brackets after a space. Type "T"
			// renders as " (T)", which sits right after the company name and reference.
			StringFormatValueWrapper helpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(" ({0})"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
					item.Value.SubmissionType,
				}),
			};
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliersList.spnSubmissionType@")
			{
				Controller = this,
				Id = string.Format("spnSubmissionType_{0}", rowIdxBiddersList),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper(" ({0})"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
							item.Value.SubmissionType,
						}),
					},
			};

			// Text was set to a format wrapper just above, so the attribute is written with one
			// entry: the submission type, or an empty string when it has no value.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>() { new { Sentence = string.Empty, SentenceValue = item.Value.SubmissionType.HasValue ? item.Value.SubmissionType.Value.ToString() : string.Empty } };
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
			}

			return element;
		}

		/// <summary>
		/// Creates and initializes the .brkelements825die Element
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1br0Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// This break ends the first line of the cell, so the submission date starts on a new
			// line.
			MVCViewBreakline element = new MVCViewBreakline()
			{
				Controller = this,
				Id = string.Format("divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1_{0}_tdCell1_brkbr0", rowIdxBiddersList),
				ParentElement = parent,
			};
			return element;
		}

		/// <summary>
		/// Creates and initializes the .spnSubmittedGen Element
		/// </summary>
		public virtual MVCViewSpan InitializeSubmittedGenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// One fixed "Submitted: " wrapper serves as help text, title and visible text; the
			// date box that follows supplies the value.
			var helpText = new StringValueWrapper("Submitted: ");
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliersList.spnSubmittedGen@")
			{
				Controller = this,
				Id = string.Format("spnSubmittedGen_{0}", rowIdxBiddersList),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
			};

			// Same data-sentencevalues handling as the other spans, applied only when the label is
			// a format wrapper.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					sentences.Add(new { Sentence = string.Empty, SentenceValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentences);
			}

			return element;
		}

		/// <summary>
		/// Creates and initializes the .dtmbArrivalDateTimeGen Element
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeArrivalDateTimeGenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The date box gets an empty help text and title, so it adds no tooltip text of its
			// own.
			var helpText = new StringValueWrapper("");
			// The box is disabled and shows the date in the medium pattern. Its Value and its
			// ValueNode lambda both point at the item's ArrivalDateTime node, so it displays the
			// date read from the model.
			MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetRepliersList.dtmbArrivalDateTimeGen@")
			{
				Controller = this,
				Id = string.Format("dtmbArrivalDateTimeGen_{0}", rowIdxBiddersList),
				Name = string.Format("dtmbArrivalDateTimeGen_{0}", rowIdxBiddersList),
				ValueNode = () => item.Value.ArrivalDateTime,
				CssClass = "ws_rc_date",
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Value = item.Value.ArrivalDateTime,
				Pattern = MVCViewDateBox.DatePattern.Medium,
			};
			// The working-hours flag is computed once here by the base helper from this element
			// and the "item_ArrivalDateTime" key, then stored as a fixed wrapper.
			element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_ArrivalDateTime"));

			// register the value node id of the referenced value node.
			if (item.HasValue && 
					item.Value.ArrivalDateTime != null && 
					item.Value.ArrivalDateTime.IsEnabled)
			{
				// The node id is named differently from the element Id: row 0 gets element Id
				// "dtmbArrivalDateTimeGen_0" and node id name "dtmbArrivalDateTimeGen_txt_0". It
				// is only registered when the item has an enabled ArrivalDateTime node.
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
				identifier.Name = string.Format("dtmbArrivalDateTimeGen_txt_{0}", rowIdxBiddersList);
				item.Value.ArrivalDateTime.NodeId = identifier;
			}
			return element;
		}

		/// <summary>
		/// Creates and initializes the .brkelements4x7h4g Element
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetRepliersListContainerRepliersListPaddingBiddersListBiddersListElementsRow1Cell1br1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// This second break ends the cell's content, so consecutive rows' entries stay on
			// separate lines.
			MVCViewBreakline element = new MVCViewBreakline()
			{
				Controller = this,
				Id = string.Format("divWidgetRepliersListContainer_sumRepliersList_divPadding_tblBiddersList_rptBiddersList_rpteElements_trRow1_{0}_tdCell1_brkbr1", rowIdxBiddersList),
				ParentElement = parent,
			};
			return element;
		}
		/// <summary>
		/// Initializes the elements and the children nodes
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are built first, then this screen's tree, and
			// OnAfterInitializeElements runs last so it can see the complete tree.
			base.InitializeElements();
			InitializeWidgetRepliersListContainerElement();

			OnAfterInitializeElements();
		}

		/// <summary>
		/// Method used to initialize the additional model placeholders related with the current perspective.
		/// </summary>
		/// <param name="key">the key of the model entry</param>
		/// <param name="element">the element that will be associated to the returned model entry's value.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Returns null; to make a perspective-specific value, a subclass overrides this and
			// reads Model.CurrentPerspective.
			IValueWrapper<string> value = null;
			// Add specific adjustments here by using the current perspective as a criterion.
			var currentPerspective = Model.CurrentPerspective;
			return value;
		}

		/// <summary>
		/// Method used to initialize additional model placeholders related with the current perspective.
		/// </summary>
		/// <param name="key">the key of the model entry</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Returns null unless a subclass overrides it.
			IValueWrapper<string> helpText = null;
			// Add specific adjustments here by using the current perspective as a criterion.
			var currentPerspective = Model.CurrentPerspective;
			return helpText;
		}

		/// <summary>
		/// Method used to initialize additional model placeholders related with the current perspective.
		/// </summary>
		/// <param name="key">the key of the model entry</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Returns null unless a subclass overrides it.
			IValueWrapper<string> helpText = null;
			// Add specific adjustments here by using the current perspective as a criterion.
			var currentPerspective = Model.CurrentPerspective;
			return helpText;
		}

		/// <summary>
		/// Cleans all elements
		/// </summary>
		protected virtual void CleanElements()
		{
			// After these fields are cleared, the next InitializeElements builds the tree again.
			// The repeater field is cleared too, so it is built again with a new element
			// creator.
			this._divWidgetRepliersListContainer = null;
			// Clearing every cached field matters because each initializer skips work when its
			// field is set; leaving one set would reuse a node whose ParentElement points into the
			// old tree.
			this._divWidgetRepliersListContainerSumRepliersList = null;
			this._divWidgetRepliersListContainerSumRepliersListDivPadding = null;
			this._divNoReplies = null;
			this._spnNoRepliesSpanGen = null;
			this._divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList = null;
			this._divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList = null;
		}
		/// <summary>
		/// Set Model Default Values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Intialize the Model's Attribute null values to it's default constructor values.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Gives CurrentBiddersRepliesList an empty model so that the element code, which reads
			// its Value directly, has an object to read even when the service response carries no
			// list.
			Model.CurrentBiddersRepliesList.Value = new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModel();
		}

		/// <summary>
		/// Creates the model associated to this controller
		/// </summary>
		/// <returns></returns>
		protected override WidgetRepliersListModel CreateModel()
		{
            // Passes the Index init action and the perspective field; GetHyperLink later uses
            // InitAction to pick the Index link.
            return new WidgetRepliersListModel(WidgetRepliersListInitActionEnum.Index, _currentPerspective);
		}
		#region ActionMethods
		/// <summary>
		/// Index Action Method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string contractNoticeUniqueIdentifier)
		{
			// The argument is stored first because later steps in this call read it:
			// ProcessIndexBoundArguments and, through InitModel, FillInitModelRequestMessage.
			_indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
			#region Before Model Instanciation

			// The model is only rebuilt when storage is enabled. The order is: create the model,
			// give its attributes defaults, apply the bound argument, set defaults, then update
			// the context URL with the model in its final state.
			if (ModelStorageEnabled)
			{
				#region Before Model Instanciation
				BeforeModelInstanciation();
				// A null perspective is cast from 0, so the model always receives an enum value
				// here, whereas CreateModel passes the nullable field as it is.
				Model = new WidgetRepliersListModel(WidgetRepliersListInitActionEnum.Index, (WidgetRepliersListPerspectiveEnum)(_currentPerspective == null ? 0 : _currentPerspective));
				AfterModelInstanciation();
				#endregion

				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}
			
			#endregion
			ActionResult actionResult = new EmptyResult();
			// The action body runs only when the before-action meta action allows it; the
			// after-action meta action runs only on that path.
			if (ExecuteBeforeActionMetaAction("Index"))
			{
				actionResult = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Index");
				// After a failed check, a normal request still gets the full view with elements
				// built, while an Ajax request gets the EmptyResult set above.
				if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Internal implementation of the Index action method
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel runs first; if a redirect has been set by this point, no view is rendered
			// and an empty result goes back.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// When AvoidInitializingElements is set, the view is rendered with the model but
			// without building the element tree or the view actions.
			if(!AvoidInitializingElements)
			{ 
				InitializeElements();
				InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments of the Index action
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// Copies the Index argument into the model; FillModel later overwrites it when the
			// service response carries a contract notice identifier.
			Model.ContractNoticeUniqueIdentifier.Value = _indexContractNoticeUniqueIdentifier;
		}

		protected virtual string GetIndexHyperLink() {
			// Builds a path relative to the application with query parameters; the perspective is
			// always the first parameter.
			StringBuilder hyperLinkBuilder = new StringBuilder();
			hyperLinkBuilder.Append("Tendering/WidgetRepliersList/Index");
			// The perspective enum is formatted by name; for the single perspective tested
			// elsewhere the link starts
			// "Tendering/WidgetRepliersList/Index?Perspective=WidgetRepliersListPerspective".
			hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var isFirstParameterSetWithParameters = false;

			// The contract notice identifier is appended after an "&" only when it has a value;
			// otherwise the link carries the perspective alone.
			if(Model.ContractNoticeUniqueIdentifier.HasValue)
			{
				hyperLinkBuilder.Append(isFirstParameterSetWithParameters ? '?' : '&');
				hyperLinkBuilder.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
				isFirstParameterSetWithParameters = false;
			}

			return hyperLinkBuilder.ToString();
		}
   
		/// <summary>
		/// GetHyperLink
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink()
		{
			// The result is null when there is no model or when its init action is not Index.
			string cacheString = null;
			if(Model != null)
			{
				if(Model.InitAction == WidgetRepliersListInitActionEnum.Index)
				{
					cacheString = GetIndexHyperLink();
				}
			}
			return cacheString;
		}

		/// <summary>
		/// GetPageId
		/// </summary>
		/// <returns></returns>
		protected override string GetPageId()
		{
			// The page id is the same fixed string when there is no model or when the model is in
			// the repliers-list perspective; any other perspective yields null.
			string id = null;

			if(Model != null)
			{
				if(Model.CurrentPerspective == WidgetRepliersListPerspectiveEnum.WidgetRepliersListPerspective)
				{
					id = "10005280";
				}
			}
			else
			{
				id = "10005280";
			}
			return id;
		}

		/// <summary>
		/// GetPackageId
		/// </summary>
		/// <returns></returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, this returns null when there is no model; the package id is set
			// only for the repliers-list perspective.
			string id = null;

			if(Model != null)
			{
				if(Model.CurrentPerspective == WidgetRepliersListPerspectiveEnum.WidgetRepliersListPerspective)
				{
					id = "tendering.10005280";
				}
			}
		
			return id;
		}

		/// <summary>
		/// InitModelInternal
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// what the Index action put in it.
			if(!AvoidCallingInitTransaction)
			{
				InitWidgetRepliersListModelResponseMessage resp = null;

				// The client is disposed by the using block as soon as the call returns, before
				// the response is applied to the model.
				using (TenderingServiceClient proxy = new TenderingServiceClient())
				{
					// The request carries the current user context, and the Index arguments are
					// added by FillInitModelRequestMessage.
					InitWidgetRepliersListModelRequestMessage req = new InitWidgetRepliersListModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);

					resp = proxy.InitWidgetRepliersListModel(req);
				}
				// FillModel runs after the client is disposed, and the page name is set after the
				// model is filled.
				FillModel(resp);
				// The page name is resolved from this screen's code through the base label lookup,
				// with "Repliers List Widget" passed along with the code.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Repliers List Widget"));
			}
		}

		/// <summary>
		/// FillModel
		/// </summary>
		/// <param name="resp"></param>
		protected virtual void FillModel(InitWidgetRepliersListModelResponseMessage resp)
		{
			// Each field is overwritten only when the response carries it; a missing value leaves
			// the model's current value in place, such as the Index argument or the empty replies
			// list.
			if(resp.ContractNoticeUniqueIdentifier != null)
			{
				Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
				// The loaded value is also stored as the field's original value.
				Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
			}
			if(resp.CurrentBiddersRepliesList != null)
			{
				// The adapter builds the new list value from the model's current one and the
				// response's list.
				Model.CurrentBiddersRepliesList.Value = TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesList.Value, resp.CurrentBiddersRepliesList);
				Model.CurrentBiddersRepliesList.OriginalValue = Model.CurrentBiddersRepliesList.Value;
			}
			// The flag is copied only when the response has a value; the link and reference span
			// visibility delegates read this flag's inner value.
			if (resp.IsInBiddersRepliesList.HasValue) { 
				Model.IsInBiddersRepliesList.Value = resp.IsInBiddersRepliesList; 
				Model.IsInBiddersRepliesList.OriginalValue = Model.IsInBiddersRepliesList.Value ; 
			}
			// OnAfterFillModel runs once all three fields are applied, so it sees the filled
			// model.
			this.OnAfterFillModel();
		}
		#region FillInit
		/// <summary>
		/// Only the Index init action fills the request; for any other init action the request
		/// keeps only the user context it was created with.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWidgetRepliersListModelRequestMessage req)
		{
			if(Model.InitAction == WidgetRepliersListInitActionEnum.Index)
			{
				// Sends the raw Index argument, not the model field, so the value the action
				// received is what reaches the service.
				req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
				// The action name goes out as the enum member's name, "Index".
				req.ControllerInitActionName = WidgetRepliersListInitActionEnum.Index.ToString();
			}
		}
		#endregion

		#endregion
	}
}

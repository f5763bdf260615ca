/*
 * Builds and serves a dashboard widget that lists announcement messages for a tendering dossier.
 * The Index action stores its four identifier arguments and, when model storage is on, builds a
 * fresh model and copies the arguments into it. It then calls the tendering service through
 * InitModelInternal and maps the response into the model with FillModel. InitializeElements then
 * builds a tree of view elements: container, summary widget, padding div, an empty-list span and a
 * table holding a repeater. The repeater makes up to five three-row entries per page, built
 * through per-row Initialize methods. Each element is cached in a field until CleanElements resets
 * it, and the per-row options come from the derived class's AddAnnouncementOptions.
 */
#pragma warning disable 109

using System;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the base class of the controller <see cref="WidgetAnnouncementsController"/>, responsible for handling 
	/// request of the following views: 
	/// <ul>
	/// <li> WidgetAnnouncements </li>
	/// </ul>
	/// </summary>
	public abstract class WidgetAnnouncementsControllerGenerated : BusinessLineControllerBase<WidgetAnnouncementsModel>
	{

		#region Constants

		/// <summary>
		/// Area, controller and view names returned by the matching properties below; AREA_NAME is
		/// also used as the target area of each row's detail link.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "WidgetAnnouncements";
		private const string VIEW_NAME = "WidgetAnnouncements";

		#endregion


		/// <summary>
		/// Nullable perspective handed to both model constructors, CreateModel and Index; the
		/// model's CurrentPerspective then drives GetPageId, GetPackageId and the placeholder
		/// switches.
		/// </summary>
		private Nullable<WidgetAnnouncementsPerspectiveEnum> _currentPerspective;

		#region Elements

		/// <summary>
		/// Cached view elements of the widget tree; each Initialize method builds its element only
		/// while the field is null, so repeated InitializeElements calls reuse the same objects
		/// until CleanElements clears them.
		/// </summary>
		protected MVCViewDiv _divWidgetAnnouncementsContainer;
		protected MVCViewSummaryWidget _divWidgetAnnouncementsContainerSumAnnouncements;
		protected MVCViewDiv _divWidgetAnnouncementsContainerSumAnnouncementsDivPadding;
		protected MVCViewSpan _spnNoMessages1Gen;
		protected MVCViewTable _divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList;
		protected MVCViewRepeater _divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements;

		#endregion

		#region Action bound arguments

		// Perspective
		private string _indexDossierUniqueIdentifier;
		/// <summary>
		/// These Index fields keep the raw action arguments for the rest of the request:
		/// ProcessIndexBoundArguments copies them into the model and FillInitModelRequestMessage
		/// sends them to the service, so both must run after Index has set them.
		/// </summary>
		private string _indexRequestUniqueIdentifier;
		private string _indexPPIUniqueIdentifier;
		private string _indexContractNoticeUniqueIdentifier;

		#endregion



		#region Action bound arguments

		// Perspective
		private string _createAwardObjectionMessageAwardUniqueIdentifier;
		/// <summary>
		/// Arguments of CreateAwardObjectionMessage, set at the start of that action and exposed
		/// through the public properties further down.
		/// </summary>
		private string _createAwardObjectionMessageDocumentRefID;
		private string _createAwardObjectionMessagePrevCtxLbl;

		#endregion
		/// <summary>
		/// Lazily created by BreadCrumbAvailabledScreenCodes and then returned as the same list on
		/// every call.
		/// </summary>
		private List<string> availableScreenCodes;		

		#region Abstract Methods

		/// <summary>
		/// Derived classes fill the read-only content zone in each rendered row's options cell; it
		/// is called once per row, after the zone's Id and ValueNode are set and before the row
		/// item's NodeId is assigned.
		/// </summary>
		protected abstract void AddAnnouncementOptions(MVCViewContentZone element);

		#endregion

		#region Properties

		/// <summary>
		/// Fixed release name; the SeeMore trigger below sets its own release, Marketplace,
		/// instead.
		/// </summary>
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
		/// Screen code, also used as the key when InitModelInternal looks up the page label.
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.WidgetAnnouncements"; }
		}

		#region Action bound arguments

		/// <summary>
		/// Public access to the stored CreateAwardObjectionMessage arguments; the setters write the
		/// same fields that the action assigns.
		/// </summary>
		public string CreateAwardObjectionMessageAwardUniqueIdentifier
		{
			get { return _createAwardObjectionMessageAwardUniqueIdentifier; }
			set { _createAwardObjectionMessageAwardUniqueIdentifier = value; }
		}
		public string CreateAwardObjectionMessageDocumentRefID
		{
			get { return _createAwardObjectionMessageDocumentRefID; }
			set { _createAwardObjectionMessageDocumentRefID = value; }
		}
		public string CreateAwardObjectionMessagePrevCtxLbl
		{
			get { return _createAwardObjectionMessagePrevCtxLbl; }
			set { _createAwardObjectionMessagePrevCtxLbl = value; }
		}

		#endregion


		#endregion


		#region Breadcrumbs
		/// <summary>
		/// Creates the list on first use and returns that same instance afterwards, so entries a
		/// caller adds stay for the life of this controller instance; no codes are added here.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		#endregion

		#region Element Initialization

        #region Security
			#region Global Access Validation
            /// <summary>
            /// Returns true for this controller, overriding the base access-validation hook.
            /// </summary>
            protected override bool DisableAccessValidation()
            {
                return true;
            }
            #endregion
        #endregion

		/// <summary>
		/// Root of the element tree: creates the full-width container div, then builds the summary
		/// widget below it and adds it as the only child. The container field is assigned before
		/// the child initializer runs, because the child reads it as its ParentElement. The
		/// finished container is published both in ViewData and through AddViewElementInstance.
		/// </summary>
		public virtual void InitializeWidgetAnnouncementsContainerElement()
		{
			if (_divWidgetAnnouncementsContainer == null)
			{
				_divWidgetAnnouncementsContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetAnnouncementsContainer",
					Width = new Unit("100%")
				};

                string css = null;
				string styling = null;
	         
				_divWidgetAnnouncementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWidgetAnnouncementsContainerAnnouncementsElement();
				_divWidgetAnnouncementsContainer.ChildElements.Add(_divWidgetAnnouncementsContainerSumAnnouncements);
				ViewData["divWidgetAnnouncementsContainer"] = _divWidgetAnnouncementsContainer;
				AddViewElementInstance("WidgetAnnouncementsContainer", _divWidgetAnnouncementsContainer);
			}
		}

		/// <summary>
		/// Builds the collapsible summary widget titled Announcements, with the title shown, no
		/// elevator and content open on the left. Its SeeMore button redirects to the Marketplace
		/// MessageBoxManagement Index action, passing the message box id and dossier identifier
		/// held in the model.
		/// </summary>
		public virtual void InitializeWidgetAnnouncementsContainerAnnouncementsElement()
		{
			if (_divWidgetAnnouncementsContainerSumAnnouncements == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Announcements");
				
				StringValueWrapper title = helpText;
	        
				_divWidgetAnnouncementsContainerSumAnnouncements = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetAnnouncements.divWidgetAnnouncementsContainer_sumAnnouncements")
				{
					Controller = this,
					Id = "divWidgetAnnouncementsContainer_sumAnnouncements",
					ParentElement = _divWidgetAnnouncementsContainer,
					HelpText = helpText,
					Title = title
				};

	                string css = null;
					string styling = null;

				_divWidgetAnnouncementsContainerSumAnnouncements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_divWidgetAnnouncementsContainerSumAnnouncements.WidgetTitle = new StringValueWrapper("Announcements");
				_divWidgetAnnouncementsContainerSumAnnouncements.UseElevator = BooleanValueWrapper.FALSE;
				_divWidgetAnnouncementsContainerSumAnnouncements.ShowTitle = BooleanValueWrapper.TRUE;
				_divWidgetAnnouncementsContainerSumAnnouncements.ContentStartsClosed = new BooleanValueWrapper(false);
				_divWidgetAnnouncementsContainerSumAnnouncements.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
				_divWidgetAnnouncementsContainerSumAnnouncements.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = "Messages",
					ControllerName = "MessageBoxManagement",
					ActionName = "Index",
					ReleaseName = "Marketplace",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {  Name = "messageBoxId", Value = Model.AnnouncementsMsgBoxId },
						new MVCViewArgument() {  Name = "opportunityDossierUniqueIdentifier", Value = Model.DossierUniqueIdentifier }
					) 
				});
				// Hands the SeeMore element and the MessageBoxManagement.Index action key to
				// GetServiceActionConfiguration.
				GetServiceActionConfiguration(new string[] {"MessageBoxManagement.Index"}, _divWidgetAnnouncementsContainerSumAnnouncements.SeeMore);
				 
				// Must follow the widget's own creation, since the padding div takes this widget
				// as its parent.
				InitializeWidgetAnnouncementsContainerAnnouncementsPaddingElement();

				_divWidgetAnnouncementsContainerSumAnnouncements.ChildElements.Add(_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding);
				 
			}
		}

		/// <summary>
		/// Builds the padding div with OverflowHidden and adds two children in order: first the
		/// empty-list span, then the announcements table.
		/// </summary>
		public virtual void InitializeWidgetAnnouncementsContainerAnnouncementsPaddingElement()
		{
			if (_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding == null)
			{
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetAnnouncementsContainer_sumAnnouncements_divPadding",
					CssClass = "OverflowHidden",
					ParentElement = _divWidgetAnnouncementsContainerSumAnnouncements
				};

                string css = null;
				string styling = null;
	         
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNoMessages1GenElement();
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding.ChildElements.Add(_spnNoMessages1Gen);
				InitializeWidgetAnnouncementsContainerAnnouncementsPaddingAnnouncementsListElement();
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding.ChildElements.Add(_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList);
			}
		}




		/// <summary>
		/// Builds the empty-list span; one text serves as help text, title and content.
		/// </summary>
		public virtual void InitializeNoMessages1GenElement() 
		{ 
			if (_spnNoMessages1Gen == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("You do not have any anouncement");
				
				StringValueWrapper title = helpText;
	        
				StringValueWrapper text = helpText;
	        
				_spnNoMessages1Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetAnnouncements.spnNoMessages1Gen")
				{
					Controller = this,
					Id = "spnNoMessages1Gen",
					CssClass = "PaddingTable SummaryWidgetNoElementsMessage",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.Announcements.HasValue || Equals(Model.Announcements.Value.ChildNodesCount, 0) ;}),
					ParentElement = _divWidgetAnnouncementsContainerSumAnnouncementsDivPadding,
					HelpText = helpText,
					Title = title,
					Text = text
				};

	                string css = null;
					string styling = null;
			 

				// For formatted text only, serializes each format value into the
				// data-sentencevalues attribute as a pair with an empty translationString and the
				// value's text, using an empty string when a value is unset.
				if (_spnNoMessages1Gen.Text is StringFormatValueWrapper)
				{
					List<Object> data = new List<Object>();
					StringFormatValueWrapper swrapper = _spnNoMessages1Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in swrapper.Values)
					{
						data.Add(new { translationString = String.Empty, contextValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });					}
					_spnNoMessages1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);				}

			}
		}

		/// <summary>
		/// Builds the PaddingTable table whose only child is the announcements repeater.
		/// </summary>
		public virtual void InitializeWidgetAnnouncementsContainerAnnouncementsPaddingAnnouncementsListElement()
		{
			if (_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList == null)
			{
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList = new MVCViewTable()
				{
					Controller = this,
					Id = "divWidgetAnnouncementsContainer_sumAnnouncements_divPadding_tblAnnouncementsList",
					CssClass = "PaddingTable",
					ParentElement = _divWidgetAnnouncementsContainerSumAnnouncementsDivPadding
				};

                string css = null;
				string styling = null;
	         
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWidgetAnnouncementsContainerAnnouncementsPaddingAnnouncementsListAnnouncementsElement();
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList.ChildElements.Add(_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements);
			}
		}

		/// <summary>
		/// Builds the repeater bound to Model.Announcements and supplies the delegate that turns
		/// each announcement node into a repeater element.
		/// </summary>
		public virtual void InitializeWidgetAnnouncementsContainerAnnouncementsPaddingAnnouncementsListAnnouncementsElement()
		{
            if (_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements == null)
			{
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements = new MVCViewRepeater()
				{
					Controller = this,
					Id = "divWidgetAnnouncementsContainer_sumAnnouncements_divPadding_tblAnnouncementsList_rptAnnouncements",
					ValueNode = () => { return Model.Announcements; },
					ParentElement = _divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList
				};
                string css = null;
				string styling = null;
	         
				MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> rptAnnouncementsElementCreator = (rowIdxAnnouncements, item) =>
				{
					MVCViewRepeaterElement itemElement = new MVCViewRepeaterElement(_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements, rowIdxAnnouncements) 
						{
							Controller = this
						};
	                
					// Only the first five rows get content: rowIdx 4 passes because 4 + 1 <= 5,
					// while rowIdx 5 gives 6 and yields an element with no items. Each filled row
					// adds a message row, a date row and a separator row, in that order; the
					// three-row span set on the state and options cells depends on that order.
					if (((rowIdxAnnouncements + 1) <= 5))
					{
					MVCViewRepeaterElementItem rptAnnouncementsConditionalElementsItem1 = new MVCViewRepeaterElementItem(itemElement)
					{
						ParentElement = itemElement
					};
			        itemElement.Items.Add(rptAnnouncementsConditionalElementsItem1);

          					MVCViewTableRow rptAnnouncementsConditionalElementsMessageRowElement = InitializeAnnouncementsConditionalElementsMessageRowElement(rptAnnouncementsConditionalElementsItem1, item, rowIdxAnnouncements);
        					rptAnnouncementsConditionalElementsItem1.Elements.Add(rptAnnouncementsConditionalElementsMessageRowElement);
					 
          					MVCViewTableRow rptAnnouncementsConditionalElementsDateRowElement = InitializeAnnouncementsConditionalElementsDateRowElement(rptAnnouncementsConditionalElementsItem1, item, rowIdxAnnouncements);
        					rptAnnouncementsConditionalElementsItem1.Elements.Add(rptAnnouncementsConditionalElementsDateRowElement);
					 
          					MVCViewTableRow rptAnnouncementsConditionalElementsSeparatorRowElement = InitializeAnnouncementsConditionalElementsSeparatorRowElement(rptAnnouncementsConditionalElementsItem1, item, rowIdxAnnouncements);
        					rptAnnouncementsConditionalElementsItem1.Elements.Add(rptAnnouncementsConditionalElementsSeparatorRowElement);
					 
					}

					return itemElement;

				};
				MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> rptAnnouncementsExistanceCreator = rptAnnouncementsElementCreator;
	         
				// The element creator reads nodes from Model.Announcements and calls the delegate
				// above for each one.
				_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>
					(Model.Announcements, rptAnnouncementsExistanceCreator);

				// When the announcements node is present and enabled, it gets a node identifier
				// named after the repeater's Id.
				if (Model.Announcements != null && Model.Announcements.IsEnabled)
				{
					var rptAnnouncementsVeIdentifier = new MVCViewElementNodeIdentifier(Model.Announcements);

					rptAnnouncementsVeIdentifier.Name = "divWidgetAnnouncementsContainer_sumAnnouncements_divPadding_tblAnnouncementsList_rptAnnouncements";

					Model.Announcements.NodeId = rptAnnouncementsVeIdentifier;
				}
				  
			}
		}

		/// <summary>
		/// Builds the first row of an entry with three cells in order: the state icon cell, the
		/// subject cell and the options cell. Ids end in the row index, for example
		/// rpteAnnouncementsConditionalElements_trMessageRow_2 for row 2.
		/// </summary>
		public virtual MVCViewTableRow InitializeAnnouncementsConditionalElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableRow element = new MVCViewTableRow();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}", rowIdxAnnouncements);
			element.ParentElement = parent;
        
			MVCViewTableRow trMessageRow = element;
			trMessageRow.Cells = new MVCViewTableCellCollection();
			string css = trMessageRow.CssClass;
			string styling = trMessageRow.Style;
	 

			MVCViewTableCell tdStateCellElement = InitializeAnnouncementsConditionalElementsMessageRowStateCellElement(trMessageRow, item, rowIdxAnnouncements);
			trMessageRow.Cells.Add(tdStateCellElement);
			MVCViewTableCell tdSubjectCellElement = InitializeAnnouncementsConditionalElementsMessageRowSubjectCellElement(trMessageRow, item, rowIdxAnnouncements);
			trMessageRow.Cells.Add(tdSubjectCellElement);
			MVCViewTableCell tdOptionsCellElement = InitializeAnnouncementsConditionalElementsMessageRowOptionsCellElement(trMessageRow, item, rowIdxAnnouncements);
			trMessageRow.Cells.Add(tdOptionsCellElement);

			return element;
		}

		/// <summary>
		/// Builds the narrow, top-aligned icon cell spanning three rows, so it sits beside the
		/// message, date and separator rows of the same entry. It holds both state icons, and their
		/// own visibility rules pick which one shows.
		/// </summary>
		public virtual MVCViewTableCell InitializeAnnouncementsConditionalElementsMessageRowStateCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableCell element = new MVCViewTableCell();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdStateCell", rowIdxAnnouncements);
			element.CssClass = "AlignTop";
			element.Width = new Unit("1%");
			element.ParentElement = parent;
			element.RowSpan = new IntValueWrapper(3);
        
			MVCViewTableCell tdStateCell = element;
			tdStateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			string css = tdStateCell.CssClass;
			string styling = tdStateCell.Style;
	 

			MVCViewImage imgNewMessageIcon1P2GenElement = InitializeNewMessageIcon1P2GenElement(tdStateCell, item, rowIdxAnnouncements);
			tdStateCell.ChildElements.Add(imgNewMessageIcon1P2GenElement);
			MVCViewImage imgReadMessageIcon1P2GenElement = InitializeReadMessageIcon1P2GenElement(tdStateCell, item, rowIdxAnnouncements);
			tdStateCell.ChildElements.Add(imgReadMessageIcon1P2GenElement);
			tdStateCell.RowSpan = new IntValueWrapper(3);

			return element;
		}

		/// <summary>
		/// Builds the new-message icon, visible only when the item's MessageState equals New. Its
		/// source is the content URL built from Images\Mail\new.png.
		/// </summary>
		public virtual MVCViewImage InitializeNewMessageIcon1P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			StringValueWrapper helpText = new StringValueWrapper("New");
			
			StringValueWrapper title = helpText;
        
			MVCViewImage element = new MVCViewImage("BusinessLine.Tendering.WidgetAnnouncements.imgNewMessageIcon1P2Gen@Alt");
			 
			element.Controller = this;
			element.Id = string.Format("imgNewMessageIcon1P2Gen_{0}", rowIdxAnnouncements);
			element.CssClass = "WidgetIcon";
			element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(item.Value.MessageState.Value,MessageStateDataContract.New);});
			element.Alt = new StringValueWrapper("New");
			element.ParentElement = parent;
			element.HelpText = helpText;
			element.Title = title;
        
			MVCViewImage imgNewMessageIcon1P2Gen = element;
            string css = null;
			string styling = null;
	 

			imgNewMessageIcon1P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\new.png"));
			return imgNewMessageIcon1P2Gen;
		}

		/// <summary>
		/// Builds the read-message icon, visible only when MessageState equals Read. For a state
		/// that is neither New nor Read, neither icon is visible.
		/// </summary>
		public virtual MVCViewImage InitializeReadMessageIcon1P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			StringValueWrapper helpText = new StringValueWrapper("Read");
			
			StringValueWrapper title = helpText;
        
			MVCViewImage element = new MVCViewImage("BusinessLine.Tendering.WidgetAnnouncements.imgReadMessageIcon1P2Gen@Alt");
			 
			element.Controller = this;
			element.Id = string.Format("imgReadMessageIcon1P2Gen_{0}", rowIdxAnnouncements);
			element.CssClass = "WidgetIcon";
			element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(item.Value.MessageState.Value,MessageStateDataContract.Read);});
			element.Alt = new StringValueWrapper("Read");
			element.ParentElement = parent;
			element.HelpText = helpText;
			element.Title = title;
        
			MVCViewImage imgReadMessageIcon1P2Gen = element;
            string css = null;
			string styling = null;
	 

			imgReadMessageIcon1P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\read.png"));
			return imgReadMessageIcon1P2Gen;
		}

		/// <summary>
		/// Builds the subject cell, whose only child is the detail link.
		/// </summary>
		public virtual MVCViewTableCell InitializeAnnouncementsConditionalElementsMessageRowSubjectCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableCell element = new MVCViewTableCell();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdSubjectCell", rowIdxAnnouncements);
			element.ParentElement = parent;
        
			MVCViewTableCell tdSubjectCell = element;
			tdSubjectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			string css = tdSubjectCell.CssClass;
			string styling = tdSubjectCell.Style;
	 

			MVCViewLink lnkDetailLinkElement = InitializeAnnouncementsConditionalElementsMessageRowSubjectCellDetailLinkElement(tdSubjectCell, item, rowIdxAnnouncements);
			tdSubjectCell.ChildElements.Add(lnkDetailLinkElement);

			return element;
		}

		/// <summary>
		/// Builds a button-styled link whose text is the item's Subject and which always opens in
		/// the same window. Clicking it redirects to ProcedureMessageDisplay Index in the Tendering
		/// area. It passes the message id, the dossier identifier, and the current URL and page
		/// name as the previous context. CurrentPageName is set in InitModelInternal, after
		/// FillModel.
		/// </summary>
		public virtual MVCViewLink InitializeAnnouncementsConditionalElementsMessageRowSubjectCellDetailLinkElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements) 
        {

            MVCViewLink element = new MVCViewLink()
			{
				Controller = this,
				Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdSubjectCell_lnkDetailLink", rowIdxAnnouncements),
				CssClass = "FenlalioBlueButton",
				ParentElement = parent
			};

			string css = null;
			string styling = null;
            
			element.Text = item.Value.Subject;
			element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});
 
			MVCViewLink lnkDetailLink = element;
            // Same data-sentencevalues serialization as the empty-list span, applied when the
            // subject is formatted text.
            if (lnkDetailLink.Text is StringFormatValueWrapper)
			{
				List<Object> data = new List<Object>();
				StringFormatValueWrapper swrapper = lnkDetailLink.Text as StringFormatValueWrapper;
				foreach (StringValueWrapper sentenceValue in swrapper.Values)
				{
					data.Add(new { translationString = String.Empty, contextValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });				}
				lnkDetailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);			}

			lnkDetailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
			{ 
				Controller = this, 
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessageDisplay",
				ActionName = "Index",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() {  Name = "id", Value = item.Value.Id },
					new MVCViewArgument() {  Name = "opDossierUniqueIdentifier", Value = Model.DossierUniqueIdentifier },
					new MVCViewArgument() {  Name = "prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() {  Name = "prevCtxLbl", Value = Model.CurrentPageName }
				) 
			});
			// Hands the link and the ProcedureMessageDisplay.Index action key to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index"}, lnkDetailLink);
			 

			return lnkDetailLink;
		}

		/// <summary>
		/// Builds the 80px options cell spanning the entry's three rows. It is hidden when the
		/// item's MessageType equals DEF and otherwise holds the options content zone.
		/// </summary>
		public virtual MVCViewTableCell InitializeAnnouncementsConditionalElementsMessageRowOptionsCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableCell element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdOptionsCell", rowIdxAnnouncements),
				Width = new Unit("80px"),
				IsVisible = new DelegateValueWrapper<bool?>(() => { return !Equals(item.Value.MessageType.Value, MessageTypeDataContract.DEF);}),
				ParentElement = parent,
				RowSpan = new IntValueWrapper(3)
			};

            MVCViewTableCell tdOptionsCell = element;
			tdOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			string css = tdOptionsCell.CssClass;
			string styling = tdOptionsCell.Style;
	 
			MVCViewContentZone ctzAnnouncementOptionsElement = InitializeAnnouncementsConditionalElementsMessageRowOptionsCellAnnouncementOptionsElement(tdOptionsCell, item, rowIdxAnnouncements);
			tdOptionsCell.ChildElements.Add(ctzAnnouncementOptionsElement);
			tdOptionsCell.RowSpan = new IntValueWrapper(3);

			return element;
		}

		/// <summary>
		/// Builds the read-only content zone whose value node is the row's item.
		/// AddAnnouncementOptions then fills it from the derived class.
		/// </summary>
		public virtual MVCViewContentZone InitializeAnnouncementsConditionalElementsMessageRowOptionsCellAnnouncementOptionsElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewContentZone element = new MVCViewContentZone();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdOptionsCell_ctzAnnouncementOptions", rowIdxAnnouncements);
			element.ValueNode = () => {return item;};
			element.ParentElement = parent;
			element.Mode = ContentZoneModeEnum.ReadOnly;
        
			MVCViewContentZone ctzAnnouncementOptions = element;
            string css = null;
			string styling = null;
	 

			AddAnnouncementOptions(ctzAnnouncementOptions);

			// For an enabled item, the node identifier name repeats the zone's Id, for example
			// ..._trMessageRow_2_tdOptionsCell_ctzAnnouncementOptions for row 2.
			if (item != null && item.IsEnabled)
			{
				var ctzAnnouncementOptionsVeIdentifier = new MVCViewElementNodeIdentifier(item);

				ctzAnnouncementOptionsVeIdentifier.Name = string.Format("rpteAnnouncementsConditionalElements_trMessageRow_{0}_tdOptionsCell_ctzAnnouncementOptions", rowIdxAnnouncements);

				item.NodeId = ctzAnnouncementOptionsVeIdentifier;
			}

			return element;
		}

		/// <summary>
		/// Builds the second row of an entry, with the WidgetLineHeight class and a single date
		/// cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeAnnouncementsConditionalElementsDateRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableRow element = new MVCViewTableRow();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trDateRow_{0}", rowIdxAnnouncements);
			element.CssClass = "WidgetLineHeight";
			element.ParentElement = parent;
        
			MVCViewTableRow trDateRow = element;
			trDateRow.Cells = new MVCViewTableCellCollection();
			string css = trDateRow.CssClass;
			string styling = trDateRow.Style;
	 

			MVCViewTableCell tddateCellElement = InitializeAnnouncementsConditionalElementsDateRowdateCellElement(trDateRow, item, rowIdxAnnouncements);
			trDateRow.Cells.Add(tddateCellElement);

			return element;
		}

		/// <summary>
		/// Builds the cell holding the message date box.
		/// </summary>
		public virtual MVCViewTableCell InitializeAnnouncementsConditionalElementsDateRowdateCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableCell element = new MVCViewTableCell();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trDateRow_{0}_tddateCell", rowIdxAnnouncements);
			element.ParentElement = parent;
        
			MVCViewTableCell tddateCell = element;
			tddateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			string css = tddateCell.CssClass;
			string styling = tddateCell.Style;
	 

			MVCViewDateTimeBox dtmbMessageDate1GenElement = InitializeMessageDate1GenElement(tddateCell, item, rowIdxAnnouncements);
			tddateCell.ChildElements.Add(dtmbMessageDate1GenElement);

			return element;
		}

		/// <summary>
		/// Builds a disabled, date-only box showing the item's MessageDate, bound both as ValueNode
		/// and as initial Value. Its Id and Name are both dtmbMessageDate1Gen followed by the row
		/// index.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMessageDate1GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			StringValueWrapper helpText = new StringValueWrapper("");
			
			StringValueWrapper title = helpText;
        
			MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetAnnouncements.dtmbMessageDate1Gen@")
			{
				Controller = this,
				Id = string.Format("dtmbMessageDate1Gen_{0}", rowIdxAnnouncements),
				Name = string.Format("dtmbMessageDate1Gen_{0}", rowIdxAnnouncements),
				ValueNode = () => {return item.Value.MessageDate;},
				CssClass = "ws_rc_date",
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpText,
				Title = title,
				Value = item.Value.MessageDate,
				Pattern = MVCViewDateBox.DatePattern.Date
			};

        	MVCViewDateTimeBox dtmbMessageDate1Gen = element;
            string css = dtmbMessageDate1Gen.CssClass;
			string styling = dtmbMessageDate1Gen.Style;
			// Working-hours validation is computed through ValidateWorkingHours for this box under
			// the key item_MessageDate.
			dtmbMessageDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMessageDate1Gen, "item_MessageDate"));
	 

			// Tags the date node only when the item has a value and MessageDate is present and
			// enabled. The name inserts _txt before the index, so row 3 gives
			// dtmbMessageDate1Gen_txt_3, which differs from the box's Id.
			if (item.HasValue && item.Value.MessageDate != null && item.Value.MessageDate.IsEnabled)
			{
				var dtmbMessageDate1GenVeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
	
				dtmbMessageDate1GenVeIdentifier.Name = string.Format("dtmbMessageDate1Gen_txt_{0}", rowIdxAnnouncements);

				item.Value.MessageDate.NodeId = dtmbMessageDate1GenVeIdentifier;
			}

			return element;
		}

		/// <summary>
		/// Builds the 4px separator row that closes each entry, with a single cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeAnnouncementsConditionalElementsSeparatorRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableRow element = new MVCViewTableRow();
			 
			element.Controller = this;
			element.Id = string.Format("rpteAnnouncementsConditionalElements_trSeparatorRow_{0}", rowIdxAnnouncements);
			element.Height = new Unit("4px");
			element.ParentElement = parent;
        
			MVCViewTableRow trSeparatorRow = element;
			trSeparatorRow.Cells = new MVCViewTableCellCollection();
			string css = trSeparatorRow.CssClass;
			string styling = trSeparatorRow.Style;
	 

			MVCViewTableCell tdSeparatorCellElement = InitializeAnnouncementsConditionalElementsSeparatorRowSeparatorCellElement(trSeparatorRow, item, rowIdxAnnouncements);
			trSeparatorRow.Cells.Add(tdSeparatorCellElement);

			return element;
		}

		/// <summary>
		/// Builds the separator's only cell, whose single child is an empty literal.
		/// </summary>
		public virtual MVCViewTableCell InitializeAnnouncementsConditionalElementsSeparatorRowSeparatorCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements)
		{
			MVCViewTableCell element = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("rpteAnnouncementsConditionalElements_trSeparatorRow_{0}_tdSeparatorCell", rowIdxAnnouncements),
				ParentElement = parent
			};

			MVCViewTableCell tdSeparatorCell = element;
			tdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			string css = tdSeparatorCell.CssClass;
			string styling = tdSeparatorCell.Style;

			MVCViewLiteral litEmptyElement = InitializeAnnouncementsConditionalElementsSeparatorRowSeparatorCellEmptyElement(tdSeparatorCell, item, rowIdxAnnouncements);
			tdSeparatorCell.ChildElements.Add(litEmptyElement);

			return element;
		}

		/// <summary>
		/// Builds the literal with no text. The formatted-text branch below applies only if Text is
		/// already a StringFormatValueWrapper at this point.
		/// </summary>
		public virtual MVCViewLiteral InitializeAnnouncementsConditionalElementsSeparatorRowSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxAnnouncements) 
        {

            MVCViewLiteral element = new MVCViewLiteral()
			{
				Controller = this,
				Id = string.Format("rpteAnnouncementsConditionalElements_trSeparatorRow_{0}_tdSeparatorCell_litEmpty", rowIdxAnnouncements),
				ParentElement = parent
			};

			string css = null;
			string styling = null;
 
			MVCViewLiteral litEmpty = element;
            if (litEmpty.Text is StringFormatValueWrapper)
			{
				List<Object> data = new List<Object>();
				StringFormatValueWrapper swrapper = litEmpty.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in swrapper.Values)
				{
					data.Add(new { translationString = String.Empty, contextValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });				}
				litEmpty.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);			}
			 

			return litEmpty;
		}

		#endregion

	    #region Initialize methods

	    /// <summary>
	    /// Calls the base initialization first, then builds this widget's tree from the root, and
	    /// finally runs the OnAfterInitializeElements hook, which therefore sees the finished
	    /// elements.
	    /// </summary>
	    public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeWidgetAnnouncementsContainerElement();
			OnAfterInitializeElements();
		}
		#endregion

		#region Perspective		

		#region Place Holder


		#region Place Holder constant association
		#endregion Place Holder constant association

		/// <summary>
		/// The switch on CurrentPerspective has no cases, so this and the two methods below always
		/// return null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;

			switch (Model.CurrentPerspective)
			{
			}

			return value;	
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> helpText = null;

			switch (Model.CurrentPerspective)
			{
			}

			return helpText;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> toolTip = null;

			switch (Model.CurrentPerspective)
			{
			}

			return toolTip;
		}

		#endregion Place Holder
		#endregion

		#region Element cleaning

		/// <summary>
		/// Clears the cached elements so the next InitializeElements builds them again; the
		/// repeater field is cleared too.
		/// </summary>
		protected virtual void CleanElements()
		{
			 
			_divWidgetAnnouncementsContainer = null;
			_divWidgetAnnouncementsContainerSumAnnouncements = null;
			_divWidgetAnnouncementsContainerSumAnnouncementsDivPadding = null;
			_spnNoMessages1Gen = null;
			_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsList = null;
			_divWidgetAnnouncementsContainerSumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements = null;
			  
		}
		#endregion

		#region Model Creation and Initialization
		/// <summary>
		/// No defaults are set here; Index calls this after the bound arguments have been copied.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Gives Announcements an empty node collection. FillModel replaces it only when the
		/// service returns at least one announcement, so the empty-list span stays visible
		/// otherwise.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			//Controller bound
			 
 
			Model.Announcements.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			 
			
		}

		/// <summary>
		/// Creates a model for the Index init action with the current perspective; Index builds the
		/// same kind of model directly when storage is on.
		/// </summary>
		protected override WidgetAnnouncementsModel CreateModel()
		{
			return new WidgetAnnouncementsModel(WidgetAnnouncementsInitActionEnum.Index, 
				_currentPerspective);
		}


		#endregion Configuration


		#region Actions and Triggers

		/// <summary>
		/// GET entry point for the widget. The four arguments are stored in fields first, because
		/// both the model setup below and the service request read them. With model storage on, a
		/// new model is built between the Before and After instantiation hooks, then attributes,
		/// bound arguments, defaults and the context URL are applied, in that order.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string dossierUniqueIdentifier, string requestUniqueIdentifier, string pPIUniqueIdentifier, string contractNoticeUniqueIdentifier)
		{
			 
	    	_indexDossierUniqueIdentifier = dossierUniqueIdentifier;
	    	_indexRequestUniqueIdentifier = requestUniqueIdentifier;
	    	_indexPPIUniqueIdentifier = pPIUniqueIdentifier;
	    	_indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
     
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model =  new WidgetAnnouncementsModel(WidgetAnnouncementsInitActionEnum.Index, 
					_currentPerspective);
				AfterModelInstanciation();

				InitializeModelAttributes();


            ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }
            
			ActionResult result = new EmptyResult();
			// The before-action check gates the real work. If it fails, a failure message is
			// added; a normal request still gets the view with elements, while an AJAX request
			// gets EmptyResult.
			if (ExecuteBeforeActionMetaAction("Index"))
			{
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Index");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			 
			return result;
		}

		/// <summary>
		/// Loads the model first. If that started a redirect, it returns EmptyResult without
		/// building elements; otherwise it builds elements and view actions unless
		/// AvoidInitializingElements is set.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
	
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			 
			return View(ViewName, Model);
		}

	
		/// <summary>
		/// Copies the stored Index arguments into the model's identifier values, including null
		/// ones.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			//Controller bound
		
			Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier; 
		
			Model.RequestUniqueIdentifier.Value = _indexRequestUniqueIdentifier; 
		
			Model.PPIUniqueIdentifier.Value = _indexPPIUniqueIdentifier; 
		
			Model.ContractNoticeUniqueIdentifier.Value = _indexContractNoticeUniqueIdentifier; 
		
			 
			
    	}
		


		/// <summary>
		/// Builds the Index link with the perspective as the first query pair, so each identifier
		/// that has a value is appended after '&amp;' because first is false throughout. For
		/// example, with only the dossier set, the link is
		/// Tendering/WidgetAnnouncements/Index?Perspective= followed by the perspective, then
		/// &amp;DossierUniqueIdentifier= and the formatted dossier value.
		/// </summary>
		protected virtual String GetIndexHyperLink()
		{
			StringBuilder link = new StringBuilder();
			link.Append("Tendering/WidgetAnnouncements/Index");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			Boolean first = false;
					if ((Model.DossierUniqueIdentifier.HasValue))
					{
						link.Append(first ? '?' : '&');
						link.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
						first = false;
					}
					if ((Model.RequestUniqueIdentifier.HasValue))
					{
						link.Append(first ? '?' : '&');
						link.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
						first = false;
					}
					if ((Model.PPIUniqueIdentifier.HasValue))
					{
						link.Append(first ? '?' : '&');
						link.AppendFormat("PPIUniqueIdentifier={0}", Model.PPIUniqueIdentifier);
						first = false;
					}
					if ((Model.ContractNoticeUniqueIdentifier.HasValue))
					{
						link.Append(first ? '?' : '&');
						link.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
						first = false;
					}
       
			return link.ToString();
		}
 
		/// <summary>
		/// Returns a link only for the Index init action; for any other init action, or with no
		/// model, it returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
	
			string hyperLink = null;
			if (Model != null)
			{
				switch (Model.InitAction)
				{
					case WidgetAnnouncementsInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
    					break;
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// With no model, the page id falls back to 10003981. With a model, only the Announcements
		/// perspective maps to that id and any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case WidgetAnnouncementsPerspectiveEnum.Announcements:
						pageId = "10003981";
     					break;
				}
			}
			else
			{
				pageId = "10003981";
			}
			return pageId;
		}

		/// <summary>
		/// Same mapping as GetPageId but with the tendering. prefix, and with no fallback: a
		/// missing model gives null.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageID = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case WidgetAnnouncementsPerspectiveEnum.Announcements:
						packageID = "tendering.10003981";
						break;
				}
			}
			return packageID;
		}


		/// <summary>
		/// GET action that stores its three arguments. Unlike Index, it does not build a new model
		/// or call the init service; with storage on, it only runs the bound-argument hook and
		/// updates the context URL. The before-action gate and failure handling match Index.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateAwardObjectionMessage(string awardUniqueIdentifier, string documentRefID, string prevCtxLbl)
		{
			 
	    	_createAwardObjectionMessageAwardUniqueIdentifier = awardUniqueIdentifier;
	    	_createAwardObjectionMessageDocumentRefID = documentRefID;
	    	_createAwardObjectionMessagePrevCtxLbl = prevCtxLbl;
     
		    if (ModelStorageEnabled)
		    {
                ProcessCreateAwardObjectionMessageBoundArguments();
				UpdateCurrentContextUrl();
		    }

			ActionResult result = new EmptyResult();
			if (ExecuteBeforeActionMetaAction("CreateAwardObjectionMessage"))
			{
				result = CreateAwardObjectionMessageInternal();
				ExecuteAfterActionMetaAction("CreateAwardObjectionMessage");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("CreateAwardObjectionMessage");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			 
			return result;
		}

		/// <summary>
		/// Builds elements and view actions on the current model and returns the view, without
		/// calling InitModel.
		/// </summary>
		protected virtual ActionResult CreateAwardObjectionMessageInternal()
		{
		 
			InitializeElements();
			InitializeViewActions();
			 
			return View(ViewName, Model);
		}

		protected virtual void ProcessCreateAwardObjectionMessageBoundArguments()
		{ 
			
		}
		  
		#endregion

		#region Initialization

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it sends the current
		/// user context plus the Index arguments to the tendering service. The client is disposed
		/// when the using block ends, before FillModel maps the response. The page name is then
		/// looked up for ScreenCode, with Announcements Widget as the default text.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitWidgetAnnouncementsModelResponseMessage response = null;
 				using(TenderingServiceClient client = new TenderingServiceClient())
				{
					InitWidgetAnnouncementsModelRequestMessage request = new InitWidgetAnnouncementsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitWidgetAnnouncementsModel(request);
				}		
				
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Announcements Widget"));        
				}

		}		
		#endregion

		#region FillModel

		/// <summary>
		/// Copies each response field into the model only when it is present, and records the same
		/// value as OriginalValue. An absent field leaves the model's existing value in place.
		/// Announcements also require a count above zero, and the contract notice and dossier are
		/// converted through their adapters.
		/// </summary>
		protected virtual void FillModel(InitWidgetAnnouncementsModelResponseMessage resp)
		{
				if (resp.DossierUniqueIdentifier != null)
				{					
					Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
					Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
				}
				 
				if (resp.RequestUniqueIdentifier != null)
				{					
					Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
					Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value;
				}
				 
				if (resp.PPIUniqueIdentifier != null)
				{					
					Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
					Model.PPIUniqueIdentifier.OriginalValue = Model.PPIUniqueIdentifier.Value;
				}
				 
				if (resp.ContractNoticeUniqueIdentifier != null)
				{					
					Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
					Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
				}
				 
				if (resp.Announcements != null && resp.Announcements.Count > 0)
				{
					Model.Announcements.Value = MessagesModelsAdapter.Transform(Model.Announcements.Value, resp.Announcements);
					Model.Announcements.OriginalValue = Model.Announcements.Value;
				}
				 
				if (resp.AnnouncementsMsgBoxId.HasValue)
				{					
					Model.AnnouncementsMsgBoxId.Value = resp.AnnouncementsMsgBoxId;
					Model.AnnouncementsMsgBoxId.OriginalValue = Model.AnnouncementsMsgBoxId.Value;
				}
				 
				if (resp.CurrentContractNotice != null)
				{					
					Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
					Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
				}
				 
				if (resp.CurrentDossier != null)
				{					
					Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
					Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
				}
				 
				if (resp.TimeZoneCode != null)
				{					
					Model.TimeZoneCode.Value = resp.TimeZoneCode;
					Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
				}
				// Runs only after all the fields above have been copied, so the hook sees the
				// complete model.
				OnAfterFillModel();
		}
		#endregion

		#region FillInitModelResponseMessage
			
		/// <summary>
		/// Fills the request only for the Index init action, using the raw action arguments stored
		/// by Index rather than the model values, and names the init action Index.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWidgetAnnouncementsModelRequestMessage req)
		{
			if (Model.InitAction == WidgetAnnouncementsInitActionEnum.Index)
			{
				req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier;
				req.RequestUniqueIdentifier = _indexRequestUniqueIdentifier;
				req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier;
				req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
				req.ControllerInitActionName = WidgetAnnouncementsInitActionEnum.Index.ToString();
			}
		}
		

		#endregion
		#region Other
		#endregion




	}
}

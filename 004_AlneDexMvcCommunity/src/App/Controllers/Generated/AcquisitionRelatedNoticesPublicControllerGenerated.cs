/*
 * Builds, for a page of notices related to an acquisition, a tree of view elements and the MVC
 * actions that render it. InitializeElements fills a render div with a repeater that produces, for
 * each entry in Model.RelatedNotices, a container with a warning image and a link; the link issues
 * an Ajax GET to RedirectToNotice carrying that notice's identifier. A hidden modal dialog, built
 * alongside, holds two warning messages and Cancel and Confirm buttons. Each public action checks
 * credits and a before-meta-action, runs its Internal method, runs the after-meta-action and
 * credits the call on success. InitModelInternal loads the model through AppServiceClient, and
 * FillModel copies the response into it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the screen's controller. Each element field is created lazily by its
    /// Initialize method and reused until CleanElements clears it. Every child Initialize method
    /// reads its parent's field when it sets ParentElement, so parents must be created before their
    /// children.
    /// </summary>
    public abstract class AcquisitionRelatedNoticesPublicControllerGenerated : CommunityControllerBase<AcquisitionRelatedNoticesPublicModel>
    {
        private const string AREA_NAME = "App";
    
        private const string CONTROLLER_NAME = "AcquisitionRelatedNoticesPublic";
    
        private const string VIEW_NAME = "AcquisitionRelatedNoticesPublic";

        /// <summary>
        /// Holds the noticeUniqueIdentifier argument that RedirectToNotice receives, so hooks and
        /// overrides run later in the same request can read it through
        /// RedirectToNoticeNoticeUniqueIdentifier.
        /// </summary>
        private string _redirectToNoticeNoticeUniqueIdentifier;

        /// <summary>
        /// Perspective passed to CreateModel as is; View() uses it when it has a value and
        /// otherwise falls back to the View perspective.
        /// </summary>
        private AcquisitionRelatedNoticesPublicPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Root element of the page, built by InitializeRenderElementElement and registered both in
        /// ViewData and as the "RenderElement" view element instance.
        /// </summary>
        protected MVCViewDiv _divRenderElement;

        /// <summary>
        /// Repeater whose rows come from Model.RelatedNotices; it is a child of _divRenderElement.
        /// </summary>
        protected MVCViewRepeater _rptRelatedNoticesRepeater;

        /// <summary>
        /// Dialog root; the table, row, cell, warning divs, spans and buttons declared below it all
        /// hang beneath this element.
        /// </summary>
        protected MVCViewModalDialog _mdboxNoAccessToContractNoticeDialog;

        protected MVCViewTable _mdboxNoAccessToContractNoticeDialogTblmodalContentTable;

        protected MVCViewTableRow _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1;

        protected MVCViewTableCell _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1;

        protected MVCViewDiv _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;

        protected MVCViewSpan _spnNoAccessToContractNoticeDialogSpan;

        protected MVCViewDiv _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2;

        protected MVCViewSpan _spnNoAccessToContractNoticeDialogContinueSpan;

        protected MVCViewButton _btnNoAccessToContractNoticeDialogCancelDialogModal;

        protected MVCViewButton _btnNoAccessToContractNoticeDialogConfirmDialogModal;

        /// <summary>
        /// Created empty on first call to BreadCrumbAvailabledScreenCodes and then returned as the
        /// same instance.
        /// </summary>
        private List<string> availableScreenCodes; 

        public override string ReleaseName
        {
            get
            {
                return "Community";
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
    
        /// <summary>
        /// Used as the prefix of the credit keys passed to CreditManagementHelper and as the screen
        /// key for the page name label in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.App.AcquisitionRelatedNoticesPublic";
            }
        }

        /// <summary>
        /// Exposes the identifier stored by RedirectToNotice; it stays null until that action runs
        /// in the current controller instance.
        /// </summary>
        public string RedirectToNoticeNoticeUniqueIdentifier
        {
            get
            {
                return _redirectToNoticeNoticeUniqueIdentifier;
            }

            set
            {
                _redirectToNoticeNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Returns one list per controller instance, so anything a caller adds stays visible to
        /// later calls; with no additions it is empty, never null.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the root div once, then the repeater. The div must exist first, because the
        /// repeater takes _divRenderElement as its ParentElement while it is being built.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if(_divRenderElement == null)
            {
                _divRenderElement = new MVCViewDiv
                {
                    Controller = this,
					Id="divRenderElement",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // If the repeater field is already set, it is not rebuilt and keeps whatever
                // parent it was given when first created.
                InitializeRelatedNoticesRepeaterElement();
                _divRenderElement.ChildElements.Add(_rptRelatedNoticesRepeater);

                // Registered twice: under its id in ViewData for the view and under
                // "RenderElement" with the base class.
                ViewData["divRenderElement"] = _divRenderElement;
                AddViewElementInstance("RenderElement", _divRenderElement);
            }
        }

        /// <summary>
        /// Creates the repeater once and gives it a per-row creator. ValueNode is a lambda, so the
        /// repeater reads Model.RelatedNotices when it evaluates rows, not when this method runs.
        /// </summary>
        public virtual void InitializeRelatedNoticesRepeaterElement()
        {
            if(_rptRelatedNoticesRepeater == null)
            {
                _rptRelatedNoticesRepeater = new MVCViewRepeater
                {
                    Controller = this,
					Id="rptRelatedNoticesRepeater",
					ValueNode = () => Model.RelatedNotices,
					ParentElement = _divRenderElement
                };

				// Called once per row with the row index and that row's value node. It wraps the
				// row in a repeater element with one item container and puts the notice's
				// container div inside it.
				MVCViewRepeaterElementCreator<NoticeRelatedToAcquisitionModelValueNode> elementCreator = new MVCViewRepeaterElementCreator<NoticeRelatedToAcquisitionModelValueNode>( (int rowIdxRelatedNoticesRepeater, NoticeRelatedToAcquisitionModelValueNode item) =>
				{
					MVCViewRepeaterElement element = new MVCViewRepeaterElement(_rptRelatedNoticesRepeater, rowIdxRelatedNoticesRepeater)
					{
						Controller = this					};
					MVCViewRepeaterElementItem container = new MVCViewRepeaterElementItem(element);
					// The container is attached both ways: its ParentElement points to the row
					// element and the row's Items list holds it.
					container.ParentElement = element;
					element.Items.Add(container);

					// The row index is passed down so every element id in the row gets a unique
					// suffix, for example divRelatedNoticesContainer_0 and
					// divRelatedNoticesContainer_1.
					MVCViewDiv divRelatedNoticesContainer = InitializeRelatedNoticesContainerElement(container, item, rowIdxRelatedNoticesRepeater);
					container.Elements.Add(divRelatedNoticesContainer);
					return element;
				});
                // The node-to-element creator is handed Model.RelatedNotices as it is when this
                // line runs, together with the row creator above.
                _rptRelatedNoticesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<NoticeRelatedToAcquisitionModelValueNode, NoticeRelatedToAcquisitionModel>(Model.RelatedNotices, elementCreator);
                // A node identifier named after the repeater is attached to the model node only
                // when the node exists and is enabled; otherwise NodeId is left untouched.
                if(Model.RelatedNotices != null && Model.RelatedNotices.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.RelatedNotices);
                    nodeIdentifier.Name = "rptRelatedNoticesRepeater";
                    Model.RelatedNotices.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual MVCViewDiv InitializeRelatedNoticesContainerElement(MVCViewElement parent, NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
             // The id ends in the row index, so row 2 gets divRelatedNoticesContainer_2. The image
             // is added before the link, so it renders in front of it.
             MVCViewDiv divRelatedNoticesContainer = new MVCViewDiv
            {
                Controller = this,
				Id="divRelatedNoticesContainer_" + rowIdxRelatedNoticesRepeater,
				CssClass="WidthPixel150 ellipsisSizeReference",
				ParentElement=parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
			MVCViewImage imgWaningP2Gen = InitializeWaningP2GenElement(divRelatedNoticesContainer,item, rowIdxRelatedNoticesRepeater);
			divRelatedNoticesContainer.ChildElements.Add(imgWaningP2Gen);
			MVCViewLink lnkLinkRelatedNotice = InitializeLinkRelatedNoticeElement(divRelatedNoticesContainer,item, rowIdxRelatedNoticesRepeater);
			divRelatedNoticesContainer.ChildElements.Add(lnkLinkRelatedNotice);
			return divRelatedNoticesContainer;
		}

        public virtual MVCViewImage InitializeWaningP2GenElement(MVCViewElement parent, NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
			StringValueWrapper waningP2GenStaticText = new StringValueWrapper("This notice was canceled");

			// Visibility is a delegate evaluated when the element is read, so it follows the row's
			// NoticeCanceled value at that moment. The same static text serves as help text and as
			// title.
			MVCViewImage imgWaningP2Gen = new MVCViewImage("Community.App.AcquisitionRelatedNoticesPublic.imgWaningP2Gen@Alt")
            { 
                Controller = this,
				Id="imgWaningP2Gen_" + rowIdxRelatedNoticesRepeater,
				IsVisible=new DelegateValueWrapper<bool?>(() => { return item.Value.NoticeCanceled.Value; }),
				Alt = new StringValueWrapper("This notice was canceled"),
				ParentElement = parent,
				HelpText = waningP2GenStaticText,
				Title = waningP2GenStaticText,
				Source = new StringValueWrapper(GenerateContentUrl(@"images/warning_small.png"))
            };
			return imgWaningP2Gen;
        }

        public virtual MVCViewLink InitializeLinkRelatedNoticeElement(MVCViewElement parent, NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
             // Text is the row's NoticeReference node, so each link shows its own notice's
             // reference. OpenInNewWindow is a delegate that always yields true.
             MVCViewLink lnkLinkRelatedNotice = new MVCViewLink
            {
                Controller = this,
				Id="lnkLinkRelatedNotice_" + rowIdxRelatedNoticesRepeater,
				CssClass="ws_ellipsis",
				ParentElement=parent,
				Text=item.Value.NoticeReference,
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=>true)
            };

			// When the text is a format wrapper, each of its values is serialized to JSON in
			// data-sentencevalues as a key-value pair with an empty key, and a value that is
			// missing becomes an empty string.
			if(lnkLinkRelatedNotice.Text is StringFormatValueWrapper)
			{
				List<object> objFormatValues = new List<object>();
				StringFormatValueWrapper strWrapper = lnkLinkRelatedNotice.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> str in strWrapper.Values)
				{
					objFormatValues.Add(new KeyValue<string,string>(string.Empty, !str.HasValue ? string.Empty : str.Value));
				}
				lnkLinkRelatedNotice.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objFormatValues);
			}
			// Goes through AddAttributes, keyed by a string wrapper, rather than through the plain
			// Attributes dictionary used for data-sentencevalues.
			lnkLinkRelatedNotice.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("1.5");
			
            // Clicking sends an Ajax GET to this controller's RedirectToNotice action while
            // blocking the form. The argument is named noticeUniqueIdentifier to match that
            // action's parameter, and its value is the row's NoticeUniqueIdentifier.
            lnkLinkRelatedNotice.OnClick.Add(new MVCViewElementCallActionTrigger{ 
                Method = HttpVerbs.Get, 
                AreaName = AREA_NAME, 
                ControllerName = CONTROLLER_NAME, 
                ActionName = "RedirectToNotice",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection{
                	new MVCViewArgument{
                		Name="noticeUniqueIdentifier", 
                		Value = item.Value.NoticeUniqueIdentifier
                	}
                }
            });
            
			// The key is the same one RedirectToNotice passes to HasCreditsToPerformAction.
			GetServiceActionConfiguration(new string[] { "AcquisitionRelatedNoticesPublic.RedirectToNotice" }, lnkLinkRelatedNotice);
			return lnkLinkRelatedNotice;
		}

        /// <summary>
        /// Builds the dialog once. AutoOpen is false and a display:none style is set, so it starts
        /// hidden. Its buttons and content table are created after the dialog field is assigned,
        /// because each of them takes that field as its ParentElement.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogElement()
        {
            if(_mdboxNoAccessToContractNoticeDialog == null)
            {
                StringValueWrapper mdboxNoAccessToContractNoticeDialogStaticText = new StringValueWrapper("");

                _mdboxNoAccessToContractNoticeDialog = new MVCViewModalDialog("Community.App.AcquisitionRelatedNoticesPublic.mdboxNoAccessToContractNoticeDialog")
                {
                    Controller = this,
                    Id="mdboxNoAccessToContractNoticeDialog",
                    CssClass="bModal FenlalioModalDialogBox",
                    HelpText=mdboxNoAccessToContractNoticeDialogStaticText,
                    Title=mdboxNoAccessToContractNoticeDialogStaticText,
					DialogTitle=new StringValueWrapper("Confirmation Message"),
					AddTitle=BooleanValueWrapper.TRUE,
					AddTitleCloseButton=BooleanValueWrapper.TRUE,
					AddActionsArea=BooleanValueWrapper.TRUE,
					AddActionsAreaCloseBtn=BooleanValueWrapper.FALSE,
					AutoOpen=BooleanValueWrapper.FALSE,
					ScrollBar=BooleanValueWrapper.FALSE,
					EscClose=BooleanValueWrapper.TRUE,
					ModalClose=BooleanValueWrapper.TRUE,
					DialogHeight=new IntValueWrapper(250),
					DialogWidth=new IntValueWrapper(650)
                };

                // Cancel is added before Confirm, which sets their order in the actions area.
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoAccessToContractNoticeDialogCancelDialogModalElement();
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements.Add(_btnNoAccessToContractNoticeDialogCancelDialogModal);
                InitializeNoAccessToContractNoticeDialogConfirmDialogModalElement();
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements.Add(_btnNoAccessToContractNoticeDialogConfirmDialogModal);

                // The content hierarchy is table, row, cell, then two warning divs that each hold
                // one message span.
                _mdboxNoAccessToContractNoticeDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                InitializeNoAccessToContractNoticeDialogmodalContentTableElement();
                _mdboxNoAccessToContractNoticeDialog.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTable);

                _mdboxNoAccessToContractNoticeDialog.Attributes["Style"] = "display:none";
                // Only placed in ViewData; unlike the render div, it is not passed to
                // AddViewElementInstance.
                ViewData["mdboxNoAccessToContractNoticeDialog"] = _mdboxNoAccessToContractNoticeDialog;
            }
        }

        /// <summary>
        /// Creates the content table once under the dialog, then its single row.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTableElement()
        {
            if(_mdboxNoAccessToContractNoticeDialogTblmodalContentTable == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTable = new MVCViewTable
                {
                    Controller = this,
					Id="mdboxNoAccessToContractNoticeDialog_tblmodalContentTable",
					ParentElement = _mdboxNoAccessToContractNoticeDialog,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTable.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// Creates the row under the table, gives it a new cell collection and adds its single
        /// cell.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1Element()
        {
            if(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1 = new MVCViewTableRow
                {
                    Controller = this,
					Id="mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1",
					ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTable
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1);

            }
        }

        /// <summary>
        /// Creates the cell with the bWarning class, then the two warning divs in order, so the
        /// restriction message sits above the invitation message.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Element()
        {
            if(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell
                {
                    Controller = this,
					Id="mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1",
					CssClass="bWarning",
					ParentElement=_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning2Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);
            }
        }

        /// <summary>
        /// First warning div, fixed at 75px high with overflow auto so long text scrolls inside it,
        /// holding the restriction message span.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning1Element()
        {
            if(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv
                {
                    Controller = this,
					Id="mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
					ParentElement=_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");

                InitializeNoAccessToContractNoticeDialogSpanElement();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnNoAccessToContractNoticeDialogSpan);
            }
        }

        /// <summary>
        /// Creates the span with the restriction message as text, title and help text, plus a
        /// resource key built from the screen code and span id.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogSpanElement()
        {
            if(_spnNoAccessToContractNoticeDialogSpan == null)
            {  
                StringValueWrapper spnNoAccessToContractNoticeDialogSpanStaticText = new StringValueWrapper("The selected procedure is restricted!");
                _spnNoAccessToContractNoticeDialogSpan = new MVCViewSpan("Community.App.AcquisitionRelatedNoticesPublic.spnNoAccessToContractNoticeDialogSpan")
                {
                    Controller = this,
					Id="spnNoAccessToContractNoticeDialogSpan",
					CssClass="bMessage",
					ParentElement=_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1,
					HelpText=spnNoAccessToContractNoticeDialogSpanStaticText,
					Title=spnNoAccessToContractNoticeDialogSpanStaticText,
					Text=spnNoAccessToContractNoticeDialogSpanStaticText
                };

				// Follows the same format-wrapper rule as the related-notice link: values go to
				// data-sentencevalues as empty-keyed pairs, missing ones as empty strings.
				if(_spnNoAccessToContractNoticeDialogSpan.Text is StringFormatValueWrapper)
				{
					List<object> objFormatValues = new List<object>();
					StringFormatValueWrapper strWrapper = _spnNoAccessToContractNoticeDialogSpan.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> str in strWrapper.Values)
					{
						objFormatValues.Add(new KeyValue<string,string>(string.Empty, !str.HasValue ? string.Empty : str.Value));
					}
					_spnNoAccessToContractNoticeDialogSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objFormatValues);
				}
            }
        }

        /// <summary>
        /// Second warning div, with the same size and overflow style as the first, holding the span
        /// about not being invited.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning2Element()
        {
            if(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv
                {
                    Controller = this,
					Id="mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1_divWarning2",
					ParentElement=_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");

                InitializeNoAccessToContractNoticeDialogContinueSpanElement();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnNoAccessToContractNoticeDialogContinueSpan);
            }
        }

        /// <summary>
        /// Creates the span with the invitation message as text, title and help text, using the
        /// same format-wrapper rule as the other spans.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogContinueSpanElement()
        {
            if(_spnNoAccessToContractNoticeDialogContinueSpan == null)
            {  
                StringValueWrapper spnNoAccessToContractNoticeDialogContinueSpanStaticText = new StringValueWrapper("Since you're not invited to this procedure, you may not have access to it");
                _spnNoAccessToContractNoticeDialogContinueSpan = new MVCViewSpan("Community.App.AcquisitionRelatedNoticesPublic.spnNoAccessToContractNoticeDialogContinueSpan")
                {
                    Controller = this,
					Id="spnNoAccessToContractNoticeDialogContinueSpan",
					CssClass="bMessage",
					ParentElement=_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2,
					HelpText=spnNoAccessToContractNoticeDialogContinueSpanStaticText,
					Title=spnNoAccessToContractNoticeDialogContinueSpanStaticText,
					Text=spnNoAccessToContractNoticeDialogContinueSpanStaticText
                };

				if(_spnNoAccessToContractNoticeDialogContinueSpan.Text is StringFormatValueWrapper)
				{
					List<object> objFormatValues = new List<object>();
					StringFormatValueWrapper strWrapper = _spnNoAccessToContractNoticeDialogContinueSpan.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> str in strWrapper.Values)
					{
						objFormatValues.Add(new KeyValue<string,string>(string.Empty, !str.HasValue ? string.Empty : str.Value));
					}
					_spnNoAccessToContractNoticeDialogContinueSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objFormatValues);
				}
            }
        }

        /// <summary>
        /// Creates the Cancel button under the dialog with its label as text, title and help text.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogCancelDialogModalElement()
        {
            if(_btnNoAccessToContractNoticeDialogCancelDialogModal == null)
            {  
                StringValueWrapper btnNoAccessToContractNoticeDialogCancelDialogModalStaticText = new StringValueWrapper("Cancel");
                _btnNoAccessToContractNoticeDialogCancelDialogModal = new MVCViewButton("Community.App.AcquisitionRelatedNoticesPublic.btnNoAccessToContractNoticeDialogCancelDialogModal")
                {
                    Controller = this,
					Id="btnNoAccessToContractNoticeDialogCancelDialogModal",
					CssClass="FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
					ParentElement=_mdboxNoAccessToContractNoticeDialog,
					HelpText=btnNoAccessToContractNoticeDialogCancelDialogModalStaticText,
					Title=btnNoAccessToContractNoticeDialogCancelDialogModalStaticText,
					Text=btnNoAccessToContractNoticeDialogCancelDialogModalStaticText
                };

				if(_btnNoAccessToContractNoticeDialogCancelDialogModal.Text is StringFormatValueWrapper)
				{
					List<object> objFormatValues = new List<object>();
					StringFormatValueWrapper strWrapper = _btnNoAccessToContractNoticeDialogCancelDialogModal.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> str in strWrapper.Values)
					{
						objFormatValues.Add(new KeyValue<string,string>(string.Empty, !str.HasValue ? string.Empty : str.Value));
					}
					_btnNoAccessToContractNoticeDialogCancelDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objFormatValues);
				}

                // The click calls the client function CloseModalDialog with this as its first
                // argument.
                _btnNoAccessToContractNoticeDialogCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
            }
        }

        /// <summary>
        /// Creates the Confirm button the same way as Cancel, with its own CSS classes.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogConfirmDialogModalElement()
        {
            if(_btnNoAccessToContractNoticeDialogConfirmDialogModal == null)
            {  
                StringValueWrapper btnNoAccessToContractNoticeDialogConfirmDialogModalStaticText = new StringValueWrapper("Confirm");
                _btnNoAccessToContractNoticeDialogConfirmDialogModal = new MVCViewButton("Community.App.AcquisitionRelatedNoticesPublic.btnNoAccessToContractNoticeDialogConfirmDialogModal")
                {
                    Controller = this,
					Id="btnNoAccessToContractNoticeDialogConfirmDialogModal",
					CssClass="ModalDialogBlueButton TextAlignCenter",
					ParentElement=_mdboxNoAccessToContractNoticeDialog,
					HelpText=btnNoAccessToContractNoticeDialogConfirmDialogModalStaticText,
					Title=btnNoAccessToContractNoticeDialogConfirmDialogModalStaticText,
					Text=btnNoAccessToContractNoticeDialogConfirmDialogModalStaticText
                };

				if(_btnNoAccessToContractNoticeDialogConfirmDialogModal.Text is StringFormatValueWrapper)
				{
					List<object> objFormatValues = new List<object>();
					StringFormatValueWrapper strWrapper = _btnNoAccessToContractNoticeDialogConfirmDialogModal.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> str in strWrapper.Values)
					{
						objFormatValues.Add(new KeyValue<string,string>(string.Empty, !str.HasValue ? string.Empty : str.Value));
					}
					_btnNoAccessToContractNoticeDialogConfirmDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objFormatValues);
				}

                // Confirm gets the same trigger as Cancel, calling CloseModalDialog with this as
                // its first argument.
                _btnNoAccessToContractNoticeDialogConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
            }
        }

        /// <summary>
        /// The base elements come first, then the page tree and the dialog, and
        /// OnAfterInitializeElements runs last so it can see every element built here.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeRenderElementElement();
            InitializeNoAccessToContractNoticeDialogElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Both perspective cases leave sentence unset, so this returns null for every perspective;
        /// a virtual override can supply a value per key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> sentence = null;
            switch(Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.Default:
                break;
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.View:
                break;
            }
            return sentence;
        }

        /// <summary>
        /// Like InitializePerspectivePlaceholderValue, it returns null for both perspectives unless
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> sentence = null;
            switch(Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.Default:
                break;
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.View:
                break;
            }
            return sentence;
        }

        /// <summary>
        /// Like the two methods above, it returns null for both perspectives unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> sentence = null;
            switch(Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.Default:
                break;
                case AcquisitionRelatedNoticesPublicPerspectiveEnum.View:
                break;
            }
            return sentence;
        }

        /// <summary>
        /// Clears every element field, so the next InitializeElements call builds the whole tree
        /// again instead of reusing the old instances, whose null checks would otherwise skip
        /// creation.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divRenderElement = null;
            _rptRelatedNoticesRepeater = null;
            _mdboxNoAccessToContractNoticeDialog = null;
            _mdboxNoAccessToContractNoticeDialogTblmodalContentTable = null;
            _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1 = null;
            _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _spnNoAccessToContractNoticeDialogSpan = null;
            _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
            _spnNoAccessToContractNoticeDialogContinueSpan = null;
            _btnNoAccessToContractNoticeDialogCancelDialogModal = null;
            _btnNoAccessToContractNoticeDialogConfirmDialogModal = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        
        }
        
        protected override void InitializeModelAttributes()
        {
        
        }

        /// <summary>
        /// Creates a model in the View init action with _currentPerspective as it stands, even when
        /// it has no value.
        /// </summary>
        protected override AcquisitionRelatedNoticesPublicModel CreateModel()
        {
            return new AcquisitionRelatedNoticesPublicModel(AcquisitionRelatedNoticesPublicInitActionEnum.View, _currentPerspective);
        }
        
        [HttpGet]
        public ActionResult View()
        {
            // With model storage on, the model is rebuilt before anything else runs, wrapped in
            // the before and after instantiation hooks; InitializeModelAttributes and
            // SetModelDefaultValues follow, both empty here.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AcquisitionRelatedNoticesPublicModel(AcquisitionRelatedNoticesPublicInitActionEnum.View, _currentPerspective.HasValue ? (AcquisitionRelatedNoticesPublicPerspectiveEnum)_currentPerspective.Value : AcquisitionRelatedNoticesPublicPerspectiveEnum.View);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // Stays EmptyResult when a check fails on an Ajax request; only non-Ajax requests get
            // the full view back after a failure.
            ActionResult actionResult = new EmptyResult();
            // Control goes to ViewInternal only when the credit check and the before-meta-action
            // both pass; the after-meta-action runs before the success check.
            if(HasCreditsToPerformAction("AcquisitionRelatedNoticesPublic.View")){
                if(ExecuteBeforeActionMetaAction("View")){
                    actionResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if(IsActionSuccesful()){
                        // The credit key repeats the controller name after the screen code, giving
                        // Community.App.AcquisitionRelatedNoticesPublic.AcquisitionRelatedNoticesPublic.View.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedNoticesPublic.View", ControllerName, ReleaseName);
                    }
                }else{
                    // After a failed meta-action the message is recorded, and a non-Ajax request
                    // still gets the elements built and the view rendered.
                    AddExecuteBeforeActionFailedMessage("View");
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
                }
            }else{
                // Without enough credits only the message is added; the model is not loaded
                // through ViewInternal, but non-Ajax requests still get the view.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Loads the model, stops with an EmptyResult if a redirect has already started during
        /// loading, and otherwise builds elements and view actions unless AvoidInitializingElements
        /// is set.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            
            InitModel();
            if(IsRequestBeingRedirected)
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

        protected virtual string GetViewHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("App/AcquisitionRelatedNoticesPublic/View");
            // The perspective is written by name, so the View perspective gives
            // App/AcquisitionRelatedNoticesPublic/View?Perspective=View.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }


        /// <summary>
        /// Returns a link only when a model exists and its init action is View; otherwise null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == AcquisitionRelatedNoticesPublicInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Picks the page id from the current perspective. With no model it returns the same id as
        /// the Default perspective, and with a model in any other perspective it returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AcquisitionRelatedNoticesPublicPerspectiveEnum.Default)
                {
                    pageId = "12001297";
                }
                else if (Model.CurrentPerspective == AcquisitionRelatedNoticesPublicPerspectiveEnum.View)
                {
                    pageId = "12001303";
                }
            }
            else
            {
                pageId = "12001297";
            }

            return pageId;
        }

        /// <summary>
        /// Same perspective mapping as GetPageId, with an app. prefix on each id, but with no model
        /// it returns null instead of falling back to the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AcquisitionRelatedNoticesPublicPerspectiveEnum.Default)
                {
                    packageId = "app.12001297";
                }
                else if (Model.CurrentPerspective == AcquisitionRelatedNoticesPublicPerspectiveEnum.View)
                {
                    packageId = "app.12001303";
                }
            }

            return packageId;
        }

        /// <summary>
        /// Follows the same credit and meta-action flow as View, but does not rebuild the model
        /// first.
        /// </summary>
        [HttpGet]
        public ActionResult RefreshGrid()
        {
            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("AcquisitionRelatedNoticesPublic.RefreshGrid")){
                if(ExecuteBeforeActionMetaAction("RefreshGrid")){
                    actionResult = RefreshGridInternal();
                    ExecuteAfterActionMetaAction("RefreshGrid");
                    if(IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedNoticesPublic.RefreshGrid", ControllerName, ReleaseName);
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("RefreshGrid");
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
                }
            }else{
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Rebuilds elements and view actions against the current model and returns the full view;
        /// it does not call the init service.
        /// </summary>
        protected virtual ActionResult RefreshGridInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called by the related-notice links through Ajax GET, with the identifier bound from the
        /// query string.
        /// </summary>
        [HttpGet]
        public ActionResult RedirectToNotice(string noticeUniqueIdentifier)
        {
            // Stored before any hook runs, so ProcessRedirectToNoticeBoundArguments and
            // RedirectToNoticeInternal can read it.
            _redirectToNoticeNoticeUniqueIdentifier= noticeUniqueIdentifier;
            // With model storage on, the bound-argument hook runs before the context URL update,
            // so the URL update sees any model changes the hook makes.
            if(ModelStorageEnabled)
            {
                ProcessRedirectToNoticeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            // Follows the same credit and meta-action flow as View, under its own RedirectToNotice
            // credit key.
            if(HasCreditsToPerformAction("AcquisitionRelatedNoticesPublic.RedirectToNotice")){
                if(ExecuteBeforeActionMetaAction("RedirectToNotice")){
                    actionResult = RedirectToNoticeInternal();
                    ExecuteAfterActionMetaAction("RedirectToNotice");
                    if(IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedNoticesPublic.RedirectToNotice", ControllerName, ReleaseName);
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("RedirectToNotice");
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
                }
            }else{
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Here this rebuilds the elements and returns the screen's own view; it does not read the
        /// stored identifier itself.
        /// </summary>
        protected virtual ActionResult RedirectToNoticeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for overrides; it runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRedirectToNoticeBoundArguments()
        {
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as
        /// created.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!this.AvoidCallingInitTransaction)
            {
                InitAcquisitionRelatedNoticesPublicModelResponseMessage resp = null;

                // The client is disposed as soon as the call returns; the response is used after
                // the using block ends.
                using(AppServiceClient client = new AppServiceClient())
                {
                    var req = new InitAcquisitionRelatedNoticesPublicModelRequestMessage(CurrentUserContext);
                    // Hook that lets overrides add fields to the request after it is built from
                    // CurrentUserContext and before it is sent.
                    FillInitModelRequestMessage(req);
                    resp = client.InitAcquisitionRelatedNoticesPublicModel(req);
                }

                FillModel(resp);
                // The page name is looked up after FillModel, so a FillModel override cannot
                // overwrite it.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AcquisitionRelatedNoticesPublic"));
            }
        }

        /// <summary>
        /// Copies the service response into the model, setting OriginalValue to the same object as
        /// Value for each field, so the two start equal.
        /// </summary>
        protected virtual void FillModel(InitAcquisitionRelatedNoticesPublicModelResponseMessage resp)
        {
            // Lists are copied only when non-empty; a null or empty list leaves the model's
            // current value and original value unchanged.
            if(resp.RelatedNotices != null && resp.RelatedNotices.Count > 0)
            {
                Model.RelatedNotices.Value = AppModelsAdapter.Transform(Model.RelatedNotices.Value, resp.RelatedNotices);
                Model.RelatedNotices.OriginalValue = Model.RelatedNotices.Value;
            }

            // Scalar fields are copied unconditionally, so a null in the response replaces
            // whatever the model held.
            Model.AquisitionUniqueIdentifier.Value = resp.AquisitionUniqueIdentifier;
            Model.AquisitionUniqueIdentifier.OriginalValue = Model.AquisitionUniqueIdentifier.Value;

            if(resp.CurrentAquisitionRelatedNotices != null && resp.CurrentAquisitionRelatedNotices.Count > 0)
            {
                Model.CurrentAquisitionRelatedNotices.Value = AppModelsAdapter.Transform(Model.CurrentAquisitionRelatedNotices.Value, resp.CurrentAquisitionRelatedNotices);
                Model.CurrentAquisitionRelatedNotices.OriginalValue = Model.CurrentAquisitionRelatedNotices.Value;
            }

            Model.CurrentAnnualPurchasingPlanId.Value = resp.CurrentAnnualPurchasingPlanId;
            Model.CurrentAnnualPurchasingPlanId.OriginalValue = Model.CurrentAnnualPurchasingPlanId.Value;

            // Runs after every field is copied, so the hook sees the complete model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook; overrides fill extra request fields here.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAcquisitionRelatedNoticesPublicModelRequestMessage req)
        {
        }
    }
}

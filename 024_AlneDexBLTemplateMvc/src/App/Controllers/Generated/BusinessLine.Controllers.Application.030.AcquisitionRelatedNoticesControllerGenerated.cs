/*
 * Builds the server-side element tree for a screen that lists notices related to an acquisition,
 * and serves its View, RefreshGrid and RedirectToNotice GET actions. View creates a fresh model,
 * and ViewInternal calls the base InitModel. InitModelInternal, an override, asks the
 * AppServiceClient for data, and FillModel copies the response into the model. InitializeElements
 * then builds a root div holding a repeater with one row per related notice, plus a hidden
 * confirmation dialog. Each initializer stores its element in a protected field and builds only
 * while that field is null, so repeated calls within one controller instance reuse the same
 * objects. Every action first checks credits and a before-action hook; when either fails on a
 * non-Ajax request, it rebuilds the elements and renders the same view with the current model.
 */
#region Using Directives

using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AcquisitionRelatedNoticesControllerGenerated : BusinessLineControllerBase<AcquisitionRelatedNoticesModel>
    {
        #region Members

        /// <summary>
        /// The area and controller names are reused by the repeater link's click trigger, so the
        /// click calls back into this same controller's RedirectToNotice action.
        /// </summary>
        private const string AREA_NAME = "App";
        private const string CONTROLLER_NAME = "AcquisitionRelatedNotices";
        /// <summary>
        /// Every action path in this class that renders a page passes this name to View, so all of
        /// them render the same view.
        /// </summary>
        private const string VIEW_NAME = "AcquisitionRelatedNotices";
        /// <summary>
        /// The root div is created once by InitializeRenderElementElement and published in
        /// ViewData, where the view can find it by key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRenderElement;
        /// <summary>
        /// The repeater is built as the root div's only child; it produces one row element per
        /// entry in the model's related notices node.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptRelatedNoticesRepeater;
        /// <summary>
        /// The dialog is the root of a second tree: an actions area holding two buttons, and a body
        /// made of the table, row, cell, warning divs and spans declared in the fields below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxNoAccessToContractNoticeDialog;
        /// <summary>
        /// Each of the following fields is created by its own initializer, which links it to the
        /// field above it through ParentElement, so parents have to exist before their children are
        /// built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _mdboxNoAccessToContractNoticeDialogTblmodalContentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNoAccessToContractNoticeDialogSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNoAccessToContractNoticeDialogContinueSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnNoAccessToContractNoticeDialogCancelDialogModal;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnNoAccessToContractNoticeDialogConfirmDialogModal;
        /// <summary>
        /// This perspective is passed into new models. When it has no value, View falls back to
        /// enum value 1, while CreateModel passes the empty value through as it is.
        /// </summary>
        private AcquisitionRelatedNoticesPerspectiveEnum? _currentPerspective;

        #endregion

        /// <summary>
        /// The constructor is protected because the class is abstract; instances come only from
        /// derived controllers.
        /// </summary>
        protected AcquisitionRelatedNoticesControllerGenerated()
        {
        }

        #region Properties

        /// <summary>
        /// This release name is also the last argument of every credit call in the actions below.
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
        /// The screen code prefixes each credit key. For example, View charges
        /// "BusinessLine.App.AcquisitionRelatedNotices.AcquisitionRelatedNotices.View".
        /// InitModelInternal also uses it to look up the page label.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.App.AcquisitionRelatedNotices"; }
        }

        /// <summary>
        /// RedirectToNotice fills this field from its query argument before any hook runs, so
        /// ProcessRedirectToNoticeBoundArguments and RedirectToNoticeInternal can read it through
        /// the property.
        /// </summary>
        private string _redirectToNoticeNoticeUniqueIdentifier;
        public string RedirectToNoticeNoticeUniqueIdentifier
        {
            get { return _redirectToNoticeNoticeUniqueIdentifier; }
            set { _redirectToNoticeNoticeUniqueIdentifier = value; }
        }

        #endregion

        #region BreadCrumbs

        /// <summary>
        /// This list is created lazily and cached per controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The list is empty, so the screen offers no breadcrumb screen codes. The same instance is
        /// returned on each call, so anything a caller adds to it shows up in later calls on this
        /// controller.
        /// </summary>
        override public List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>
                {
                };
            }

            return availableScreenCodes;
        }

        #endregion

        #region Initialize Elements

        /// <summary>
        /// Builds the root div only when it is still null, so a second call within the same
        /// instance does nothing. The div is published under ViewData key "divRenderElement" and
        /// registered as view element "RenderElement".
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // Section 'Element'

            if (_divRenderElement == null)
            {
                // Only the id and the owning controller are set here; children are attached
                // through ChildElements just below.
                _divRenderElement = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRenderElement"
                };
                _divRenderElement.ChildElements = new MVCViewElementCollection();

                // The repeater has to be built after the div is assigned, because its initializer
                // sets ParentElement from _divRenderElement. In the other order, that parent would
                // be null.
                InitializeRelatedNoticesRepeaterElement();
                _divRenderElement.ChildElements.Add(_rptRelatedNoticesRepeater);

                // The ViewData key and the registered instance name differ: the key carries the
                // "div" prefix and the registered name does not.
                ViewData["divRenderElement"] = _divRenderElement;
                AddViewElementInstance("RenderElement", _divRenderElement);
            }
        }

        /// <summary>
        /// Builds the repeater once. It takes its rows from Model.RelatedNotices, so the model has
        /// to be created before this runs.
        /// </summary>
        public virtual void InitializeRelatedNoticesRepeaterElement()
        {
            // Section 'Container'

            if (_rptRelatedNoticesRepeater == null)
            {
                // ValueNode is a lambda, so it reads the model's node each time the repeater asks
                // for it. The element creator below, by contrast, is handed the node object that
                // is current at this call.
                _rptRelatedNoticesRepeater = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptRelatedNoticesRepeater",
                    ValueNode = () => { return Model.RelatedNotices; },
                    ParentElement = _divRenderElement
                };

                // For row index i, the creator builds a row element holding one item, and that
                // item holds the container div for the row's notice. Every id below gets i as a
                // suffix. For example, row 2 yields divRelatedNoticesContainer_2, imgWaningP2Gen_2
                // and lnkLinkRelatedNotice_2, which keeps ids unique across rows.
                _rptRelatedNoticesRepeater.ElementCreator =
                    new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModelValueNode, AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModel>(Model.RelatedNotices,
                    new MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModelValueNode>(
                        (rowIdxRelatedNoticesRepeater, item) =>
                        {
                            // Each row element is tied to the repeater and to its row index; it is
                            // returned so the repeater can collect it.
                            MVCViewRepeaterElement rptRelatedNoticesRepeaterRowElement = new MVCViewRepeaterElement(_rptRelatedNoticesRepeater, rowIdxRelatedNoticesRepeater)
                            {
                                Controller = this
                            };

                            // A row holds a single item, and all of the row's markup sits inside
                            // that item's elements.
                            MVCViewRepeaterElementItem rptRelatedNoticesRepeaterRowElementRowItem0 = new MVCViewRepeaterElementItem(rptRelatedNoticesRepeaterRowElement)
                            {
                                ParentElement = rptRelatedNoticesRepeaterRowElement
                            };
                            rptRelatedNoticesRepeaterRowElement.Items.Add(rptRelatedNoticesRepeaterRowElementRowItem0);

                            // The item is passed as the parent, so the container and its
                            // descendants point back into this row.
                            MVCViewDiv _divRelatedNoticesContainer_0 = this.InitializeRelatedNoticesContainerElement(
                                rptRelatedNoticesRepeaterRowElementRowItem0, item, rowIdxRelatedNoticesRepeater);
                            rptRelatedNoticesRepeaterRowElementRowItem0.Elements.Add(_divRelatedNoticesContainer_0);

                            return rptRelatedNoticesRepeaterRowElement;
                        }
                    )
                );

                // The node gets an identifier named after the repeater only when it exists and is
                // enabled. Otherwise its NodeId is left as it was. This is also the only place in
                // this method where the node itself is dereferenced, so a null node does not fail
                // here.
                if (Model.RelatedNotices != null && Model.RelatedNotices.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier Identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.RelatedNotices);
                    Identifier.Name = "rptRelatedNoticesRepeater";
                    Model.RelatedNotices.NodeId = Identifier;
                }
            }
        }

        /// <summary>
        /// Builds a fresh container div for each row, with no field caching. The CSS classes size
        /// it to a fixed width and mark it as the reference for ellipsis sizing. It holds the
        /// warning image followed by the link, so the icon renders before the notice text.
        /// </summary>
        public virtual MVCViewDiv InitializeRelatedNoticesContainerElement(MVCViewElement parent, AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
            // Section 'rptRelatedNoticesRepeaterRowElement'

            MVCViewDiv _divRelatedNoticesContainer_0 = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format(@"divRelatedNoticesContainer_{0}", rowIdxRelatedNoticesRepeater),
                CssClass = "WidthPixel150 ellipsisSizeReference",
                ParentElement = parent
            };

            _divRelatedNoticesContainer_0.ChildElements = new MVCViewElementCollection();

            // The image is added before the link, so the warning icon sits to the left of the
            // reference text.
            MVCViewImage _imgWaningP2GenElement = InitializeWaningP2GenElement(_divRelatedNoticesContainer_0, item, rowIdxRelatedNoticesRepeater);
            _divRelatedNoticesContainer_0.ChildElements.Add(_imgWaningP2GenElement);

            MVCViewLink _lnkLinkRelatedNoticeElement = InitializeLinkRelatedNoticeElement(_divRelatedNoticesContainer_0, item, rowIdxRelatedNoticesRepeater);
            _divRelatedNoticesContainer_0.ChildElements.Add(_lnkLinkRelatedNoticeElement);

            return _divRelatedNoticesContainer_0;
        }

        /// <summary>
        /// The warning icon's visibility is a delegate, so it reads the row item's NoticeCanceled
        /// value when the element is evaluated rather than when it is built. The icon therefore
        /// shows only for notices flagged as canceled.
        /// </summary>
        public virtual MVCViewImage InitializeWaningP2GenElement(MVCViewElement parent, AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
            // A single wrapper is shared by HelpText and Title, so the tooltip and the help text
            // always match.
            var resTitle = new StringValueWrapper("This notice was canceled");
          
            MVCViewImage _imgWaningP2GenElement = new MVCViewImage("BusinessLine.App.AcquisitionRelatedNotices.imgWaningP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format(@"imgWaningP2Gen_{0}", rowIdxRelatedNoticesRepeater),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.NoticeCanceled.Value; }),
                Alt = new StringValueWrapper("This notice was canceled"),
                ParentElement = parent,
                HelpText = resTitle,
                Title = resTitle
            };
            // The image path is resolved through GenerateContentUrl rather than set as a raw
            // relative path.
            _imgWaningP2GenElement.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
            return _imgWaningP2GenElement;
        }

        /// <summary>
        /// Builds one link per row. The link shows the notice reference, opens in a new window, and
        /// on click makes an Ajax GET to RedirectToNotice with the row's notice identifier. The
        /// argument name matches the action's parameter name, which is what lets MVC binding fill
        /// it.
        /// </summary>
        public virtual MVCViewLink InitializeLinkRelatedNoticeElement(MVCViewElement parent, AlneDex.Mvc.Community.App.Models.NoticeRelatedToAcquisitionModelValueNode item, int rowIdxRelatedNoticesRepeater)
        {
            // Section 'rptRelatedNoticesRepeaterRowElement'

            MVCViewLink _lnkLinkRelatedNoticeElement = new MVCViewLink()
            {
                Controller = this,
                Id = string.Format(@"lnkLinkRelatedNotice_{0}", rowIdxRelatedNoticesRepeater),
                CssClass = "ws_ellipsis",
                ParentElement = parent,
                Text = item.Value.NoticeReference,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {  return true; })
        };

            // When the link text is a format wrapper, each format argument becomes an object with
            // an empty Name and its value as Description, or an empty string when it has no value.
            // The list is serialized into data-sentencevalues. For example, arguments "A" and one
            // without a value give two entries, with Descriptions "A" and "". Plain text gets no
            // attribute.
            if (_lnkLinkRelatedNoticeElement.Text is StringFormatValueWrapper)
            {
                var sentenceParameters = new List<object>();
                var wrapper = _lnkLinkRelatedNoticeElement.Text as StringFormatValueWrapper;
                foreach (var arg in wrapper.Values)
                {
                    sentenceParameters.Add(new { Name = string.Empty, Description = arg.HasValue ? arg.Value : string.Empty });
                }
                _lnkLinkRelatedNoticeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }

            // The ellipsisfactor attribute is emitted next to the ws_ellipsis class; its value is
            // a fixed string here.
            _lnkLinkRelatedNoticeElement.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("1.5");

            // Triggers

            MVCViewElementTriggerCollection _lnkLinkRelatedNoticeElementOnClick = _lnkLinkRelatedNoticeElement.OnClick;
            // UseAjax sends the call without a full page load, and BlockForm is set for the
            // duration of the call. The argument value is read from this row's item when the row
            // is built.
            _lnkLinkRelatedNoticeElementOnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "RedirectToNotice",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection() {
                        new MVCViewArgument(){ Name = "noticeUniqueIdentifier", Value = item.Value.NoticeUniqueIdentifier }
            }
                }
            );

            // The RedirectToNotice service action key is handed to the base class together with
            // the link, so the base can configure the link for that action.
            base.GetServiceActionConfiguration(
                new string[]
                {
                    @"AcquisitionRelatedNotices.RedirectToNotice"
                },
                _lnkLinkRelatedNoticeElement
            );
            return _lnkLinkRelatedNoticeElement;
        }

        /// <summary>
        /// Builds the dialog once. AutoOpen is false and an inline display:none is added, so the
        /// dialog stays hidden until client script opens it. The two buttons are built after the
        /// dialog is assigned, because each button uses the dialog as its ParentElement. Cancel is
        /// added to the actions area before Confirm, which fixes their order.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogElement()
        {
            // Section 'Element'

            if (_mdboxNoAccessToContractNoticeDialog == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the dialog has no tooltip
                // text.
                StringValueWrapper strTooltip = new StringValueWrapper("");
                // The dialog shows a title bar with its own close button, but
                // AddActionsAreaCloseBtn is false, so the actions area holds only the two buttons
                // added below. Escape and a modal click both close it, and its size is fixed at
                // 250 by 650.
                _mdboxNoAccessToContractNoticeDialog = new MVCViewModalDialog("BusinessLine.App.AcquisitionRelatedNotices.mdboxNoAccessToContractNoticeDialog")
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog",
                    CssClass = "bModal FenlalioModalDialogBox",
                    HelpText = strTooltip,
                    Title = strTooltip,
                    DialogTitle = new StringValueWrapper("Confirmation Message"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.TRUE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(250),
                    DialogWidth = new IntValueWrapper(650)
                };

                // The actions area is filled before the body; each uses a separate collection.
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements = new MVCViewElementCollection();

                InitializeNoAccessToContractNoticeDialogCancelDialogModalElement();
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements.Add(_btnNoAccessToContractNoticeDialogCancelDialogModal);

                InitializeNoAccessToContractNoticeDialogConfirmDialogModalElement();
                _mdboxNoAccessToContractNoticeDialog.ActionsAreaElements.Add(_btnNoAccessToContractNoticeDialogConfirmDialogModal);

                _mdboxNoAccessToContractNoticeDialog.ChildElements = new MVCViewElementCollection();
                InitializeNoAccessToContractNoticeDialogmodalContentTableElement();
                _mdboxNoAccessToContractNoticeDialog.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTable);

                // This inline style keeps the dialog's markup hidden on first render, independent
                // of AutoOpen.
                _mdboxNoAccessToContractNoticeDialog.Attributes["Style"] = "display:none";
                

                // Section 'ViewData'

                ViewData["mdboxNoAccessToContractNoticeDialog"] = _mdboxNoAccessToContractNoticeDialog;
            }
        }

        /// <summary>
        /// Builds the body table once, with the dialog as its parent. Its single row is built after
        /// the table is assigned, because the row reads the table field as its ParentElement.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTableElement()
        {
            // Section 'Container'

            if (_mdboxNoAccessToContractNoticeDialogTblmodalContentTable == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog_tblmodalContentTable",
                    ParentElement = _mdboxNoAccessToContractNoticeDialog
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection();
                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTable.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1);
            }
        }

        #region Row 1

        /// <summary>
        /// Builds the table's only row once; a row holds its cells in a Cells collection rather
        /// than in ChildElements.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1Element()
        {
            // Section 'Row'

            if (_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTable
                };

                // Section 'Cells'

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();

                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }

        /// <summary>
        /// The single cell carries the bWarning class and holds the two warning divs, in order: the
        /// restriction message first, then the explanation.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Element()
        {
            // Section 'Table Cell'

            if (_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1
                };

                // Section 'Elements'

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection();
                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);

                InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning2Element();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);
            }
        }

        /// <summary>
        /// The first warning div gets an inline style with a fixed 75px height and overflow auto,
        /// so a long message scrolls inside the div instead of stretching the dialog.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning1Element()
        {
            // Section 'Container'

            if (_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow: auto; height: 75px; width:100%; position: relative");
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection();

                InitializeNoAccessToContractNoticeDialogSpanElement();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnNoAccessToContractNoticeDialogSpan);
            }
        }

        /// <summary>
        /// The restriction message span uses the same wrapper for Text, Title and HelpText, so the
        /// hover text repeats the message.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogSpanElement()
        {
            if (_spnNoAccessToContractNoticeDialogSpan == null)
            {
                var title = new StringValueWrapper("The selected procedure is restricted!");
                _spnNoAccessToContractNoticeDialogSpan = new MVCViewSpan("BusinessLine.App.AcquisitionRelatedNotices.spnNoAccessToContractNoticeDialogSpan")
                {
                    Controller = this,
                    Id = "spnNoAccessToContractNoticeDialogSpan",
                    CssClass = "bMessage",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning1,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // The message is a plain string wrapper, so this branch adds data-sentencevalues
                // only if Text is a format wrapper. The branch follows the same argument-to-JSON
                // rule as the row links.
                if (_spnNoAccessToContractNoticeDialogSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var wrapper = _spnNoAccessToContractNoticeDialogSpan.Text as StringFormatValueWrapper;
                    foreach (var arg in wrapper.Values)
                    {
                        sentenceParameters.Add(new { Name = string.Empty, Description = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _spnNoAccessToContractNoticeDialogSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }

        /// <summary>
        /// The second warning div mirrors the first, with the same 75px scrolling style, and holds
        /// the explanation span.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogmodalContentTablerow1cell1Warning2Element()
        {
            // Section 'Container'

            if (_mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "mdboxNoAccessToContractNoticeDialog_tblmodalContentTable_trrow1_tdcell1_divWarning2",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1
                };

                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow: auto; height: 75px; width:100%; position: relative");
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection();

                InitializeNoAccessToContractNoticeDialogContinueSpanElement();
                _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnNoAccessToContractNoticeDialogContinueSpan);
            }
        }

        /// <summary>
        /// The explanation span is built like the message span: one wrapper feeds its text, title
        /// and help text.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogContinueSpanElement()
        {
            if (_spnNoAccessToContractNoticeDialogContinueSpan == null)
            {
                var title = new StringValueWrapper("Since you're not invited to this procedure, you may not have access to it");
                _spnNoAccessToContractNoticeDialogContinueSpan = new MVCViewSpan("BusinessLine.App.AcquisitionRelatedNotices.spnNoAccessToContractNoticeDialogContinueSpan")
                {
                    Controller = this,
                    Id = "spnNoAccessToContractNoticeDialogContinueSpan",
                    CssClass = "bMessage",
                    ParentElement = _mdboxNoAccessToContractNoticeDialogTblmodalContentTableTrrow1Tdcell1DivWarning2,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // Data-sentencevalues is written only for format-wrapper text, one entry per
                // argument, with empty Descriptions for arguments that have no value.
                if (_spnNoAccessToContractNoticeDialogContinueSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var wrapper = _spnNoAccessToContractNoticeDialogContinueSpan.Text as StringFormatValueWrapper;
                    foreach (var arg in wrapper.Values)
                    {
                        sentenceParameters.Add(new { Name = string.Empty, Description = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _spnNoAccessToContractNoticeDialogContinueSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }

        #endregion Row 1

        /// <summary>
        /// The Cancel button calls the client-side CloseModalDialog, and
        /// InsertThisLiteralAsFirstArgument passes the clicked element as that call's first
        /// argument.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogCancelDialogModalElement()
        {
            // Section 'Button'

            if (_btnNoAccessToContractNoticeDialogCancelDialogModal == null)
            {
                var title = new StringValueWrapper("Cancel");
                _btnNoAccessToContractNoticeDialogCancelDialogModal = new MVCViewButton("BusinessLine.App.AcquisitionRelatedNotices.btnNoAccessToContractNoticeDialogCancelDialogModal")
                {
                    Controller = this,
                    Id = "btnNoAccessToContractNoticeDialogCancelDialogModal",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxNoAccessToContractNoticeDialog,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // Only a format-wrapper text produces the data-sentencevalues attribute; plain
                // "Cancel" text adds nothing.
                if (_btnNoAccessToContractNoticeDialogCancelDialogModal.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var wrapper = _btnNoAccessToContractNoticeDialogCancelDialogModal.Text as StringFormatValueWrapper;
                    foreach (var arg in wrapper.Values)
                    {
                        sentenceParameters.Add(new { Name = string.Empty, Description = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnNoAccessToContractNoticeDialogCancelDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
                _btnNoAccessToContractNoticeDialogCancelDialogModal.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalDialog",
                        InsertThisLiteralAsFirstArgument = true
                    }
                );
                
            }
        }

        /// <summary>
        /// The Confirm button registers the same CloseModalDialog trigger as Cancel, so in this
        /// class both buttons only close the dialog. The two differ in CSS class and text.
        /// </summary>
        public virtual void InitializeNoAccessToContractNoticeDialogConfirmDialogModalElement()
        {
            // Section 'Button'

            if (_btnNoAccessToContractNoticeDialogConfirmDialogModal == null)
            {
                var title = new StringValueWrapper("Confirm");
                _btnNoAccessToContractNoticeDialogConfirmDialogModal = new MVCViewButton("BusinessLine.App.AcquisitionRelatedNotices.btnNoAccessToContractNoticeDialogConfirmDialogModal")
                {
                    Controller = this,
                    Id = "btnNoAccessToContractNoticeDialogConfirmDialogModal",
                    CssClass = "ModalDialogBlueButton TextAlignCenter",
                    ParentElement = _mdboxNoAccessToContractNoticeDialog,
                    HelpText = title,
                    Title = title,
                    Text = title
                };
                // The same rule applies as for the other labels: each format argument becomes an
                // entry whose Description is its value or an empty string.
                if (_btnNoAccessToContractNoticeDialogConfirmDialogModal.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var wrapper = _btnNoAccessToContractNoticeDialogConfirmDialogModal.Text as StringFormatValueWrapper;
                    foreach (var arg in wrapper.Values)
                    {
                        sentenceParameters.Add(new { Name = string.Empty, Description = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnNoAccessToContractNoticeDialogConfirmDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
                _btnNoAccessToContractNoticeDialogConfirmDialogModal.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalDialog",
                        InsertThisLiteralAsFirstArgument = true
                    }
                );
                
            }
        }


        /// <summary>
        /// The base elements are built first, then the notices tree, then the dialog.
        /// OnAfterInitializeElements runs last, so an override of that hook sees the complete tree
        /// and can adjust any field.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeRenderElementElement();

            InitializeNoAccessToContractNoticeDialogElement();
            OnAfterInitializeElements();
        }

        #endregion

        #region Model Related Methods

        /// <summary>
        /// Both perspective cases only break, so for every perspective this returns null and no
        /// placeholder value is supplied. The tooltip and help-text variants below follow the same
        /// pattern.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPerspectiveEnum.Default:
                    break;
                case AcquisitionRelatedNoticesPerspectiveEnum.View:
                    break;
            }

            return value;
        }

        /// <summary>
        /// This returns null for the Default and View perspectives alike.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPerspectiveEnum.Default:
                    break;
                case AcquisitionRelatedNoticesPerspectiveEnum.View:
                    break;
            }

            return value;
        }

        /// <summary>
        /// This returns null for every perspective reached by the switch.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case AcquisitionRelatedNoticesPerspectiveEnum.Default:
                    break;
                case AcquisitionRelatedNoticesPerspectiveEnum.View:
                    break;
            }

            return value;
        }

        #endregion

        #region Cleaning

        /// <summary>
        /// Sets element fields back to null. Since every initializer builds only when its field is
        /// null, the next InitializeElements call creates new instances of each element cleared
        /// here instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divRenderElement = null;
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

        #endregion

        #region ModelDefaultValues

        #region SetModelDefaultValues

        /// <summary>
        /// View calls this after InitializeModelAttributes. Here it sets no defaults, so a new
        /// model keeps whatever its constructor assigned.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #endregion

        #region SetModelAttributeValues

        /// <summary>
        /// View calls this right after the model is constructed. It sets no attribute values in
        /// this class.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #endregion

        #region CreateModel

        /// <summary>
        /// Unlike View, this passes _currentPerspective through unchanged, so an empty perspective
        /// reaches the model constructor as null rather than as enum value 1.
        /// </summary>
        protected override AcquisitionRelatedNoticesModel CreateModel()
        {
            return new AcquisitionRelatedNoticesModel(
                initAction: AcquisitionRelatedNoticesInitActionEnum.View,
                initPerspective: _currentPerspective
            );
        }

        #endregion

        #region Actions

        #region View

        /// <summary>
        /// Method used to begin a new transaction and regenerate the view of the current controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View()
        {
            // A new model is built only when ModelStorageEnabled is not false; otherwise the
            // action works on the Model already present. The construction is wrapped in the before
            // and after instantiation hooks, and attribute setup runs before default values.
            if (ModelStorageEnabled != false)
            {
                this.BeforeModelInstanciation();
                // When no perspective is stored, the cast turns 1 into an
                // AcquisitionRelatedNoticesPerspectiveEnum value. When one is stored, its integer
                // value is cast back unchanged.
                Model = new AcquisitionRelatedNoticesModel(
                    initAction: AcquisitionRelatedNoticesInitActionEnum.View,
                    initPerspective: (AcquisitionRelatedNoticesPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1)
                );
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // EmptyResult stays the result for Ajax requests whose credit check or before-action
            // hook fails, since those paths render nothing.
            ActionResult actionResult = new EmptyResult();
            // The credit key has the form controller name plus action name; it differs from the
            // longer key charged after success.
            if (HasCreditsToPerformAction("AcquisitionRelatedNotices.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // The after-action hook runs only when the before-action hook passed, and it
                    // runs before the success check.
                    actionResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action. The key joins
                        // ScreenCode with ".AcquisitionRelatedNotices.View", which gives
                        // "BusinessLine.App.AcquisitionRelatedNotices.AcquisitionRelatedNotices.View".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AcquisitionRelatedNotices.View"), "AcquisitionRelatedNotices", "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action hook, a message is added first. Non-Ajax requests
                    // then rebuild the elements and render the full view with the current model,
                    // which may not have been filled by the service.
                    AddExecuteBeforeActionFailedMessage("View");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path skips ViewInternal entirely, so InitModel never
                // runs. A non-Ajax request still gets the page, built from the freshly constructed
                // model.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// InitModel runs first. If it leads to a redirect, nothing is rendered. When
        /// AvoidInitializingElements is set, the element tree and view actions are skipped, but the
        /// view is still returned.
        /// </summary>
        virtual protected ActionResult ViewInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (AvoidInitializingElements == false)
            {
                InitializeElements();

                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link to the View action carrying the current perspective. Formatting
        /// an enum writes its name; for example, the View perspective gives
        /// "App/AcquisitionRelatedNotices/View?Perspective=View".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            System.Text.StringBuilder Link = new System.Text.StringBuilder();
            Link.Append(@"App/AcquisitionRelatedNotices/View");
            Link.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
            return Link.ToString();
        }

        /// <summary>
        /// A link is produced only when a model exists and was initialized for the View action; in
        /// every other case the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null && Model.InitAction == AcquisitionRelatedNoticesInitActionEnum.View)
            {
                hyperLink = GetViewHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// With no model, the page id falls back to the Default value. With a model whose
        /// perspective is neither Default nor View, it stays null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AcquisitionRelatedNoticesPerspectiveEnum.Default)  
                    pageId = "10000009";
                else if (Model.CurrentPerspective == AcquisitionRelatedNoticesPerspectiveEnum.View) 
                    pageId = "10000018";
            }
            else
            {
                pageId = "10000009";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model; otherwise it maps the two
        /// perspectives the same way, with an "app." prefix.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AcquisitionRelatedNoticesPerspectiveEnum.Default)  
                    packageId = "app.10000009";
                else if (Model.CurrentPerspective == AcquisitionRelatedNoticesPerspectiveEnum.View) 
                    packageId = "app.10000018";
            }
            return packageId;
        }

        #endregion

        #region RefreshGrid

        /// <summary>
        /// Method used to continue a transaction and regenerate the view of the current controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshGrid()
        {
            // RefreshGrid neither builds a new model nor calls InitModel, so it renders from the
            // model already held by the controller, with no service call.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AcquisitionRelatedNotices.RefreshGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshGrid"))
                {
                    // The credit and hook sequence is the same as in View, keyed on "RefreshGrid".
                    actionResult = RefreshGridInternal();
                    ExecuteAfterActionMetaAction("RefreshGrid");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedNotices.RefreshGrid", "AcquisitionRelatedNotices", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshGrid");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Rebuilds the element tree from the current model and returns the view; the repeater rows
        /// reflect whatever RelatedNotices currently holds.
        /// </summary>
        virtual protected ActionResult RefreshGridInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region RedirectToNotice

        /// <summary>
        /// Method used to continue a transaction and regenerate the view of the current controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToNotice(string noticeUniqueIdentifier)
        {
            // The argument is stored before the storage check, so it is available to later steps
            // whether or not model storage is enabled.
            _redirectToNoticeNoticeUniqueIdentifier = noticeUniqueIdentifier;
            if (ModelStorageEnabled != false)
            {
                // Only when model storage is enabled does the bound-argument hook run, followed by
                // the update of the current context URL.
                ProcessRedirectToNoticeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            // The credit check and before-action hook follow the same pattern as View, keyed on
            // "RedirectToNotice".
            if (HasCreditsToPerformAction("AcquisitionRelatedNotices.RedirectToNotice"))
            {
                if (ExecuteBeforeActionMetaAction("RedirectToNotice"))
                {
                    actionResult = RedirectToNoticeInternal();
                    ExecuteAfterActionMetaAction("RedirectToNotice");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AcquisitionRelatedNotices.RedirectToNotice", "AcquisitionRelatedNotices", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToNotice");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// In this class the action re-renders the same view without redirecting. Because the
        /// method is virtual, derived controllers can override it to act on the stored notice
        /// identifier.
        /// </summary>
        virtual protected ActionResult RedirectToNoticeInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook is empty here; RedirectToNotice calls it only when model storage is enabled.
        /// </summary>
        virtual protected void ProcessRedirectToNoticeBoundArguments()
        {
        }

        #endregion

        #endregion

        #region Transaction

        /// <summary>
        /// Nothing happens when AvoidCallingInitTransaction is true, which leaves the model as
        /// constructed and the page name unset.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction == false)
            {
                InitAcquisitionRelatedNoticesModelResponseMessage resp = null;
                // The using block disposes the client right after the call; the response object is
                // read afterwards, outside the block.
                using (AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // runs before the call, so an override can add fields to the request.
                    InitAcquisitionRelatedNoticesModelRequestMessage req = new InitAcquisitionRelatedNoticesModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = svc.InitAcquisitionRelatedNoticesModel(req);
                }
                // The model is filled before the page name is set, so the name is written after
                // OnAfterFillModel has run.
                FillModel(resp);

                // The page name is the screen label looked up by ScreenCode, with
                // "AcquisitionRelatedNotices" passed as the second argument.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AcquisitionRelatedNotices"));
            }
        }

        /// <summary>
        /// Copies the service response into the model and records each loaded value as its
        /// OriginalValue baseline. List nodes are replaced only when the response holds at least
        /// one entry; a null or empty list leaves the model's current list in place. Scalar fields
        /// are copied unconditionally, including null values.
        /// </summary>
        protected virtual void FillModel(InitAcquisitionRelatedNoticesModelResponseMessage resp)
        {
            if (resp.RelatedNotices != null && resp.RelatedNotices.Count > 0)
            {
                // The adapter receives the node's existing value together with the response list
                // and returns the value that is stored.
                Model.RelatedNotices.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(Model.RelatedNotices.Value, resp.RelatedNotices);
                Model.RelatedNotices.OriginalValue = Model.RelatedNotices.Value;
            }

            Model.AquisitionUniqueIdentifier.Value = resp.AquisitionUniqueIdentifier;
            Model.AquisitionUniqueIdentifier.OriginalValue = Model.AquisitionUniqueIdentifier.Value;

            if (resp.CurrentAquisitionRelatedNotices != null && resp.CurrentAquisitionRelatedNotices.Count > 0)
            {
                Model.CurrentAquisitionRelatedNotices.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(Model.CurrentAquisitionRelatedNotices.Value, resp.CurrentAquisitionRelatedNotices);
                Model.CurrentAquisitionRelatedNotices.OriginalValue = Model.CurrentAquisitionRelatedNotices.Value;
            }

            Model.CurrentAnnualPurchasingPlanId.Value = resp.CurrentAnnualPurchasingPlanId;
            Model.CurrentAnnualPurchasingPlanId.OriginalValue = Model.CurrentAnnualPurchasingPlanId.Value;

            // The hook runs after every field has been copied, so an override sees the fully
            // filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// This hook is empty here; overrides can set extra request fields before the service call
        /// is made.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAcquisitionRelatedNoticesModelRequestMessage req)
        {
        }

        #endregion
    }
}

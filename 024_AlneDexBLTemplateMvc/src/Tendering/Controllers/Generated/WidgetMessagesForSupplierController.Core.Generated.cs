/*
 * Builds and serves a summary widget that lists the messages of a supplier's opportunity dossier
 * and lets the supplier open, edit or start a message. The Index action stores its three query
 * identifiers, creates the model, loads it through one service call in InitModelInternal and
 * FillModel, then builds the element tree through InitializeElements. The element builders form a
 * fixed chain: container, widget, button, padding div, empty-text span, table and repeater. Each
 * element is cached in a field until CleanElements clears it. For each message item it is given,
 * the repeater calls the per-row builders, which read the loaded model when they create links and
 * icons.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Forum.Models;
using AlneDex.Mvc.Community.References.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.ProcurementProcedureProfiles;
using AlneDex.Services.Community.Contracts.Forums;
using AlneDex.Services.Community.Contracts.References;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.References;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using System.ServiceModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using Fenlalio.BI.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.CommunicationProtocol;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.Administration.User;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.BusinessRoles;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Access.Permissions.ManagementModels.Relationships;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Tree.Nodes.QueryResultSets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Ajax.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.XPathExpressions.ViewExpressions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOAP;
using Fenlalio.ReferenceData.Services.Contracts;


using Fenlalio.CommonLibrary.HandlerBuilders.ValueAttributes.AutoStore.Entities.Procurement;

using Fenlalio.Translator.Services.Contracts;


using Fenlalio.ReferenceData.Mvc.Client.References;


using Fenlalio.CommonLibrary.MvcLib.Tree.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using AlneDex.ReferenceData.Mvc.Client.References;
using AlneDex.Archive.Client.MVC.Models;
using AlneDex.Archive.Client;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated CoreController for Model WidgetMessagesForSupplierModel, ReleaseName BusinessLine, AreaName Tendering
    /// </summary>
    public abstract class WidgetMessagesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetMessagesForSupplierModel>
    {
        #region Constants
        
        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME feed the AreaName, ControllerName and ViewName
        /// overrides. VIEW_NAME is the view that Index, SendMessageToBuyerDossier and their failure
        /// paths render through View(ViewName, Model), so renaming that view means changing this
        /// value.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetMessagesForSupplier";
        private const string VIEW_NAME = "WidgetMessagesForSupplier";
        
        #endregion
        #region Fields
        
        /// <summary>
        /// Nullable perspective handed to the model. Index turns null into
        /// WidgetMessagesForSupplierPerspectiveEnum.Unknown before constructing the model, while
        /// CreateModel passes it through unchanged. GetPageId and GetPackageId only return ids for
        /// the Unknown perspective.
        /// </summary>
        private WidgetMessagesForSupplierPerspectiveEnum? _currentPerspective;
        
        // Element Declarations
        
        protected MVCViewDiv _divWidgetMessagesForSupplierContainer;
        /// <summary>
        /// These fields cache the element tree built for one render. Each Initialize*Element method
        /// checks its own field for null and builds only once. Child builders read their parent's
        /// field for ParentElement, so the fields must be filled top-down. CleanElements sets all
        /// of them back to null so that a later InitializeElements builds a fresh tree.
        /// </summary>
        protected MVCViewSummaryWidget _divWidgetMessagesForSupplierContainerSumMessageWidget;
        protected MVCViewDiv _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding;
        protected MVCViewSpan _spnNoMessagesGen;
        protected MVCViewTable _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable;
        protected MVCViewRepeater _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater;
        protected MVCViewButton _btnNewGen;
        
        /// <summary>
        /// Raw Index query arguments kept for the life of this controller instance.
        /// ProcessIndexBoundArguments copies them into the model, and FillInitModelRequestMessage
        /// sends these raw values, not the model's, to the service, so they must be set before
        /// InitModel runs. A null argument stays null in both places.
        /// </summary>
        private string _indexDossierUniqueIdentifier;
        private string _indexPPIUniqueIdentifier;
        private string _indexContractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Holds the prevCtxLbl argument of SendMessageToBuyerDossier. The New message button sends
        /// the fixed text "Opportunity Work Area" here, and the public
        /// SendMessageToBuyerDossierPrevCtxLbl property exposes it.
        /// </summary>
        private string _sendMessageToBuyerDossierPrevCtxLbl;
        
        #endregion
        #region Overrides
        
        /// <summary>
        /// Release Name
        /// </summary>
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
        
        /// <summary>
        /// The screen code is also the prefix of the keys passed to the element constructors, such
        /// as the summary widget's key ending in
        /// divWidgetMessagesForSupplierContainer_sumMessageWidget. InitModelInternal also passes it
        /// to GetScreenLabelSentenceValue to produce Model.CurrentPageName.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return @"BusinessLine.Tendering.WidgetMessagesForSupplier";
            }
        }
        
        /// <summary>
        /// Relevant/Tracked Bounded Arguments
        /// </summary>
        public string SendMessageToBuyerDossierPrevCtxLbl
        {
            get
            {
                return _sendMessageToBuyerDossierPrevCtxLbl;
            }
            set
            {
                _sendMessageToBuyerDossierPrevCtxLbl = value;
            }
        }
        
        /// <summary>
        /// List of viewengine Screen names for the bread crumb, this should alwais be filled in the controllers
        /// </summary>
        private List<String> availableScreenCodes;
        /// <summary>
        /// Returns one list that is created on the first call and reused afterwards, so entries
        /// added by any caller stay for the rest of this controller instance. Nothing in this class
        /// adds entries, so the list stays empty unless other code fills it.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }
        
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion
        #region Initialize Element Methods

        /// <summary>
        /// Method that initializes the widgetMessages for supplier container element
        /// </summary>
        public virtual void InitializeWidgetMessagesForSupplierContainerElement()
        {
            // Root of the element tree and the only builder InitializeElements calls directly; it
            // pulls in the whole subtree through the message widget builder. The root has no
            // ParentElement. Once built, it is published both in ViewData and through
            // AddViewElementInstance, so the keys "divWidgetMessagesForSupplierContainer" and
            // "WidgetMessagesForSupplierContainer" must stay in step with whatever reads them.
            if (_divWidgetMessagesForSupplierContainer == null)
            {
                MVCViewDiv divWidgetMessagesForSupplierContainer = _divWidgetMessagesForSupplierContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWidgetMessagesForSupplierContainer",
                };

                divWidgetMessagesForSupplierContainer.ChildElements = new MVCViewElementCollection();

                // The child builder runs after the field assignment above because the widget takes
                // this div as its ParentElement by reading _divWidgetMessagesForSupplierContainer.
                // Calling it before that assignment would leave the widget's parent null.
                InitializeWidgetMessagesForSupplierContainerMessageWidgetElement();
                divWidgetMessagesForSupplierContainer.ChildElements.Add(_divWidgetMessagesForSupplierContainerSumMessageWidget);

                ViewData["divWidgetMessagesForSupplierContainer"] = _divWidgetMessagesForSupplierContainer;
                this.AddViewElementInstance("WidgetMessagesForSupplierContainer", _divWidgetMessagesForSupplierContainer);
            }
        }
        
        /// <summary>
        /// Method that initializes the messageWidget element
        /// </summary>
        public virtual void InitializeWidgetMessagesForSupplierContainerMessageWidgetElement()
        {
            // Builds the titled summary widget and its "see more" redirect, and fills its two
            // child areas. The header receives only the New message button. The body receives the
            // padding div holding the empty text and the message table. Title and help text share
            // the single wrapper instance helpText1.
            if (_divWidgetMessagesForSupplierContainerSumMessageWidget == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Messages");
                MVCViewSummaryWidget divWidgetMessagesForSupplierContainerSumMessageWidget = _divWidgetMessagesForSupplierContainerSumMessageWidget = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetMessagesForSupplier.divWidgetMessagesForSupplierContainer_sumMessageWidget")
                {
                    Controller = this,
                    Id = "divWidgetMessagesForSupplierContainer_sumMessageWidget",
                    ParentElement = _divWidgetMessagesForSupplierContainer,
                    HelpText = helpText1,
                    Title = helpText1,
                };

                // The header collection starts empty and gains the New message button further
                // down. The body collection likewise gets only the padding div.
                divWidgetMessagesForSupplierContainerSumMessageWidget.HeaderChildElements = new MVCViewElementCollection
                {
                };

                divWidgetMessagesForSupplierContainerSumMessageWidget.ChildElements = new MVCViewElementCollection();

                divWidgetMessagesForSupplierContainerSumMessageWidget.WidgetTitle = new StringValueWrapper("Messages");
                divWidgetMessagesForSupplierContainerSumMessageWidget.UseElevator = BooleanValueWrapper.FALSE;
                divWidgetMessagesForSupplierContainerSumMessageWidget.ShowTitle = BooleanValueWrapper.TRUE;
                divWidgetMessagesForSupplierContainerSumMessageWidget.ContentStartsClosed = new BooleanValueWrapper(false);
                divWidgetMessagesForSupplierContainerSumMessageWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.TOP;
                // The see-more link redirects to the Index action of MessageBoxManagement in the
                // Messages area of the Marketplace release. Its three argument values are read
                // from the model while the element is built. In IndexInternal, InitModel runs
                // before InitializeElements, so the values loaded by FillModel are in place. The
                // cast assumes CurrentDossier holds an OpportunityDossierModelGenerated.
                divWidgetMessagesForSupplierContainerSumMessageWidget.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Messages",
                    ControllerName = "MessageBoxManagement",
                    ActionName = "Index",
                    ReleaseName = "Marketplace",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "messageBoxId",
                            Value = Model.OpportunityDossierMsgBoxId
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "opportunityDossierUniqueIdentifier",
                            Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                        }
                        )
                });

                // Passes the MessageBoxManagement.Index action key together with the SeeMore
                // element to GetServiceActionConfiguration, so the key names the same action that
                // the redirect trigger above targets.
                this.GetServiceActionConfiguration(new List<string>{"MessageBoxManagement.Index"}, divWidgetMessagesForSupplierContainerSumMessageWidget.SeeMore);

                // The button is built before the padding div. Both read
                // _divWidgetMessagesForSupplierContainerSumMessageWidget as their parent, and that
                // field is already assigned by the chained assignment at the top of this block.
                InitializeNewGenElement();
                divWidgetMessagesForSupplierContainerSumMessageWidget.HeaderChildElements.Add(_btnNewGen);

                InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingElement();
                divWidgetMessagesForSupplierContainerSumMessageWidget.ChildElements.Add(_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding);
              }
        }
        
        /// <summary>
        /// Method that initializes the messageWidget_Padding element
        /// </summary>
        public virtual void InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingElement()
        {
            // Holds the empty-list span and the message table, in that order. Both always exist,
            // and only the span's IsVisible delegate decides whether the empty text shows above an
            // empty table.
            if (_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding == null)
            {
                MVCViewDiv divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWidgetMessagesForSupplierContainer_sumMessageWidget_divPadding",
                    CssClass = "OverflowHidden",
                    ParentElement = _divWidgetMessagesForSupplierContainerSumMessageWidget,
                };

                divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding.ChildElements = new MVCViewElementCollection();

                InitializeNoMessagesGenElement();
                divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding.ChildElements.Add(_spnNoMessagesGen);
                InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingMessageTableElement();
                divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding.ChildElements.Add(_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable);
            }
        }

        
        /// <summary>
        /// Method that intializes the NoMessagesGen element
        /// </summary>
        public virtual void InitializeNoMessagesGenElement()
        {
            // The span shows when GeneralMessages has no value or its ChildNodesCount equals 0.
            // FillModel only assigns GeneralMessages when the service returns a non-empty list. A
            // null or empty list from the service therefore leaves the node as the model was
            // created, and visibility then depends on that initial state.
            if (_spnNoMessagesGen == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("You do not have any message");
                MVCViewSpan spnNoMessagesGen = _spnNoMessagesGen = new MVCViewSpan("BusinessLine.Tendering.WidgetMessagesForSupplier.spnNoMessagesGen")
                {
                    Controller = this,
                    Id = "spnNoMessagesGen",
                    CssClass = "SummaryWidgetNoElementsMessage PaddingTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.GeneralMessages.HasValue || object.Equals(Model.GeneralMessages.Value.ChildNodesCount, 0)),
                    ParentElement = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text = helpText1
                };

                // When the text is a StringFormatValueWrapper, each of its Values becomes an
                // object with an empty Key and the value, or an empty string where the value is
                // missing. The list is serialized into the data-sentencevalues attribute. For the
                // values "Tender" and one missing value, the list is
                // [{Key:"",Value:"Tender"},{Key:"",Value:""}]. Text of any other type skips this
                // and gets no attribute.
                if (_spnNoMessagesGen.Text is StringFormatValueWrapper)
                {
                    List<object> objAttrSentenceValue = new List<object>();
                    StringFormatValueWrapper valWArrayAttrSentenceValue = _spnNoMessagesGen.Text as StringFormatValueWrapper;
                    foreach (var item in valWArrayAttrSentenceValue.Values)
                    {
                        objAttrSentenceValue.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _spnNoMessagesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
                }
            }
        }
        /// <summary>
        /// Method that initializes the messageWidget_Padding_MessageTable element
        /// </summary>
        public virtual void InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingMessageTableElement()
        {
            // The table's only child is the repeater. Rows are not added here; the repeater's
            // element creator produces them for each message, so changes to row content belong in
            // the per-row builders below.
            if (_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable == null)
            {
                MVCViewTable divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divWidgetMessagesForSupplierContainer_sumMessageWidget_divPadding_tblMessageTable",
                    CssClass = "PaddingTable",
                    ParentElement = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding,
                };

                divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable.ChildElements = new MVCViewElementCollection();

                InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingMessageTableMessageRepeaterElement();
                divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable.ChildElements.Add(_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater);
              }
        }

        /// <summary>
        /// Method that initializes the messageWidget_Padding_MessageTable_MessageRepeater element
        /// </summary>
        public virtual void InitializeWidgetMessagesForSupplierContainerMessageWidgetPaddingMessageTableMessageRepeaterElement()
        {
            // ValueNode is a lambda that reads Model.GeneralMessages whenever it is evaluated,
            // while the element creator is handed the instance held at build time. FillModel runs
            // before this in IndexInternal, so both see the loaded node.
            if (_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater == null)
            {
                MVCViewRepeater divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "divWidgetMessagesForSupplierContainer_sumMessageWidget_divPadding_tblMessageTable_rptMessageRepeater",
                    ValueNode = () => Model.GeneralMessages,
                    ParentElement = _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable,
                };

                // For one message item and its row index, the creator builds one repeater element
                // holding a single item with three table rows in order: the subject row, the
                // sender/date row and the 4px separator row. Every id inside uses the row index.
                // Row 2 yields ids such as rpteMessageConditionalElements_trMessageRow_2 and
                // dtmbMessageDateGen_2, which keeps ids distinct across rows.
                MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> repeaterElementCreator = (rowIdxMessageRepeater, item) =>
                    {
                        // rpteMessageConditionalElements
                        MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater, rowIdxMessageRepeater, null)
                        {
                            Controller = this,
                        };

                        MVCViewRepeaterElementItem itemRpteMessageConditionalElements = new MVCViewRepeaterElementItem(repeaterElement)
                        {
                            ParentElement = repeaterElement
                        };
                        repeaterElement.Items.Add(itemRpteMessageConditionalElements);

                        MVCViewTableRow rpteMessageConditionalElements_trMessageRow = InitializeMessageConditionalElementsMessageRowElement(itemRpteMessageConditionalElements, item, rowIdxMessageRepeater);
                        itemRpteMessageConditionalElements.Elements.Add(rpteMessageConditionalElements_trMessageRow);

                        MVCViewTableRow rpteMessageConditionalElements_trFromDateRow = InitializeMessageConditionalElementsFromDateRowElement(itemRpteMessageConditionalElements, item, rowIdxMessageRepeater);
                        itemRpteMessageConditionalElements.Elements.Add(rpteMessageConditionalElements_trFromDateRow);

                        MVCViewTableRow rpteMessageConditionalElements_trPendingActivitiesRowSeparator = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(itemRpteMessageConditionalElements, item, rowIdxMessageRepeater);
                        itemRpteMessageConditionalElements.Elements.Add(rpteMessageConditionalElements_trPendingActivitiesRowSeparator);

                        return repeaterElement;
                    };
                _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>(Model.GeneralMessages, repeaterElementCreator);

                // The NodeId ties the GeneralMessages node to the repeater's id. It is set only
                // when the node exists and IsEnabled is true, so a null or disabled node gets no
                // identifier from here.
                if (object.ReferenceEquals(Model.GeneralMessages, null) == false && Model.GeneralMessages.IsEnabled)
                {
                    MVCViewElementNodeIdentifier valueNodeIdRepeater = new MVCViewElementNodeIdentifier(Model.GeneralMessages);
                    valueNodeIdRepeater.Name = "divWidgetMessagesForSupplierContainer_sumMessageWidget_divPadding_tblMessageTable_rptMessageRepeater";
                    Model.GeneralMessages.NodeId = valueNodeIdRepeater;
                }
            }
        }
        
        /// <summary>
        /// Method that intializes the messageConditionalElements_messageRow element
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageConditionalElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // The first row has two cells: the icon cell, which spans two rows, and the subject
            // cell, which spans two columns. Together with the sender and date cells of the next
            // row, this gives a three-column grid with the icon to the left of both the subject
            // and the sender/date line.
            MVCViewTableRow rpteMessageConditionalElements_trMessageRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trMessageRow_{0}", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trMessageRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell rpteMessageConditionalElements_trMessageRow_tdCell1 = InitializeMessageConditionalElementsMessageRowCell1Element(rpteMessageConditionalElements_trMessageRow, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow.Cells.Add(rpteMessageConditionalElements_trMessageRow_tdCell1);

            MVCViewTableCell rpteMessageConditionalElements_trMessageRow_tdSubjectCell = InitializeMessageConditionalElementsMessageRowSubjectCellElement(rpteMessageConditionalElements_trMessageRow, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow.Cells.Add(rpteMessageConditionalElements_trMessageRow_tdSubjectCell);
            return rpteMessageConditionalElements_trMessageRow;
        }

        /// <summary>
        /// Method that intializes the message_Row_Cell1 element
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageConditionalElementsMessageRowCell1Element(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            MVCViewTableCell rpteMessageConditionalElements_trMessageRow_tdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trMessageRow_{0}_tdCell1", rowIdxMessageRepeater),
                Width = new Unit("1%"),
                ParentElement = parent,
            };

            // RowSpan 2 stretches the icon cell down over the sender/date row built by
            // InitializeMessageConditionalElementsFromDateRowElement. That is why the sender/date
            // row has only two cells of its own.
            rpteMessageConditionalElements_trMessageRow_tdCell1.RowSpan = new IntValueWrapper(2);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements = new MVCViewElementCollection();

            // All six icons are added to the cell, and their IsVisible delegates choose which
            // appear. For NEW and READ, IsReply chooses between the plain and the reply icon. SENT
            // and DRAFT show their icon regardless of IsReply. A NEW reply shows only
            // newReply.png, and a state matching none of the four shows no icon at all.
            MVCViewImage imgNewMessageIcon = InitializeNewMessageIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgNewMessageIcon);
            MVCViewImage imgNewMessageReplyIcon = InitializeNewMessageReplyIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgNewMessageReplyIcon);
            MVCViewImage imgReadMessageIcon = InitializeReadMessageIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgReadMessageIcon);
            MVCViewImage imgReadMessageReplyIcon = InitializeReadMessageReplyIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgReadMessageReplyIcon);
            MVCViewImage imgSentMessageIcon = InitializeSentMessageIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgSentMessageIcon);
            MVCViewImage imgDraftMessageIcon = InitializeDraftMessageIconP2GenElement(rpteMessageConditionalElements_trMessageRow_tdCell1, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdCell1.ChildElements.Add(imgDraftMessageIcon);
            rpteMessageConditionalElements_trMessageRow_tdCell1.RowSpan = new IntValueWrapper(2);
            return rpteMessageConditionalElements_trMessageRow_tdCell1;
        }

        /// <summary>
        /// Method that intializes the imgNewMessageIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Visible only for a NEW message whose IsReply value is false. The delegate reads
            // item.Value.MessageState.Value and IsReply.Value.Value whenever the wrapper is
            // evaluated, so it expects both to be set on the row. The image URL is resolved once
            // here through GenerateContentUrl.
            StringValueWrapper helpText1 = new StringValueWrapper("New");
            MVCViewImage imgNewMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgNewMessageIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgNewMessageIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.NEW) && item.Value.IsReply.Value.Value == false),
                Alt = new StringValueWrapper("New"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\new.png")),
            };

            return imgNewMessageIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the imgNewMessageReplyIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageReplyIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Same NEW state test as the New icon, but it requires IsReply to be true. With the
            // two icons together, each NEW message shows exactly one of them according to its
            // IsReply value.
            StringValueWrapper helpText1 = new StringValueWrapper("New Reply");
            MVCViewImage imgNewMessageReplyIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgNewMessageReplyIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgNewMessageReplyIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.NEW) && item.Value.IsReply.Value.Value == true),
                Alt = new StringValueWrapper("New Reply"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\newReply.png")),
            };

            return imgNewMessageReplyIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the imgReadMessageIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Visible for READ messages that are not replies. It differs from the Read Reply icon
            // below only in the IsReply test and the image.
            StringValueWrapper helpText1 = new StringValueWrapper("Read");
            MVCViewImage imgReadMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgReadMessageIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgReadMessageIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.READ) && item.Value.IsReply.Value.Value == false),
                Alt = new StringValueWrapper("Read"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\read.png")),
            };

            return imgReadMessageIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the imgReadMessageReplyIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageReplyIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Visible for READ messages with IsReply true, completing the read pair with the icon
            // above.
            StringValueWrapper helpText1 = new StringValueWrapper("Read Reply");
            MVCViewImage imgReadMessageReplyIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgReadMessageReplyIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgReadMessageReplyIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.READ) && item.Value.IsReply.Value.Value == true),
                Alt = new StringValueWrapper("Read Reply"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\readReply.png")),
            };

            return imgReadMessageReplyIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the imgSentMessageIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeSentMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Unlike the NEW and READ icons, the test ignores IsReply. Every SENT message shows
            // this single icon, whether or not it is a reply.
            StringValueWrapper helpText1 = new StringValueWrapper("Sent");
            MVCViewImage imgSentMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgSentMessageIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgSentMessageIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.SENT)),
                Alt = new StringValueWrapper("Sent"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\sent.png")),
            };

            return imgSentMessageIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the imgDraftMessageIconP2Gen element
        /// </summary>
        public virtual MVCViewImage InitializeDraftMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Like Sent, the test ignores IsReply. DRAFT is also the state that changes where the
            // subject links go: the detail links send drafts to ProcedureMessage/Edit instead of
            // the display page.
            StringValueWrapper helpText1 = new StringValueWrapper("Draft");
            MVCViewImage imgDraftMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetMessagesForSupplier.imgDraftMessageIconP2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgDraftMessageIconP2Gen_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.DRAFT)),
                Alt = new StringValueWrapper("Draft"),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\draft.png")),
            };

            return imgDraftMessageIconP2Gen;
        }

        /// <summary>
        /// Method that intializes the messageConditionalElements_messageRow_subjectCell element
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageConditionalElementsMessageRowSubjectCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Both detail links are added. Their IsVisible delegates test Subject.HasValue for
            // true and for false, so exactly one appears: the subject text when present, otherwise
            // "No subject". Both links build the same click targets.
            MVCViewTableCell rpteMessageConditionalElements_trMessageRow_tdSubjectCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trMessageRow_{0}_tdSubjectCell", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trMessageRow_tdSubjectCell.ColumnSpan = new IntValueWrapper(2);
            rpteMessageConditionalElements_trMessageRow_tdSubjectCell.ChildElements = new MVCViewElementCollection();

            MVCViewLink lnkDetailLink = InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(rpteMessageConditionalElements_trMessageRow_tdSubjectCell, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdSubjectCell.ChildElements.Add(lnkDetailLink);
            MVCViewLink lnkDetailLinkNoSubject = InitializeDetailLinkNoSubjectP3GenElement(rpteMessageConditionalElements_trMessageRow_tdSubjectCell, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trMessageRow_tdSubjectCell.ChildElements.Add(lnkDetailLinkNoSubject);
            rpteMessageConditionalElements_trMessageRow_tdSubjectCell.ColumnSpan = new IntValueWrapper(2);
            return rpteMessageConditionalElements_trMessageRow_tdSubjectCell;
        }

        /// <summary>
        /// Method that intializes the messageConditionalElements_messageRow_subjectCell_detailLink element
        /// </summary>
        public virtual MVCViewLink InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Shows the message subject as the link text and is visible only when Subject has a
            // value. OpenInNewWindow is a delegate returning false, so the redirect stays in the
            // same window.
            MVCViewLink lnkDetailLink = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trMessageRow_{0}_tdSubjectCell_lnkDetailLink", rowIdxMessageRepeater),
                CssClass = "VortalBlueButton",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Subject.HasValue == true),
                ParentElement = parent,
                Text = item.Value.Subject,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (lnkDetailLink.Text is StringFormatValueWrapper)
            {
                List<object> objAttrSentenceValue = new List<object>();
                StringFormatValueWrapper valWArrayAttrSentenceValue = lnkDetailLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in valWArrayAttrSentenceValue.Values)
                {
                    objAttrSentenceValue.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                }
                lnkDetailLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
            }
            {
                // The click target is chosen once, from the message state at build time. A DRAFT
                // goes to ProcedureMessage/Edit with the argument
                // opportunityDossierUniqueIdentifier; any other state goes to
                // ProcedureMessageDisplay/Index with opDossierUniqueIdentifier. The two names
                // differ, and each must keep matching its target action's parameter. Both targets
                // receive the message id, plus CurrentUrl as prevCtxUrl and CurrentPageName as
                // prevCtxLbl.
                var state = item.Value.MessageState.Value;
                if (object.Equals(state.Value, MessageStateDataContract.DRAFT))
                {
                    lnkDetailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = "ProcedureMessage",
                        ActionName = "Edit",
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                            {
                                Name = "opportunityDossierUniqueIdentifier",
                                Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                            },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                            }
                        )
                    });
                }
                else
                {
                    lnkDetailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = "ProcedureMessageDisplay",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                            {
                                Name = "opDossierUniqueIdentifier",
                                Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                            },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                            }
                        )
                    });
                }
            }

            // Both target action keys are passed because the link's target depends on the state
            // chosen above. The same list is used for draft and non-draft rows.
            this.GetServiceActionConfiguration(new List<string> { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, lnkDetailLink);
            return lnkDetailLink;
        }
        /// <summary>
        /// Method that intializes the detailLinkNoSubjectP3Gen element
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkNoSubjectP3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Fallback link for messages without a subject, showing the fixed text "No subject".
            // Apart from its text, id, key and visibility test, it repeats the subject link's
            // click logic, so any change to the redirect targets or their arguments has to be made
            // in both methods.
            StringValueWrapper helpText1 = new StringValueWrapper("No subject");
            MVCViewLink lnkDetailLinkNoSubject = new MVCViewLink("BusinessLine.Tendering.WidgetMessagesForSupplier.lnkDetailLinkNoSubjectP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDetailLinkNoSubjectP3Gen_{0}", rowIdxMessageRepeater),
                CssClass = "VortalBlueButton",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Subject.HasValue == false),
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Text = helpText1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            if (lnkDetailLinkNoSubject.Text is StringFormatValueWrapper)
            {
                List<object> objAttrSentenceValue = new List<object>();
                StringFormatValueWrapper valWArrayAttrSentenceValue = lnkDetailLinkNoSubject.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in valWArrayAttrSentenceValue.Values)
                {
                    objAttrSentenceValue.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                }
                lnkDetailLinkNoSubject.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
            }
            {
                // Same state split as the subject link: DRAFT opens the editor with
                // opportunityDossierUniqueIdentifier, and every other state opens the display page
                // with opDossierUniqueIdentifier.
                var state = item.Value.MessageState.Value;
                if (object.Equals(state.Value, MessageStateDataContract.DRAFT))
                {
                    lnkDetailLinkNoSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = "ProcedureMessage",
                        ActionName = "Edit",
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                            {
                                Name = "opportunityDossierUniqueIdentifier",
                                Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                            },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                            }
                        )
                    });
                }
                else
                {
                    lnkDetailLinkNoSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = @"Tendering",
                        ControllerName = "ProcedureMessageDisplay",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                            {
                                Name = "opDossierUniqueIdentifier",
                                Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                            },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                            }
                        )
                    });
                }
            }

            this.GetServiceActionConfiguration(new List<string> { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, lnkDetailLinkNoSubject);
            return lnkDetailLinkNoSubject;
        }

        /// <summary>
        /// Method that intializes the messageConditionalElements_messageRow_fromDateRow element
        /// </summary>
public virtual MVCViewTableRow InitializeMessageConditionalElementsFromDateRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Second row of a message, holding the sender cell and a right-aligned date cell. The
            // icon cell from the first row covers this row's left column through RowSpan 2.
            // WidgetLineHeight styles this row only.
            MVCViewTableRow rpteMessageConditionalElements_trFromDateRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trFromDateRow_{0}", rowIdxMessageRepeater),
                CssClass = "WidgetLineHeight",
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trFromDateRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell rpteMessageConditionalElements_trFromDateRow_tdcellFrom = InitializeMessageConditionalElementsFromDateRowcellFromElement(rpteMessageConditionalElements_trFromDateRow, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trFromDateRow.Cells.Add(rpteMessageConditionalElements_trFromDateRow_tdcellFrom);

            MVCViewTableCell rpteMessageConditionalElements_trFromDateRow_tdcellDate = InitializeMessageConditionalElementsFromDateRowcellDateElement(rpteMessageConditionalElements_trFromDateRow, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trFromDateRow.Cells.Add(rpteMessageConditionalElements_trFromDateRow_tdcellDate);
            return rpteMessageConditionalElements_trFromDateRow;

        }

        /// <summary>
        /// Method that intializes the messageConditionalElements_fromDateRow_cellFrom element
        /// </summary>
public virtual MVCViewTableCell InitializeMessageConditionalElementsFromDateRowcellFromElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            MVCViewTableCell rpteMessageConditionalElements_trFromDateRow_tdcellFrom = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trFromDateRow_{0}_tdcellFrom", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trFromDateRow_tdcellFrom.ChildElements = new MVCViewElementCollection();

            MVCViewSpanEllipsis rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom = InitializeMessageConditionalElementsFromDateRowcellFromspanFromElement(rpteMessageConditionalElements_trFromDateRow_tdcellFrom, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trFromDateRow_tdcellFrom.ChildElements.Add(rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom);
            return rpteMessageConditionalElements_trFromDateRow_tdcellFrom;

        }
        /// <summary>
        /// Method that intializes the spanFrom element
        /// </summary>
public virtual MVCViewSpanEllipsis InitializeMessageConditionalElementsFromDateRowcellFromspanFromElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // Sender name with a display limit of 20 characters and "..." as the ellipsis symbol.
            // Text is null when the item or its From value is missing, which leaves the cell
            // blank. A null text also skips the sentence-values block, because the is test is
            // false for null.
            MVCViewSpanEllipsis rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom = new MVCViewSpanEllipsis(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trFromDateRow_{0}_tdcellFrom_spnspanFrom", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.NumberOfCharactersToDisplay = 20;
            rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.EllipsisSymbol = "...";
            // Dynamic Value
            rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.Text = item.HasValue && item.Value.From.HasValue ? item.Value.From : null;
            if (rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.Text is StringFormatValueWrapper)
            {
                List<object> objAttrSentenceValue = new List<object>();
                StringFormatValueWrapper valWArrayAttrSentenceValue = rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in valWArrayAttrSentenceValue.Values)
                {
                    objAttrSentenceValue.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                }
                rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
            }
            return rpteMessageConditionalElements_trFromDateRow_tdcellFrom_spnspanFrom;

        }
        /// <summary>
        /// Method that intializes the messageConditionalElements_fromDateRow_cellDate element
        /// </summary>
public virtual MVCViewTableCell InitializeMessageConditionalElementsFromDateRowcellDateElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // AlignRight places the date at the far end of the row, opposite the sender.
            MVCViewTableCell rpteMessageConditionalElements_trFromDateRow_tdcellDate = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trFromDateRow_{0}_tdcellDate", rowIdxMessageRepeater),
                CssClass = "AlignRight",
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trFromDateRow_tdcellDate.ChildElements = new MVCViewElementCollection();

            MVCViewDateTimeBox dtmbMessageDate = InitializeMessageDateGenElement(rpteMessageConditionalElements_trFromDateRow_tdcellDate, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trFromDateRow_tdcellDate.ChildElements.Add(dtmbMessageDate);
            return rpteMessageConditionalElements_trFromDateRow_tdcellDate;

        }
        /// <summary>
        /// Method that intializes the MessageDate element
        /// </summary>
public virtual MVCViewDateTimeBox InitializeMessageDateGenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            StringValueWrapper helpText1 = new StringValueWrapper(@"");
            // Read-only date box (IsEnabled false) bound to the row's MessageDate through both
            // ValueNode and Value, shown in the day-month-year hour:minute pattern with dashes. Id
            // and Name both carry the row index, so row 0 gets dtmbMessageDateGen_0 and names
            // never repeat across rows.
            MVCViewDateTimeBox dtmbMessageDate = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetMessagesForSupplier.dtmbMessageDateGen@")
            {
                Controller = this,
                Id = string.Format("dtmbMessageDateGen_{0}", rowIdxMessageRepeater),
                Name = string.Format("dtmbMessageDateGen_{0}", rowIdxMessageRepeater),
                ValueNode = () => item.Value.MessageDate,
                CssClass = "ws_rc_date NoWrapText",
                IsEnabled = false,
                ParentElement = parent,
                HelpText = helpText1,
                Title = helpText1,
                Value = item.Value.MessageDate,
                Pattern = MVCViewDateBox.DatePattern.DD_MM_YYYY_HH_MM_WITH_DASH
            };

            // ValidateWorkingHours is called with the box and the key item_MessageDate, and its
            // answer is stored on the box. The NodeId set below uses a different name,
            // dtmbMessageDateGen_txt_{row}. It is set only when the item has a value and its
            // MessageDate node is non-null and enabled.
            dtmbMessageDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMessageDate, "item_MessageDate"));
            if (item.HasValue && object.ReferenceEquals(item.Value.MessageDate, null) == false && item.Value.MessageDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier valueNodeId = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
                valueNodeId.Name = string.Format("dtmbMessageDateGen_txt_{0}", rowIdxMessageRepeater);
                item.Value.MessageDate.NodeId = valueNodeId;
            }
            return dtmbMessageDate;

        }
        /// <summary>
        /// Method that intializes the messageConditionalElements_trPendingActivitiesRowSeparator element
        /// </summary>
public virtual MVCViewTableRow InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // A 4px-high spacer row with one cell holding an empty literal separates consecutive
            // messages. It is the third and last row that each message produces.
            MVCViewTableRow rpteMessageConditionalElements_trPendingActivitiesRowSeparator = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trPendingActivitiesRowSeparator_{0}", rowIdxMessageRepeater),
                Height = new Unit("4px"),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trPendingActivitiesRowSeparator.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(rpteMessageConditionalElements_trPendingActivitiesRowSeparator, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trPendingActivitiesRowSeparator.Cells.Add(rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell);
            return rpteMessageConditionalElements_trPendingActivitiesRowSeparator;

        }

        /// <summary>
        /// Method that intializes the messageConditionalElements_pendingActivitiesRowSeparator_separatorCell element
        /// </summary>
public virtual MVCViewTableCell InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            MVCViewTableCell rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trPendingActivitiesRowSeparator_{0}_tdSeparatorCell", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell.ChildElements = new MVCViewElementCollection();

            MVCViewLiteral rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell, item, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell.ChildElements.Add(rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty);
            return rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell;

        }
        /// <summary>
        /// Method that intializes the litEmpty element
        /// </summary>
public virtual MVCViewLiteral InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode item, int rowIdxMessageRepeater)
        {
            // No Text is assigned to the literal here, so whether the sentence-values block runs
            // depends on the Text the literal starts with.
            MVCViewLiteral rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty = new MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageConditionalElements_trPendingActivitiesRowSeparator_{0}_tdSeparatorCell_litEmpty", rowIdxMessageRepeater),
                ParentElement = parent,
            };

            if (rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty.Text is StringFormatValueWrapper)
            {
                List<object> objAttrSentenceValue = new List<object>();
                StringFormatValueWrapper valWArrayAttrSentenceValue = rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in valWArrayAttrSentenceValue.Values)
                {
                    objAttrSentenceValue.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                }
                rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
            }
            return rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty;

        }

        /// <summary>
        /// Method that intializes the NewGen element
        /// </summary>
        public virtual void InitializeNewGenElement()
        {
            // The Create button is visible only while CurrentDossier's InterestState equals
            // PENDING_QUALIFICATION_REVIEW and IsCreateAvailable is true; both values come from
            // FillModel. Its parent is the summary widget, which places it among the header
            // elements rather than in the body.
            if (_btnNewGen == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Create");
                MVCViewButton btnNewGen = _btnNewGen = new MVCViewButton("BusinessLine.Tendering.WidgetMessagesForSupplier.btnNewGen")
                {
                    Controller = this,
                    Id = "btnNewGen",
                    CssClass = "btn btn-sm btn-secondary pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentDossier.Value.InterestState.Value, RelatedPPIStateDataContract.PENDING_QUALIFICATION_REVIEW) && object.Equals(Model.IsCreateAvailable.Value.Value, true)),
                    Alt = new StringValueWrapper("New message"),
                    ParentElement = _divWidgetMessagesForSupplierContainerSumMessageWidget,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text = helpText1
                };

                if (_btnNewGen.Text is StringFormatValueWrapper)
                {
                    List<object> objAttrSentenceValue = new List<object>();
                    StringFormatValueWrapper valWArrayAttrSentenceValue = _btnNewGen.Text as StringFormatValueWrapper;
                    foreach (var item in valWArrayAttrSentenceValue.Values)
                    {
                        objAttrSentenceValue.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _btnNewGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrSentenceValue);
                }
                // The click calls SendMessageToBuyerDossier on this same controller with a plain
                // GET, not Ajax, and with BlockForm set. The prevCtxLbl argument carries the fixed
                // text "Opportunity Work Area" into _sendMessageToBuyerDossierPrevCtxLbl.
                btnNewGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = @"Tendering",
                    ControllerName = "WidgetMessagesForSupplier",
                    ActionName = "SendMessageToBuyerDossier",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    
                        
                        new MVCViewArgument
                        {
                            Value = new StringValueWrapper("Opportunity Work Area"),
                            Name = "prevCtxLbl"
                        }
                        )
                });

                // Registers the button under the
                // WidgetMessagesForSupplier.SendMessageToBuyerDossier key, which is the same
                // action its click trigger calls.
                this.GetServiceActionConfiguration(new List<string>{"WidgetMessagesForSupplier.SendMessageToBuyerDossier"}, btnNewGen);
            }
        }

        #endregion
        #region Initialize Method
        
        /// <summary>
        /// Method that initializes all the Elements
        /// </summary>
        public override void InitializeElements()
        {
            // Order matters here. The base elements are built first, then this screen's tree from
            // its root, and only then the OnAfterInitializeElements hook, so the hook sees every
            // cached element field filled. Because each builder checks its field, calling this
            // twice without CleanElements keeps the first tree.
            base.InitializeElements();
            InitializeWidgetMessagesForSupplierContainerElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Method that initializes the placeholder for the current perspective
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) 
        {
            // The switch has only a default case, so this method returns null for every
            // perspective. The same holds for the help-text and tool-tip variants below. All three
            // are virtual, so a derived controller can override them to supply values.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective) 
            {
            
            default: value = null; break;
            }
            return value;
        }
        
        /// <summary>
        /// Method that initializes the Help Text placeholder for the current perspective
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) 
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective) 
            {
            
            default: value = null; break;
            }
            return value;
            
        }
        
        /// <summary>
        /// Method that initializes the Tool Tip placeholder for the current perspective
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) 
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective) 
            {
            
            default: value = null; break;
            }
            return value;
            
        }
        
        /// <summary>
        /// Drops every cached element so that the next InitializeElements builds a new tree. The
        /// per-row elements are never stored in fields and need no clearing. ViewData and the
        /// registered view element instance are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetMessagesForSupplierContainer = null;
            _divWidgetMessagesForSupplierContainerSumMessageWidget = null;
            _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPadding = null;
            _spnNoMessagesGen = null;
            _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTable = null;
            _divWidgetMessagesForSupplierContainerSumMessageWidgetDivPaddingTblMessageTableRptMessageRepeater = null;
            _btnNewGen = null;
        }
        
        /// <summary>
        /// Empty here. Index calls it after ProcessIndexBoundArguments, so an override that sets
        /// defaults can overwrite the identifiers copied from the query.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }
        
        /// <summary>
        /// Empty here. Index calls it right after the model is created and before the query
        /// identifiers are copied in.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }
        
        /// <summary>
        /// Method that creates the model, used to instanciate the model on the derived controller
        /// </summary>
        protected override WidgetMessagesForSupplierModel CreateModel()
        {
            
            // Builds a model for the Index init action, passing _currentPerspective unchanged,
            // null included. Index does not use this method; it constructs the model itself and
            // maps a null perspective to Unknown.
            return new WidgetMessagesForSupplierModel(
                            WidgetMessagesForSupplierInitActionEnum.Index,
                            _currentPerspective);
        }
        #endregion
        #region Index Method

        /// <summary>
        /// Index Entry Action
        /// </summary>
        /// <param name="dossierUniqueIdentifier"></param>
        /// <param name="pPIUniqueIdentifier"></param>
        /// <param name="contractNoticeUniqueIdentifier"></param>
        /// <returns>ModelView View</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string dossierUniqueIdentifier, string pPIUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            // Parsing the bounded query string parameters
             _indexDossierUniqueIdentifier = dossierUniqueIdentifier ;
             _indexPPIUniqueIdentifier = pPIUniqueIdentifier ;
             _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier ;
            
            // With model storage enabled, Index builds the model in a fixed order: the hooks
            // around construction, attribute setup, the copy of the query identifiers, defaults,
            // and then the context URL update. The init action is fixed to Index, which is what
            // makes FillInitModelRequestMessage and GetHyperLink take their Index branches.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective passed is Unknown whenever _currentPerspective is null;
                // otherwise the nullable value is cast back to the enum.
                Model = new WidgetMessagesForSupplierModel(
                    WidgetMessagesForSupplierInitActionEnum.Index,
                    null != _currentPerspective ? ((WidgetMessagesForSupplierPerspectiveEnum)_currentPerspective) : WidgetMessagesForSupplierPerspectiveEnum.Unknown);
                
                AfterModelInstanciation();
                InitializeModelAttributes();
                
                ProcessIndexBoundArguments();
                
                SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();                
            // ExecuteBeforeActionMetaAction gates the action. On success, IndexInternal produces
            // the result and the after-action step runs. On failure, a failure message is added
            // and a non-Ajax request gets the view with newly built elements, while an Ajax
            // request gets the EmptyResult created above.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();
                
                ExecuteAfterActionMetaAction("Index");
                
                
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");
                
                if (this.Request.IsAjaxRequest() == false)
                {
                    //Redirects to the main page
                    
                    InitializeElements();
                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Calls the Init Transaction and return the View, internal step of Index action
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel comes first, so the elements built below can read the loaded dossier and
            // messages. If a redirect was started during model loading, an empty result is
            // returned and no elements or view are produced. AvoidInitializingElements skips
            // element and view-action setup but still returns the view.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            
            // The view receives the same ViewName and model whether the elements were built or
            // skipped.
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Method that pre process the arguments before the Index
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Copies the raw query strings into the model so they are present before the service
            // call. FillModel later replaces each one only when the service returns a non-null
            // value. With dossier "D1" in the query and a null dossier in the response, the model
            // keeps "D1".
            Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier;
            Model.PPIUniqueIdentifier.Value = _indexPPIUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = _indexContractNoticeUniqueIdentifier;
        }
        
        /// <summary>
        /// Method that returns the entry point link to the Index Action
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative Index link. Perspective always comes first, after "?". The flag
            // first starts false and is never set to true, so each present identifier is joined
            // with '&'. With the dossier and notice present, the result has the form
            // Tendering/WidgetMessagesForSupplier/Index?Perspective=Unknown&DossierUniqueIdentifier=…&ContractNoticeUniqueIdentifier=…,
            // with each value written by AppendFormat from the model's wrapper object.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("Tendering/WidgetMessagesForSupplier/Index");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            bool first = false;
            if(Model.DossierUniqueIdentifier.HasValue)
            {
                strBuilder.Append(first ? '?' : '&');
                strBuilder.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
                first = false;
            }
            if(Model.PPIUniqueIdentifier.HasValue)
            {
                strBuilder.Append(first ? '?' : '&');
                strBuilder.AppendFormat("PPIUniqueIdentifier={0}", Model.PPIUniqueIdentifier);
                first = false;
            }
            if(Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                strBuilder.Append(first ? '?' : '&');
                strBuilder.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                first = false;
            }
            
            return strBuilder.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            // Only a model created by Index gets a link; a null model or any other init action
            // yields null.
            if(Model != null && Model.InitAction == WidgetMessagesForSupplierInitActionEnum.Index)
            {
                hyperlink = GetIndexHyperLink();
            }
            return hyperlink;
        }
        
        protected override string GetPageId()
        {
            // A null model and a model in the Unknown perspective get the same page id, while a
            // model in any other perspective gets null. GetPackageId differs for a null model,
            // where it returns null.
            string pageId = null;
            if(Model != null)
            {
                if(Model.CurrentPerspective == WidgetMessagesForSupplierPerspectiveEnum.Unknown)
                {
                    pageId = "10004962";
                }
            }
            else
            {
                pageId = "10004962";
            }
            return pageId;
        }
        
        protected override string GetPackageId()
        {
            string packageId = null;
            if(Model != null && Model.CurrentPerspective == WidgetMessagesForSupplierPerspectiveEnum.Unknown)
            {
                packageId = "tendering.10004962";
            }
            
            return packageId;
        }
        #endregion
        #region SendMessageToBuyerDossier Method


        /// <summary>
        /// SendMessageToBuyerDossier Entry Action
        /// </summary>
        /// <param name="prevCtxLbl">Bounded Argument :</param>
        /// <returns>ModelView View</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendMessageToBuyerDossier(string prevCtxLbl)
        {
            // Parsing the bounded query string parameters
             _sendMessageToBuyerDossierPrevCtxLbl = prevCtxLbl ;
            
            // Unlike Index, this action constructs no model and makes no InitModel call of its
            // own. With model storage enabled, it only runs the empty
            // ProcessSendMessageToBuyerDossierBoundArguments hook and updates the context URL.
            if(ModelStorageEnabled)
            {
                ProcessSendMessageToBuyerDossierBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();                
            // Same gate as Index: the before-action check decides between
            // SendMessageToBuyerDossierInternal and the failure path, which adds a message and,
            // for non-Ajax requests, renders the view again.
            if (ExecuteBeforeActionMetaAction("SendMessageToBuyerDossier"))
            {
                result = SendMessageToBuyerDossierInternal();
                
                ExecuteAfterActionMetaAction("SendMessageToBuyerDossier");
                
                
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("SendMessageToBuyerDossier");
                
                if (this.Request.IsAjaxRequest() == false)
                {
                    //Redirects to the main page
                    
                    InitializeElements();
                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Calls the Init Transaction and return the View, internal step of SendMessageToBuyerDossier action
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SendMessageToBuyerDossierInternal()
        {
            // Builds the elements and view actions and renders the same view as Index, without
            // calling InitModel. The prevCtxLbl value is only stored in its field and exposed
            // through its property.
            InitializeElements();
            this.InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Method that pre process the arguments before the SendMessageToBuyerDossier
        /// </summary>
        protected virtual void ProcessSendMessageToBuyerDossierBoundArguments()
        {
        }

        #endregion
        #region Transactions
        /// <summary>
        /// Method that initializes the model
        /// </summary>
        protected override void InitModelInternal()
        {
            // Unless AvoidCallingInitTransaction is set, makes one call to the tendering service.
            // The request carries the current user context plus the identifiers from
            // FillInitModelRequestMessage. The using block disposes the proxy right after the
            // call, and FillModel applies the response outside it. CurrentPageName is set last,
            // and the detail links later send it as prevCtxLbl.
            if (!this.AvoidCallingInitTransaction)
            {
                InitWidgetMessagesForSupplierModelResponseMessage response = null;
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    InitWidgetMessagesForSupplierModelRequestMessage request = new InitWidgetMessagesForSupplierModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = proxy.InitWidgetMessagesForSupplierModel(request);
                }
                
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Messages Widget"));
            }
        }
        protected virtual void FillModel(InitWidgetMessagesForSupplierModelResponseMessage resp)
        {
            // Each field is copied only when the response carries it, and OriginalValue is set to
            // the new Value, so after loading the two agree. Missing fields keep what the model
            // already had, including the query identifiers copied in by
            // ProcessIndexBoundArguments.
            if(resp.PPIUniqueIdentifier != null)
            {
                Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
                Model.PPIUniqueIdentifier.OriginalValue = Model.PPIUniqueIdentifier.Value;
            }
            if(resp.DossierUniqueIdentifier != null)
            {
                Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
                Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
            }
            if(resp.CurrentDossier != null)
            {
                // CurrentDossier and CurrentContractNotice go through adapters that take the
                // model's existing value and the data contract, and the adapter's result replaces
                // the value. The widget later casts CurrentDossier to
                // OpportunityDossierModelGenerated, so the adapter's result has to be of that
                // type.
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }
            if(resp.ContractNoticeUniqueIdentifier != null)
            {
                Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
            }
            if(resp.CurrentContractNotice != null)
            {
                Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
            }
            if(resp.OpportunityDossierMsgBoxId.HasValue)
            {
                Model.OpportunityDossierMsgBoxId.Value = resp.OpportunityDossierMsgBoxId;
                Model.OpportunityDossierMsgBoxId.OriginalValue = Model.OpportunityDossierMsgBoxId.Value;
            }
            // GeneralMessages is only replaced when the list is non-null and has at least one
            // entry. For an empty list, the model keeps its prior messages node, and the
            // empty-text span decides visibility from that node.
            if(resp.GeneralMessages != null && resp.GeneralMessages.Count > 0)
            {
                Model.GeneralMessages.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.GeneralMessages.Value, resp.GeneralMessages);
                Model.GeneralMessages.OriginalValue = Model.GeneralMessages.Value;
            }
            if(resp.IsCreateAvailable.HasValue)
            {
                Model.IsCreateAvailable.Value = resp.IsCreateAvailable;
                Model.IsCreateAvailable.OriginalValue = Model.IsCreateAvailable.Value;
            }

            // OnAfterFillModel runs last, after every field has been set, so a derived override
            // sees the fully loaded model.
            OnAfterFillModel();
        }
        protected virtual void FillInitModelRequestMessage(InitWidgetMessagesForSupplierModelRequestMessage req)
        {
            // Only the Index init action fills the request, using the raw _index* fields and the
            // action name "Index". For any other init action the switch matches nothing, and the
            // request is sent as it was constructed, with the user context only from its
            // constructor.
            switch (Model.InitAction)
            {
                case WidgetMessagesForSupplierInitActionEnum.Index:
                    req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier;
                    req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier;
                    req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
                    req.ControllerInitActionName = WidgetMessagesForSupplierInitActionEnum.Index.ToString();
                    break;
            }
        }
        #endregion
    }
}

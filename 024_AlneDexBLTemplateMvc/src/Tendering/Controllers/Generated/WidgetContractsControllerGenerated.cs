/*
 * Builds and serves a dashboard widget that lists sales contracts for a tendering document in a
 * five-column grid, with a title header, an empty-state message and a "see more" link. Index
 * stores the two identifiers it receives, prepares a fresh model, and then, if the credit check
 * and the before-action hook allow it, calls IndexInternal, which runs InitModel and renders the
 * view. The init transaction in InitModelInternal sends those identifiers through
 * FillInitModelRequestMessage and copies the returned lists into the model through FillModel.
 * InitializeElements then builds a tree of view elements rooted at the container div, where each
 * Initialize method creates its element once and attaches it to a parent field that must already
 * be set. Whether each element shows is decided by delegates that read the model's SalesContracts
 * and SalesContractsGrid nodes when they are evaluated, and a row creator builds one grid row per
 * item.
 */
using Microsoft.VisualBasic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controlador generado para tratar a view WidgetContracts
    /// </summary>
    public abstract class WidgetContractsControllerGenerated : BusinessLineControllerBase<WidgetContractsModel>
    {
        #region META-DATA

        /// <summary>
        /// Used both for the AreaName property and as the area of every trigger built in this
        /// class, so the contract link, the reply link and the see-more call all target the same
        /// area; changing this value moves all of them together.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME back ControllerName and ViewName, and every action here
        /// renders ViewName, so the view file must carry exactly this name.
        /// </summary>
        private const string CONTROLLER_NAME = "WidgetContracts";
        private const string VIEW_NAME = "WidgetContracts";

        /// <summary>
        /// Nome da release.
        /// </summary>
        /// <value>O nome da release.</value>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Nome da Àrea (Mvc.WebSite) a que este Controller se encontra associado.
        /// </summary>
        /// <value>O nome da àrea (Mvc.WebSite).</value>
        public override string AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// O nome deste Controller.
        /// </summary>
        /// <value>O nome Controller.</value>
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// O nome da View associada a este Controller.
        /// </summary>
        /// <value>O nome da View.</value>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// O código do ecrã controlado pelo Controller.
        /// </summary>
        /// <value>O código do ecrã.</value>
        public override string ScreenCode { get { return "BusinessLine.Tendering.WidgetContracts"; } }

        #endregion META-DATA

        #region CURRENT-PERSPECTIVE

        /// <summary>
        /// Nullable perspective used when the model is created: CreateModel passes it on unchanged,
        /// while Index replaces a missing value with WidgetContractsPerspectiveEnum.Default before
        /// building the model.
        /// </summary>
        private WidgetContractsPerspectiveEnum? _currentPerspective;

        #endregion CURRENT-PERSPECTIVE


        #region ELEMENTS

        /// <summary>
        /// Elemento <see cref="MVCViewDiv">div</see> generico que contem todos os elementos do ecran.
        /// </summary>
        protected MVCViewDiv _divWidgetContractsContainer;

        /// <summary>
        /// Elemento <see cref="MVCViewDiv">div</see> que contem o header do widget.
        /// </summary>
        protected MVCViewDiv _divWidgetContractsHeader;

        /// <summary>
        /// Elemento <see cref="MVCViewDiv">div</see> que contem os icones de opcoes e o titulo do widget.
        /// </summary>
        protected MVCViewDiv _divWidgetContractsHeaderDiv;

        /// <summary>
        /// Elemento <see cref="MVCViewDiv">div</see> que contem o menu de opcoes 
        /// </summary>
        protected MVCViewDiv _divActionsContextMenuDiv;

        /// <summary>
        /// Elemento <see cref="MVCViewContextMenu">contextmenu</see> que contem as acoes do menu de opcoes do widget.
        /// </summary>
        protected MVCViewContextMenu _cmActionsContextMenu;

        /// <summary>
        /// Elemento <see cref="MVCViewSpan">Span</see> que contem o titulo sem nenhum contrato associado no header do widget.
        /// </summary>
        protected MVCViewSpan _spnWidgetContractsNoItemsHeaderSpan;

        /// <summary>
        /// Elemento <see cref="MVCViewSpan">Span</see> que contem o titulo com numero de contratos associados no header do widget.
        /// </summary>
        protected MVCViewSpan _spnWidgetContractsHeaderSpan;

        /// <summary>
        /// Elemento <see cref="MVCViewDiv">div</see> que contem a mensagem no caso de o grid estar vazio.
        /// </summary>
        protected MVCViewDiv _divWidgetContractsNoResultsDiv;

        /// <summary>
        /// Elemento <see cref="MVCViewSpan">Span</see> que contem a mensagem no caso de grid estar vazio.
        /// </summary>
        protected MVCViewSpan _spnWidgetContractsNoResultsSpan;

        /// <summary>
        /// Elemento <see cref="MVCViewGrid">grid</see> que apresenta os contratos dos fornecedores associados a este aviso.
        /// </summary>
        protected MVCViewGrid _grdSalesContractsGrid;

        /// <summary>
        /// Elemento <see cref="MVCViewLink">Link</see> que contem a chamada a outra pagina que mostra todos os contratos dos fornecedores associados a este aviso.
        /// </summary>
        protected MVCViewLink _lnkSeeMoreLink;

        #endregion ELEMENTS

        #region CONTROLLER-REDIRECT

        /// <summary>
        /// Both identifiers are written at the start of Index and read by
        /// FillInitModelRequestMessage, so the init request carries them only if the init
        /// transaction runs after Index on the same controller instance.
        /// </summary>
        private string _indexDocUniqueIdentifier;
        private string _indexContractNoticeUniqueIdentifier;

        #endregion CONTROLLER-REDIRECT

        /// <summary>
        /// Created on demand by BreadCrumbAvailabledScreenCodes; nothing in this class adds entries
        /// to it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Carrega a lista dos codigos de ecran disponiveis para o mecanismo de breadcrumbs.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned on later
            // calls, so entries a caller adds persist for the lifetime of this controller
            // instance; here it starts empty and stays empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #region INITIALIZE-ELEMENTS

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewDiv">WidgetContractsContainer</see> e os seus elementos filho,
        /// caso estes nao tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeWidgetContractsContainerElement()
        {
            // This guard makes the whole element tree build at most once per instance: a second
            // InitializeElements call finds the container already set and does nothing. That is
            // why CleanElements must null the fields before the tree can be rebuilt.
            if (_divWidgetContractsContainer == null)
            {
                // The container is the root and gets no ParentElement. It must be assigned before
                // the child Initialize calls below, because each child copies this field into its
                // own ParentElement when it is created.
                _divWidgetContractsContainer =
                    new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divWidgetContractsContainer"
                    };
                // The collection must exist before the Add calls that follow; each Initialize
                // method that has children creates its collection the same way.
                _divWidgetContractsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // INITIALIZE-CHILD-ELEMENTS
                this.InitializeWidgetContractsHeaderElement();
                // Each child is initialized and then added, so the rendered order is header,
                // no-results message, grid, then see-more link. If a child field was already set
                // by an earlier direct call, its Initialize is a no-op and the existing instance
                // is added with whatever ParentElement it received at that time.
                _divWidgetContractsContainer.ChildElements.Add(_divWidgetContractsHeader);
                this.InitializeWidgetContractsNoResultsDivElement();
                _divWidgetContractsContainer.ChildElements.Add(_divWidgetContractsNoResultsDiv);
                this.InitializeSalesContractsGridElement();
                _divWidgetContractsContainer.ChildElements.Add(_grdSalesContractsGrid);
                this.InitializeSeeMoreLinkElement();
                _divWidgetContractsContainer.ChildElements.Add(_lnkSeeMoreLink);
                // The finished root is exposed to the view through ViewData under its element Id,
                // and it is also registered with the base class under the name
                // WidgetContractsContainer.
                ViewData["divWidgetContractsContainer"] = _divWidgetContractsContainer;

                AddViewElementInstance("WidgetContractsContainer", _divWidgetContractsContainer);
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewDiv">WidgetContractsHeader</see> e os seus elementos filho,
        /// caso estes nao tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeWidgetContractsHeaderElement()
        {
            if (_divWidgetContractsHeader == null)
            {
                // ParentElement reads _divWidgetContractsContainer at this moment. If this method
                // is called before InitializeWidgetContractsContainerElement, the header is
                // created with a null parent and keeps it, because the null guard prevents it from
                // being recreated.
                _divWidgetContractsHeader =
                    new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divWidgetContractsHeader",
                        CssClass = "WidgetTableHeaderContainer",
                        ParentElement = _divWidgetContractsContainer
                    };
                _divWidgetContractsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // INITIALIZE-CHILD-ELEMENTS
                this.InitializeWidgetContractsHeaderDivElement();
                _divWidgetContractsHeader.ChildElements.Add(_divWidgetContractsHeaderDiv);
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewDiv">WidgetContractsHeaderDiv</see> e os seus elementos filho,
        /// caso estes nao tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeWidgetContractsHeaderDivElement()
        {
            if (_divWidgetContractsHeaderDiv == null)
            {
                // Inner header div that holds the options menu and the two alternative titles; its
                // parent is the header field, which must already be assigned.
                _divWidgetContractsHeaderDiv =
                    new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divWidgetContractsHeaderDiv",
                        ParentElement = _divWidgetContractsHeader
                    };
                _divWidgetContractsHeaderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // INITIALIZE-CHILD-ELEMENTS
                this.InitializeActionsContextMenuDivElement();
                // Children are added in this order: context-menu div, no-items title, counted
                // title. Which title shows depends on their delegates, and they read different
                // nodes: SalesContracts for the no-items title and SalesContractsGrid for the
                // counted one.
                _divWidgetContractsHeaderDiv.ChildElements.Add(_divActionsContextMenuDiv);
                this.InitializeWidgetContractsNoItemsHeaderSpanElement();
                _divWidgetContractsHeaderDiv.ChildElements.Add(_spnWidgetContractsNoItemsHeaderSpan);
                this.InitializeWidgetContractsHeaderSpanElement();
                _divWidgetContractsHeaderDiv.ChildElements.Add(_spnWidgetContractsHeaderSpan);
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewDiv">ActionsContextMenuDiv</see> e os seus elementos filho,
        /// caso estes nao tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeActionsContextMenuDivElement()
        {
            if (_divActionsContextMenuDiv == null)
            {
                // Wrapper div for the options menu, styled by the WidgetContextMenu class. Its
                // only child is the context menu created next.
                _divActionsContextMenuDiv =
                    new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divActionsContextMenuDiv",
                        CssClass = "WidgetContextMenu",
                        ParentElement = _divWidgetContractsHeaderDiv
                    };
                _divActionsContextMenuDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // INITIALIZE-CHILD-ELEMENTS
                this.InitializeActionsContextMenuElement();
                _divActionsContextMenuDiv.ChildElements.Add(_cmActionsContextMenu);
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewContextMenu">ActionsContextMenu</see> e os seus elementos filho,
        /// caso estes nao tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeActionsContextMenuElement()
        {
            if (_cmActionsContextMenu == null)
            {
                // The context menu is created with no actions and no ChildElements collection, so
                // it is a leaf of the tree.
                _cmActionsContextMenu =
                    new MVCViewContextMenu(null)
                    {
                        Controller = this,
                        Id = "cmActionsContextMenu",
                        ParentElement = _divActionsContextMenuDiv
                    };
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewSpan">WidgetContractsNoItemsHeaderSpan</see>
        /// caso este nao tenha sido ainda inicializado.
        /// </summary>
        public virtual void InitializeWidgetContractsNoItemsHeaderSpanElement()
        {
            if (_spnWidgetContractsNoItemsHeaderSpan == null)
            {
                // A single wrapper instance feeds HelpText, Title and Text below, so the tooltip,
                // title and visible text of this span show the same string.
                StringValueWrapper contractsTitle = new StringValueWrapper(
                    "Contracts");

                _spnWidgetContractsNoItemsHeaderSpan =
                    new MVCViewSpan("BusinessLine.Tendering.WidgetContracts.spnWidgetContractsNoItemsHeaderSpan")
                    {
                        Controller = this,
                        Id = "spnWidgetContractsNoItemsHeaderSpan",
                        CssClass = "WidgetsHeaderSpan Grey_12",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            delegateExpression: delegate
                            {
                                // Visible when SalesContracts has no value or holds zero child
                                // nodes; the inner HasValue test repeats the outer one. For
                                // example, a service response with no contracts leaves the empty
                                // node set by InitializeModelAttributes, so ChildNodesCount is 0
                                // and this title shows. The delegate reads the model each time it
                                // is evaluated, not when the span is created.
                                return !base.Model.SalesContracts.HasValue
                                    || (base.Model.SalesContracts.HasValue
                                        && base.Model.SalesContracts.Value.ChildNodesCount == 0);
                            }),
                        ParentElement = _divWidgetContractsHeaderDiv,
                        HelpText = contractsTitle,
                        Title = contractsTitle,
                        Text = contractsTitle
                    };

                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
                // object with an empty key and either the value or an empty string when the value
                // is missing, and the list is serialized into the data-sentencevalues HTML
                // attribute. For example, values "A" and a missing one give
                // [{key:"",value:"A"},{key:"",value:""}].
                if (_spnWidgetContractsNoItemsHeaderSpan.Text is StringFormatValueWrapper)
                {
                    List<object> valuesAsObjects = new List<object>();
                    StringFormatValueWrapper valueAsStringFormatWrapper = _spnWidgetContractsNoItemsHeaderSpan.Text as StringFormatValueWrapper;

                    foreach (var item in valueAsStringFormatWrapper.Values)
                    {
                        valuesAsObjects.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnWidgetContractsNoItemsHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
                }
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewSpan">WidgetContractsHeaderSpan</see>
        /// caso este nao tenha sido ainda inicializado.
        /// </summary>
        public virtual void InitializeWidgetContractsHeaderSpanElement()
        {
            if (_spnWidgetContractsHeaderSpan == null)
            {
                StringValueWrapper contractsTitle = new StringValueWrapper(
                    "Contracts");

                // Counted title shown when the grid has rows. It uses the same "Contracts" wrapper
                // for its text, title and tooltip as the no-items title, but has a different CSS
                // class and a different visibility rule.
                _spnWidgetContractsHeaderSpan =
                    new MVCViewSpan("BusinessLine.Tendering.WidgetContracts.spnWidgetContractsHeaderSpan")
                    {
                        Controller = this,
                        Id = "spnWidgetContractsHeaderSpan",
                        CssClass = "WidgetsHeaderSpan",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            delegateExpression: delegate
                            {
                                // Visible only when SalesContractsGrid, not SalesContracts, has a
                                // value with at least one child. With three grid rows this title
                                // shows; with an empty grid node it hides.
                                return base.Model.SalesContractsGrid.HasValue
                                    && base.Model.SalesContractsGrid.Value.ChildNodesCount >= 1;
                            }),
                        ParentElement = _divWidgetContractsHeaderDiv,
                        HelpText = contractsTitle,
                        Title = contractsTitle,
                        Text = contractsTitle
                    };

                // This is the same data-sentencevalues step as in the no-items title, applied to
                // this span's Text.
                if (_spnWidgetContractsHeaderSpan.Text is StringFormatValueWrapper)
                {
                    List<object> valuesAsObjects = new List<object>();
                    StringFormatValueWrapper valueAsStringFormatWrapper = _spnWidgetContractsHeaderSpan.Text as StringFormatValueWrapper;

                    foreach (var item in valueAsStringFormatWrapper.Values)
                    {
                        valuesAsObjects.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnWidgetContractsHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
                }
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewDiv">WidgetContractsNoResultsDiv</see>
        /// caso este nao tenha sido ainda inicializado.
        /// </summary>
        public virtual void InitializeWidgetContractsNoResultsDivElement()
        {
            if (_divWidgetContractsNoResultsDiv == null)
            {
                // Empty-state container placed directly under the root, between the header and the
                // grid, so its message appears where the grid would be.
                _divWidgetContractsNoResultsDiv =
                    new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divWidgetContractsNoResultsDiv",
                        CssClass = "WorkspaceDetailGridNoResults",
                        IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate
                        {
                            // This uses the same test as the no-items title, so this message and
                            // that title appear and disappear together. Both read SalesContracts,
                            // while the grid's own visibility reads SalesContractsGrid.
                            return !base.Model.SalesContracts.HasValue
                               || (base.Model.SalesContracts.HasValue
                                   && base.Model.SalesContracts.Value.ChildNodesCount == 0);
                        }),
                        ParentElement = _divWidgetContractsContainer
                    };
                _divWidgetContractsNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // INITIALIZE-CHILD-ELEMENTS
                this.InitializeWidgetContractsNoResultsSpanElement();
                _divWidgetContractsNoResultsDiv.ChildElements.Add(_spnWidgetContractsNoResultsSpan);
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewSpan">WidgetContractsNoResultsSpan</see>
        /// caso este nao tenha sido ainda inicializado.
        /// </summary>
        public virtual void InitializeWidgetContractsNoResultsSpanElement()
        {
            if (_spnWidgetContractsNoResultsSpan == null)
            {
                StringValueWrapper contractsNoResultsStr = new StringValueWrapper(
                    "Não existem contratos criados.");

                // The message span's text, title and tooltip all share one fixed sentence wrapper,
                // and its parent is the no-results div, which must already be assigned.
                _spnWidgetContractsNoResultsSpan =
                    new MVCViewSpan("BusinessLine.Tendering.WidgetContracts.spnWidgetContractsNoResultsSpan")
                    {
                        Controller = this,
                        Id = "spnWidgetContractsNoResultsSpan",
                        ParentElement = _divWidgetContractsNoResultsDiv,
                        HelpText = contractsNoResultsStr,
                        Title = contractsNoResultsStr,
                        Text = contractsNoResultsStr
                    };

                // This is the same data-sentencevalues step as in the titles, applied to the
                // empty-state message.
                if (_spnWidgetContractsNoResultsSpan.Text is StringFormatValueWrapper)
                {
                    List<object> valuesAsObjects = new List<object>();
                    StringFormatValueWrapper valueAsStringFormatWrapper = _spnWidgetContractsNoResultsSpan.Text as StringFormatValueWrapper;

                    foreach (var item in valueAsStringFormatWrapper.Values)
                    {
                        valuesAsObjects.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnWidgetContractsNoResultsSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
                }
            }
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewGrid">SalesContractsGrid</see> e os seus elementos filho,
        /// caso estes não tenham sido inicializados ainda.
        /// </summary>
        public virtual void InitializeSalesContractsGridElement()
        {
            if (_grdSalesContractsGrid == null)
            {
                // An empty wrapper shared by the grid's HelpText and Title, so the grid itself
                // carries no title text.
                StringValueWrapper emptyTitle = new StringValueWrapper(
                    expression: "");
                // ValueNode is a delegate, so the grid reads Model.SalesContractsGrid whenever it
                // asks for its node. The row creator set up below instead receives the node object
                // held at the moment this method runs.
                _grdSalesContractsGrid =
                    new MVCViewGrid("BusinessLine.Tendering.WidgetContracts.grdSalesContractsGrid")
                    {
                        Controller = this,
                        Id = "grdSalesContractsGrid",
                        ValueNode = delegate { return base.Model.SalesContractsGrid; },
                        CssClass = "GridContainer_2",
                        IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate
                        {
                            // The grid shows with one or more rows in SalesContractsGrid. With
                            // zero rows it hides; the no-results div shows in that case only if
                            // SalesContracts is also empty, because that div tests the other node.
                            return base.Model.SalesContractsGrid.HasValue
                                && base.Model.SalesContractsGrid.Value.ChildNodesCount >= 1;
                        }),
                        ParentElement = _divWidgetContractsContainer,
                        HelpText = emptyTitle,
                        Title = emptyTitle
                    };
                // TableCssClass styles the inner table, while CssClass above styles the container.
                // IsSelectable is set to false for this list.
                _grdSalesContractsGrid.TableCssClass = "FenlalioGrid_2";
                _grdSalesContractsGrid.IsSelectable = false;

                // INITIALIZE-HEADER-COLUMNS
                MVCViewGridHeaderColumn salesContractReferenceCol =
                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetContracts.tdSalesContractReferenceCol@")
                    {
                        Id = "grdSalesContractsGrid_thSalesContractReference",
                        Text = new StringValueWrapper("Reference"),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                // Headers are added in display order: Reference, Reply, Sent Date, State, Contract
                // Value. The row creator adds cells in the same order and links each cell to its
                // header through HeaderId.
                _grdSalesContractsGrid.HeaderColumns.Add(salesContractReferenceCol);

                MVCViewGridHeaderColumn salesContractReplyReferenceCol =
                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetContracts.tdSalesContractReplyReferenceCol@")
                    {
                        Id = "grdSalesContractsGrid_thSalesContractReplyReference",
                        Text = new StringValueWrapper("Reply"),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                _grdSalesContractsGrid.HeaderColumns.Add(salesContractReplyReferenceCol);

                MVCViewGridHeaderColumn salesContractSendToBuyerDateCol =
                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetContracts.tdSalesContractSendToBuyerDateCol@")
                    {
                        Id = "grdSalesContractsGrid_thSalesContractSendToBuyerDate",
                        Text = new StringValueWrapper("Sent Date"),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                _grdSalesContractsGrid.HeaderColumns.Add(salesContractSendToBuyerDateCol);

                MVCViewGridHeaderColumn salesContractStateCol =
                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetContracts.tdSalesContractStateCol@")
                    {
                        Id = "grdSalesContractsGrid_thSalesContractState",
                        Text = new StringValueWrapper("State"),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                _grdSalesContractsGrid.HeaderColumns.Add(salesContractStateCol);

                MVCViewGridHeaderColumn salesContractValueCol =
                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetContracts.tdSalesContractValueCol@")
                    {
                        Id = "grdSalesContractsGrid_thSalesContractValue",
                        Text = new StringValueWrapper("Contract Value"),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                // The right-alignment style on the value header matches the same style added to
                // each value cell and the AlignRight div inside it.
                salesContractValueCol.Attributes.Add("style", "text-align:right;");

                _grdSalesContractsGrid.HeaderColumns.Add(salesContractValueCol);

                // INITIALIZE-ROW-CREATOR
                MVCViewGridRowCreator<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode> rowCreatorFIC;
                // The row factory is called with a row index and one item node. It returns a row
                // whose five cells mirror the header columns. The index is appended to every
                // per-row element Id, so for row 4 the contract link becomes
                // lnkSalesContractViewLink_4 and the Ids stay distinct across rows.
                rowCreatorFIC = new MVCViewGridRowCreator<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode>((int rowIdxSalesContractsGrid, GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item) =>
                {
                    // The row reuses the grid's IsVisible wrapper instance, so the rows follow the
                    // grid's visibility rule.
                    MVCViewGridRow salesContractsGridRow = new MVCViewGridRow
                        (parent: _grdSalesContractsGrid,
                        index: rowIdxSalesContractsGrid)
                    {
                        Controller = this,
                        IsVisible = _grdSalesContractsGrid.IsVisible
                    };

                    // Cell Ids have no row suffix; only the elements placed inside the cells do.
                    // HeaderId ties each cell to the header column with the matching Id.
                    MVCViewGridColumn salesContractsGridtdSalesContractReferenceCol = new MVCViewGridColumn
                        (parent: salesContractsGridRow)
                    {
                        Id = "grdSalesContractsGridtd_thSalesContractReference",
                        HeaderId = "grdSalesContractsGrid_thSalesContractReference",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    salesContractsGridRow.Columns.Add(salesContractsGridtdSalesContractReferenceCol);

                    // The reference cell holds two elements in order: the link to the contract,
                    // then the ceded icon, which shows only for ceded contracts.
                    MVCViewLink salesContractViewLinkElement = this.InitializeSalesContractViewLinkElement
                        (salesContractReferenceColumn: salesContractsGridtdSalesContractReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReferenceCol.Elements.Add(salesContractViewLinkElement);

                    MVCViewImage contractCessionImageElement = this.InitializeContractCessionImageElement
                        (salesContractReferenceColumn: salesContractsGridtdSalesContractReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReferenceCol.Elements.Add(contractCessionImageElement);

                    // The reply cell receives four elements whose visibility rules split on
                    // IsCounterProposal. When it is null or false, either the reply link
                    // (reference present) or the dash (reference absent) shows. When it is true,
                    // the plain reference span and the changed marker show instead.
                    MVCViewGridColumn salesContractsGridtdSalesContractReplyReferenceCol = new MVCViewGridColumn
                        (parent: salesContractsGridRow)
                    {
                        Id = "grdSalesContractsGridtd_thSalesContractReplyReference",
                        HeaderId = "grdSalesContractsGrid_thSalesContractReplyReference",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    salesContractsGridRow.Columns.Add(salesContractsGridtdSalesContractReplyReferenceCol);

                    MVCViewLink salesContractReplyReferenceLinkElement = this.InitializeSalesContractReplyReferenceLinkElement
                        (salesContractReplyReferenceColumn: salesContractsGridtdSalesContractReplyReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReplyReferenceCol.Elements.Add(salesContractReplyReferenceLinkElement);

                    MVCViewSpan salesContractReplyReferenceEmptyElement = this.InitializeSalesContractReplyReferenceEmptyElement
                        (salesContractReplyReferenceColumn: salesContractsGridtdSalesContractReplyReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReplyReferenceCol.Elements.Add(salesContractReplyReferenceEmptyElement);

                    MVCViewSpan salesContractReplyReferenceSpanElement = this.InitializeSalesContractReplyReferenceSpanElement
                        (salesContractReplyReferenceColumn: salesContractsGridtdSalesContractReplyReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReplyReferenceCol.Elements.Add(salesContractReplyReferenceSpanElement);

                    MVCViewDiv salesContractReplyChangedElement = this.InitializeSalesContractReplyChangedElement
                        (salesContractReplyReferenceColumn: salesContractsGridtdSalesContractReplyReferenceCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractReplyReferenceCol.Elements.Add(salesContractReplyChangedElement);

                    // The date cell holds a read-only date box, shown when SendToBuyerDate has a
                    // value, and a dash span, shown when it does not. Their rules are exact
                    // opposites, so exactly one of them shows.
                    MVCViewGridColumn salesContractsGridtdSalesContractSendToBuyerDateCol = new MVCViewGridColumn
                        (parent: salesContractsGridRow)
                    {
                        Id = "grdSalesContractsGridtd_thSalesContractSendToBuyerDate",
                        HeaderId = "grdSalesContractsGrid_thSalesContractSendToBuyerDate",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    salesContractsGridRow.Columns.Add(salesContractsGridtdSalesContractSendToBuyerDateCol);

                    MVCViewDateTimeBox salesContractSendToBuyerDateElement = this.InitializeSalesContractSendToBuyerDateElement
                        (salesContractSendToBuyerDateColumn: salesContractsGridtdSalesContractSendToBuyerDateCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractSendToBuyerDateCol.Elements.Add(salesContractSendToBuyerDateElement);

                    MVCViewSpan salesContractSendToBuyerDateNullableElement = this.InitializeSalesContractSendToBuyerDateNullableElement
                        (salesContractSendToBuyerDateColumn: salesContractsGridtdSalesContractSendToBuyerDateCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractSendToBuyerDateCol.Elements.Add(salesContractSendToBuyerDateNullableElement);

                    // The state cell holds a single span, which has no visibility rule.
                    MVCViewGridColumn salesContractsGridtdSalesContractStateCol = new MVCViewGridColumn
                        (parent: salesContractsGridRow)
                    {
                        Id = "grdSalesContractsGridtd_thSalesContractState",
                        HeaderId = "grdSalesContractsGrid_thSalesContractState",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    salesContractsGridRow.Columns.Add(salesContractsGridtdSalesContractStateCol);

                    MVCViewSpan salesContractStateElement = this.InitializeSalesContractStateElement
                        (salesContractStateColumn: salesContractsGridtdSalesContractStateCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractStateCol.Elements.Add(salesContractStateElement);

                    MVCViewGridColumn salesContractsGridtdSalesContractValueCol = new MVCViewGridColumn
                        (parent: salesContractsGridRow)
                    {
                        Id = "grdSalesContractsGridtd_thSalesContractValue",
                        HeaderId = "grdSalesContractsGrid_thSalesContractValue",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    // The cell gets the same inline right-alignment as its header column, so the
                    // values line up under the header.
                    salesContractsGridtdSalesContractValueCol.Attributes.Add("style", "text-align:right;");

                    salesContractsGridRow.Columns.Add(salesContractsGridtdSalesContractValueCol);

                    // The value cell wraps a currency box and a dash span in one AlignRight div.
                    // They are shown or hidden by opposite tests on ContractValue.
                    MVCViewDiv salesContractValueColDivElement = this.InitializeSalesContractValueColDivElement
                        (salesContractValueColumn: salesContractsGridtdSalesContractValueCol,
                        item: item,
                        rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
                    salesContractsGridtdSalesContractValueCol.Elements.Add(salesContractValueColDivElement);

                    return salesContractsGridRow;
                });

                // The rows creator is bound to the node object held in Model.SalesContractsGrid at
                // this call, not to a delegate like ValueNode, and it produces one row per item
                // through rowCreatorFIC.
                _grdSalesContractsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator
                    <GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode,
                        GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel>
                    (base.Model.SalesContractsGrid, rowCreatorFIC);

                // Only an existing, enabled node gets a client-side identifier. Its name matches
                // the grid's Id, so the client side and the node use the same name.
                if (!object.ReferenceEquals(base.Model.SalesContractsGrid, null)
                    && base.Model.SalesContractsGrid.IsEnabled)
                {
                    var clientSideIdentifier = new MVCViewElementNodeIdentifier(base.Model.SalesContractsGrid);
                    clientSideIdentifier.Name = @"grdSalesContractsGrid";
                    base.Model.SalesContractsGrid.NodeId = clientSideIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the reference link for one row. The link text is the contract's UniqueIdentifier,
        /// and the same value is sent as docUniqueIdentifier when the link is clicked.
        /// </summary>
        public virtual MVCViewLink InitializeSalesContractViewLinkElement(
            MVCViewElement salesContractReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            MVCViewLink salesContractViewLinkElement =
                new MVCViewLink(null)
                {
                    Controller = this,
                    Id = $"lnkSalesContractViewLink_{rowIdxSalesContractsGrid}",
                    CssClass = "FenlalioBlueButton FontSize12",
                    ParentElement = salesContractReferenceColumn,
                    Text = item.Value.UniqueIdentifier,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate 
                    {
                        // The delegate returns a constant false, so the redirect stays in the same
                        // window.
                        return false;
                    })
                };

            // This is the same data-sentencevalues serialization used for the spans, applied to
            // the link text. The loop variable is named tempItem so it does not clash with the
            // item parameter.
            if (salesContractViewLinkElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractViewLinkElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractViewLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            // The redirect trigger goes to SalesContractEdit/View in this area, under the
            // ContractsManagement release. prevCtxUrl and prevCtxLbl pass the model's current URL
            // and the page name set in InitModelInternal.
            salesContractViewLinkElement.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SalesContractEdit",
                    ActionName = "View",
                    ReleaseName = "ContractsManagement",
                    Arguments = new MVCViewArgumentCollection(arguments: new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }
                    })
                });
            // The link is handed to the base class together with the service action key
            // SalesContractEdit.View, the same key format used for the other links.
            base.GetServiceActionConfiguration(
                new string[] { "SalesContractEdit.View" },
                salesContractViewLinkElement);

            return salesContractViewLinkElement;
        }

        /// <summary>
        /// Builds the ceded icon for one row. Alt, HelpText and Title carry the same "Contract
        /// ceded" text, and the image source comes from GenerateContentUrl.
        /// </summary>
        public virtual MVCViewImage InitializeContractCessionImageElement(
            MVCViewElement salesContractReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            StringValueWrapper imgAlt = new StringValueWrapper(
                "Contract ceded");

            MVCViewImage contractCessionImageElement =
                new MVCViewImage("BusinessLine.Tendering.WidgetContracts.imgContractCessionImage@Alt")
                {
                    Controller = this,
                    Id = $"imgContractCessionImage_{rowIdxSalesContractsGrid}",
                    CssClass = "PaddingLeft3",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        {
                            // The icon shows only when the WasCeded node exists and its value is
                            // true. A missing node or a null value both give false.
                            return item.Value.WasCeded != null
                                ? item.Value.WasCeded.Value ?? false
                                : false;
                        }),
                    Alt = new StringValueWrapper(
                        expression: "Contract ceded"),
                    ParentElement = salesContractReferenceColumn,
                    HelpText = imgAlt,
                    Title = imgAlt,
                    Source = new StringValueWrapper(
                        expression: base.GenerateContentUrl(
                            path: @"Images\Icons\document-share.png"))
                };
            return contractCessionImageElement;
        }


        /// <summary>
        /// Builds the reply link for one row. Its text is ProcedureReplyReference, and the
        /// FloatLeft class lets it sit beside the other reply elements in the same cell.
        /// </summary>
        public virtual MVCViewLink InitializeSalesContractReplyReferenceLinkElement(
            MVCViewElement salesContractReplyReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            MVCViewLink salesContractReplyReferenceLinkElement =
                new MVCViewLink(null)
                {
                    Controller = this,
                    Id = $"lnkSalesContractReplyReferenceLink_{rowIdxSalesContractsGrid}",
                    CssClass = "FenlalioBlueButton FontSize12 FloatLeft",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        {
                            // The link shows only for rows that are not counter proposals (node
                            // null or value false) and that have a reply reference. Within those
                            // rows it is the exact opposite of the dash span, which needs the
                            // reference to be absent.
                            return (item.Value.IsCounterProposal == null || item.Value.IsCounterProposal.Value == false)
                                && item.Value.ProcedureReplyReference.HasValue;
                        }),
                    ParentElement = salesContractReplyReferenceColumn,
                    Text = item.Value.ProcedureReplyReference,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                     {
                         return false;
                     })
                };

            if (salesContractReplyReferenceLinkElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractReplyReferenceLinkElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractReplyReferenceLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            // The redirect goes to ProcedureReplyEdit/View and passes ReplyUniqueIdentifier, not
            // the ProcedureReplyReference shown as text. Unlike the contract link, it sets no
            // ReleaseName.
            salesContractReplyReferenceLinkElement.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyEdit",
                    ActionName = "View",
                    Arguments = new MVCViewArgumentCollection(arguments: new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.ReplyUniqueIdentifier },
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }
                    })
                });
            base.GetServiceActionConfiguration(
                new string[] { "ProcedureReplyEdit.View" },
                salesContractReplyReferenceLinkElement);

            return salesContractReplyReferenceLinkElement;
        }

        /// <summary>
        /// Builds the dash shown in the reply cell when a row that is not a counter proposal has no
        /// reply reference.
        /// </summary>
        public virtual MVCViewSpan InitializeSalesContractReplyReferenceEmptyElement(
            MVCViewElement salesContractReplyReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            MVCViewSpan salesContractReplyReferenceEmptyElement =
                new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = $"spnSalesContractReplyReferenceEmpty_{rowIdxSalesContractsGrid}",
                    CssClass = "FontSize12 FloatLeft",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate
                        {
                            // This rule is the opposite of the reply link's reference test under
                            // the same counter-proposal condition, so exactly one of the two shows
                            // for such rows.
                            return (item.Value.IsCounterProposal == null || item.Value.IsCounterProposal.Value == false)
                                && !item.Value.ProcedureReplyReference.HasValue;
                        }),
                    ParentElement = salesContractReplyReferenceColumn,
                    Text = new StringValueWrapper("-")
                };

            if (salesContractReplyReferenceEmptyElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractReplyReferenceEmptyElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractReplyReferenceEmptyElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractReplyReferenceEmptyElement;
        }

        /// <summary>
        /// Builds the plain, non-clickable reference span used for counter-proposal rows.
        /// </summary>
        public virtual MVCViewSpan InitializeSalesContractReplyReferenceSpanElement(
            MVCViewElement salesContractReplyReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            MVCViewSpan salesContractReplyReferenceSpanElement =
                new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = $"spnSalesContractReplyReferenceSpan_{rowIdxSalesContractsGrid}",
                    CssClass = "FloatLeft",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        {
                            // The span shows only when IsCounterProposal holds true. It shares
                            // this rule with the changed marker, so the two always appear
                            // together.
                            return item.Value.IsCounterProposal.HasValue
                                && item.Value.IsCounterProposal.Value == true;
                        }),
                    ParentElement = salesContractReplyReferenceColumn,
                    Text = item.HasValue
                            && item.Value.ProcedureReplyReference.HasValue
                        ? item.Value.ProcedureReplyReference
                        : null
                };

            if (salesContractReplyReferenceSpanElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractReplyReferenceSpanElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractReplyReferenceSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractReplyReferenceSpanElement;
        }

        /// <summary>
        /// Builds the changed marker for a counter-proposal row. It uses the same visibility rule
        /// as the reference span, and its three children inherit this div's visibility through
        /// their parent.
        /// </summary>
        public virtual MVCViewDiv InitializeSalesContractReplyChangedElement(
            MVCViewElement salesContractReplyReferenceColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            MVCViewDiv salesContractReplyChangedElement =
                new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = $"divSalesContractReplyChanged_{rowIdxSalesContractsGrid}",
                    CssClass = "FloatLeft",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate
                        {
                            return item.Value.IsCounterProposal.HasValue
                                && item.Value.IsCounterProposal.Value == true;
                        }),
                    ParentElement = salesContractReplyReferenceColumn
                };
            // Children are added in this order: the "(changed" text, a small exclamation icon,
            // then the closing ")", so the marker reads as a bracketed note after the reference.
            salesContractReplyChangedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // INITIALIZE-CHILD-ELEMENTS
            MVCViewSpan salesContractReplyChangedBeforeTextElement = this.InitializeSalesContractReplyChangedBeforeTextElement
                (parent: salesContractReplyChangedElement, 
                item: item,
                rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
            salesContractReplyChangedElement.ChildElements.Add(salesContractReplyChangedBeforeTextElement);
            MVCViewImage salesContractReplyChangedImgElement = this.InitializeSalesContractReplyChangedImgElement
                (parent: salesContractReplyChangedElement,
                item: item,
                rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
            salesContractReplyChangedElement.ChildElements.Add(salesContractReplyChangedImgElement);
            MVCViewSpan salesContractReplyChangedAfterTextElement = this.InitializeSalesContractReplyChangedAfterTextElement
                (parent: salesContractReplyChangedElement,
                item: item,
                rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
            salesContractReplyChangedElement.ChildElements.Add(salesContractReplyChangedAfterTextElement);

            return salesContractReplyChangedElement;
        }

        public virtual MVCViewSpan InitializeSalesContractReplyChangedBeforeTextElement(
            MVCViewElement parent,
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            StringValueWrapper beforeText = new StringValueWrapper(
                "(changed");

            // The same wrapper feeds the text, title and tooltip. The MarginLeft5 class separates
            // the note from the reference before it.
            MVCViewSpan salesContractReplyChangedBeforeTextElement =
                new MVCViewSpan("BusinessLine.Tendering.WidgetContracts.spnSalesContractReplyChangedBeforeText@")
                {
                    Controller = this,
                    Id = $"spnSalesContractReplyChangedBeforeText_{rowIdxSalesContractsGrid}",
                    CssClass = "MarginLeft5",
                    ParentElement = parent,
                    HelpText = beforeText,
                    Title = beforeText,
                    Text = beforeText
                };

            if (salesContractReplyChangedBeforeTextElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractReplyChangedBeforeTextElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractReplyChangedBeforeTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractReplyChangedBeforeTextElement;
        }

        public virtual MVCViewImage InitializeSalesContractReplyChangedImgElement(
            MVCViewElement parent,
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // The image has no visibility rule of its own and relies on the enclosing changed div.
            // Its source is resolved through GenerateContentUrl.
            MVCViewImage salesContractReplyChangedImgElement =
                new MVCViewImage(null)
                {
                    Controller = this,
                    Id = $"imgSalesContractReplyChangedImg_{rowIdxSalesContractsGrid}",
                    CssClass = "VerticalAlignBottom",
                    ParentElement = parent,
                    Source = new StringValueWrapper(
                        expression: base.GenerateContentUrl(
                            path: @"Images\Icons\exclamation-small.png"))
                };
            return salesContractReplyChangedImgElement;
        }

        public virtual MVCViewSpan InitializeSalesContractReplyChangedAfterTextElement(
            MVCViewElement parent,
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            StringValueWrapper afterText = new StringValueWrapper(
                ")");

            // The closing text span uses the same single-wrapper pattern as the opening one, but
            // has no CSS class.
            MVCViewSpan salesContractReplyChangedAfterTextElement =
                new MVCViewSpan("BusinessLine.Tendering.WidgetContracts.spnSalesContractReplyChangedAfterText@")
                {
                    Controller = this,
                    Id = $"spnSalesContractReplyChangedAfterText_{rowIdxSalesContractsGrid}",
                    ParentElement = parent,
                    HelpText = afterText,
                    Title = afterText,
                    Text = afterText
                };

            if (salesContractReplyChangedAfterTextElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractReplyChangedAfterTextElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractReplyChangedAfterTextElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractReplyChangedAfterTextElement;
        }

        /// <summary>
        /// Builds the read-only sent-date box for one row. The date is shown in day, month, year
        /// order.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSalesContractSendToBuyerDateElement(
            MVCViewElement salesContractSendToBuyerDateColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // This empty label feeds the box's HelpText and Title, so the box shows no tooltip
            // text of its own.
            StringValueWrapper dclSalesContractSendToBuyerDateLabel = new StringValueWrapper("");

            MVCViewDateTimeBox salesContractSendToBuyerDateElement =
                new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetContracts.dtmbSalesContractSendToBuyerDate@")
                {
                    Controller = this,
                    Id = $"dtmbSalesContractSendToBuyerDate_{rowIdxSalesContractsGrid}",
                    Name = $"dtmbSalesContractSendToBuyerDate_{rowIdxSalesContractsGrid}",
                    ValueNode = delegate 
                    {
                        // ValueNode and Value below both point at the item's SendToBuyerDate node,
                        // once through a delegate and once directly.
                        return item.Value.SendToBuyerDate; 
                    },
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        {
                            // The box shows only when the date has a value. The dash span tests
                            // the opposite condition.
                            return item.Value.SendToBuyerDate.HasValue;
                        }),
                    IsEnabled = false,
                    ParentElement = salesContractSendToBuyerDateColumn,
                    HelpText = dclSalesContractSendToBuyerDateLabel,
                    Title = dclSalesContractSendToBuyerDateLabel,
                    Value = item.Value.SendToBuyerDate,
                    Pattern = MVCViewDateBox.DatePattern.DayMonthYear
                };

            // The working-hours flag is computed once, here, by the base method from the element
            // and the key "item_SendToBuyerDate", and is stored as a fixed BooleanValueWrapper.
            salesContractSendToBuyerDateElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(salesContractSendToBuyerDateElement, "item_SendToBuyerDate"));

            // Only an enabled date node gets a client-side identifier. Its name inserts "_txt_",
            // so row 2 gives dtmbSalesContractSendToBuyerDate_txt_2, which differs from the box Id
            // dtmbSalesContractSendToBuyerDate_2.
            if (item.HasValue 
                    && item.Value.SendToBuyerDate != null
                        && item.Value.SendToBuyerDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier clientSideIdentifier = new MVCViewElementNodeIdentifier(item.Value.SendToBuyerDate);
                clientSideIdentifier.Name = $"dtmbSalesContractSendToBuyerDate_txt_{rowIdxSalesContractsGrid}";
                item.Value.SendToBuyerDate.NodeId = clientSideIdentifier;
            }

            return salesContractSendToBuyerDateElement;
        }

        public virtual MVCViewSpan InitializeSalesContractSendToBuyerDateNullableElement(
            MVCViewElement salesContractSendToBuyerDateColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // The dash span for a missing sent date has no CSS class. It shows exactly when the
            // date box hides.
            MVCViewSpan salesContractSendToBuyerDateNullableElement =
                new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = $"spnSalesContractSendToBuyerDateNullable_{rowIdxSalesContractsGrid}",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        { 
                            return !item.Value.SendToBuyerDate.HasValue; 
                        }),
                    ParentElement = salesContractSendToBuyerDateColumn,
                    Text = new StringValueWrapper("-")
                };

            if (salesContractSendToBuyerDateNullableElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractSendToBuyerDateNullableElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractSendToBuyerDateNullableElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractSendToBuyerDateNullableElement;
        }

        public virtual MVCViewSpan InitializeSalesContractStateElement(
            MVCViewElement salesContractStateColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // The state text is the item's StateLabel, or null when the item or the label is
            // missing. There is no visibility rule, so the span is always added to the cell.
            MVCViewSpan salesContractStateElement =
                new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = $"spnSalesContractState_{rowIdxSalesContractsGrid}",
                    ParentElement = salesContractStateColumn,
                    Text = item.HasValue 
                        && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null
                };

            if (salesContractStateElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = salesContractStateElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                salesContractStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return salesContractStateElement;
        }

        public virtual MVCViewDiv InitializeSalesContractValueColDivElement(
            MVCViewElement salesContractValueColumn, 
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // This wrapper div for the value cell holds the currency box and the dash span, in
            // that order.
            MVCViewDiv salesContractValueColDivElement =
                new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = $"divSalesContractValueColDiv_{rowIdxSalesContractsGrid}",
                    CssClass = "AlignRight",
                    ParentElement = salesContractValueColumn
                };
            salesContractValueColDivElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // INITIALIZE-CHILD-ELEMENTS
            MvcViewCurrencyBox salesContractValueElement = this.InitializeSalesContractValueElement
                (parent: salesContractValueColDivElement,
                item: item,
                rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
            salesContractValueColDivElement.ChildElements.Add(salesContractValueElement);
            MVCViewSpan noSalesContractValueElement = this.InitializeNoSalesContractValueElement
                (parent: salesContractValueColDivElement,
                item: item,
                rowIdxSalesContractsGrid: rowIdxSalesContractsGrid);
            salesContractValueColDivElement.ChildElements.Add(noSalesContractValueElement);

            return salesContractValueColDivElement;
        }

        public virtual MvcViewCurrencyBox InitializeSalesContractValueElement(
            MVCViewElement parent,
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // This empty label feeds the currency box's HelpText and Title.
            StringValueWrapper cbxSalesContractValueLabel = new StringValueWrapper("");

            // The read-only currency box is bound to ContractValue both by a delegate and, below,
            // by direct assignment. It is shown only when ContractValue has a value.
            MvcViewCurrencyBox salesContractValueElement =
                new MvcViewCurrencyBox("BusinessLine.Tendering.WidgetContracts.cbxSalesContractValue@")
                {
                    Controller = this,
                    Id = $"cbxSalesContractValue_{rowIdxSalesContractsGrid}",
                    Name = $"cbxSalesContractValue_{rowIdxSalesContractsGrid}",
                    ValueNode = delegate 
                    { 
                        return item.Value.ContractValue; 
                    },
                    CssClass = "BackgroundColorPriceValue",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate
                        {
                            return item.Value.ContractValue.HasValue;
                        }),
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = cbxSalesContractValueLabel,
                    Title = cbxSalesContractValueLabel
                };

            salesContractValueElement.Value = item.Value.ContractValue;

            // The minimum and maximum are copied only when the node and its bound are present and
            // hold values, so absent bounds leave the box's own defaults in place.
            if (item.Value.ContractValue != null
                    && item.Value.ContractValue.MinValue != null
                        && item.Value.ContractValue.MinValue.HasValue)
            {
                salesContractValueElement.MinValue = item.Value.ContractValue.MinValue;
            }

            if (item.Value.ContractValue != null
                    && item.Value.ContractValue.MaxValue != null
                        && item.Value.ContractValue.MaxValue.HasValue)
            {
                salesContractValueElement.MaxValue = item.Value.ContractValue.MaxValue;
            }

            // The decimal places and currency code come from the row item, so each row can use its
            // own precision and currency. FixedDecimalDigits is set to true.
            salesContractValueElement.DecimalDigits = item.Value.TotalDecimalPlaces;
            salesContractValueElement.CurrencyCode = item.Value.SalesContractCurrency;
            salesContractValueElement.FixedDecimalDigits = new BooleanValueWrapper(expression: true);

            if (item.HasValue
                && item.Value.ContractValue != null
                    && item.Value.ContractValue.IsEnabled)
            {
                // Only an enabled value node gets a client-side identifier. Here the name equals
                // the element Id, for example cbxSalesContractValue_2, unlike the date box, which
                // adds "_txt_".
                MVCViewElementNodeIdentifier clientSideIdentifier = new MVCViewElementNodeIdentifier(item.Value.ContractValue);
                clientSideIdentifier.Name = $"cbxSalesContractValue_{rowIdxSalesContractsGrid}";
                item.Value.ContractValue.NodeId = clientSideIdentifier;
            }

            return salesContractValueElement;
        }

        public virtual MVCViewSpan InitializeNoSalesContractValueElement(
            MVCViewElement parent,
            GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item,
            int rowIdxSalesContractsGrid)
        {
            // The dash shows when ContractValue has no value, which is exactly when the currency
            // box hides.
            MVCViewSpan noSalesContractValueElement =
                new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = $"spnNoSalesContractValue_{rowIdxSalesContractsGrid}",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        delegateExpression: delegate 
                        {
                            return !item.Value.ContractValue.HasValue;
                        }),
                    ParentElement = parent,
                    Text = new StringValueWrapper("-")
                };

            if (noSalesContractValueElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesAsObjects = new List<object>();
                StringFormatValueWrapper valueAsStringFormatWrapper = noSalesContractValueElement.Text as StringFormatValueWrapper;

                foreach (var tempItem in valueAsStringFormatWrapper.Values)
                {
                    valuesAsObjects.Add(new
                    {
                        key = string.Empty,
                        value = tempItem.HasValue ? tempItem.Value : string.Empty
                    });
                }

                noSalesContractValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
            }

            return noSalesContractValueElement;
        }

        /// <summary>
        /// Inicializa o elemento <see cref="MVCViewLink">See More</see>
        /// caso este nao tenha sido ainda inicializado.
        /// </summary>
        public virtual void InitializeSeeMoreLinkElement()
        {
            if (_lnkSeeMoreLink == null)
            {
                StringValueWrapper seeMoreLabel = new StringValueWrapper(
                    "see more »");

                // The see-more link sits at the end of the root container, and its text, title and
                // tooltip share one label wrapper.
                _lnkSeeMoreLink =
                    new MVCViewLink("BusinessLine.Tendering.WidgetContracts.lnkSeeMoreLink")
                    {
                        Controller = this,
                        Id = "lnkSeeMoreLink",
                        CssClass = "MoreOptionsLink pull-right",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            delegateExpression: delegate
                            {
                                // The link shows only when both nodes have values and
                                // SalesContracts holds more children than SalesContractsGrid. For
                                // example, 8 contracts with 5 grid rows makes it visible, while 5
                                // and 5 hide it.
                                return base.Model.SalesContracts.HasValue
                                    && base.Model.SalesContractsGrid.HasValue
                                    && base.Model.SalesContracts.Value.ChildNodesCount > base.Model.SalesContractsGrid.Value.ChildNodesCount;
                            }),
                        ParentElement = _divWidgetContractsContainer,
                        HelpText = seeMoreLabel,
                        Title = seeMoreLabel,
                        Text = seeMoreLabel,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                        {
                            return false;
                        })
                    };

                if (_lnkSeeMoreLink.Text is StringFormatValueWrapper)
                {
                    List<object> valuesAsObjects = new List<object>();
                    StringFormatValueWrapper valueAsStringFormatWrapper = _lnkSeeMoreLink.Text as StringFormatValueWrapper;

                    foreach (var item in valueAsStringFormatWrapper.Values)
                    {
                        valuesAsObjects.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _lnkSeeMoreLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesAsObjects);
                }

                // The call trigger sends an Ajax GET to WidgetContracts/SeeMoreContracts in this
                // area and blocks the form while the call runs. Unlike the redirect triggers, it
                // sets no Controller and passes no arguments.
                _lnkSeeMoreLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "WidgetContracts",
                        ActionName = "SeeMoreContracts",          
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The link is handed to the base class with the action key
                // WidgetContracts.SeeMoreContracts, which is also the key SeeMoreContracts uses in
                // its credit check.
                base.GetServiceActionConfiguration(
                    new string[] {"WidgetContracts.SeeMoreContracts" }, 
                    _lnkSeeMoreLink);

            }
        }

        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first. Then the container builds the whole widget tree
            // through its cascading Initialize calls, and OnAfterInitializeElements runs last,
            // when every element here already exists.
            base.InitializeElements();

            this.InitializeWidgetContractsContainerElement();

            this.OnAfterInitializeElements();
        }

        #endregion INITIALIZE-ELEMENTS

        #region INITIALIZE-PLACEHOLDER-VALUES

        /// <summary>
        /// Retorna o texto do elemento associado a uma subclasse.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> text = null;

            switch (base.Model.CurrentPerspective)
            {

            }

            return text;
        }

        /// <summary>
        /// Inicializa o valor da propriedade HelpText do elemento associado com a informacao da subclasse.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> text = null;

            switch (base.Model.CurrentPerspective)
            {

            }

            return text;
        }

        /// <summary>
        /// Inicializa o texto do elemento associado com a informacao da subclasse.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> text = null;

            switch (base.Model.CurrentPerspective)
            {

            }

            return text;
        }

        #endregion INITIALIZE-PLACEHOLDER-VALUES

        #region CLEAN-ELEMENTS

        /// <summary>
        /// Limpa a referencia de instancia dos objectos.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clean elements
            _divWidgetContractsContainer = null;
            // The grid field is reset too, so a later InitializeSalesContractsGridElement
            // call builds the grid against the current model node.
            _grdSalesContractsGrid = null;
            // Only the fields are set to null here. ViewData, the AddViewElementInstance
            // registration, the stored identifiers and _currentPerspective are not touched.
            _divWidgetContractsHeader = null;
            _divWidgetContractsHeaderDiv = null;
            _divActionsContextMenuDiv = null;
            _cmActionsContextMenu = null;
            _spnWidgetContractsNoItemsHeaderSpan = null;
            _spnWidgetContractsHeaderSpan = null;
            _divWidgetContractsNoResultsDiv = null;
            _spnWidgetContractsNoResultsSpan = null;
            _lnkSeeMoreLink = null;
        }

        #endregion CLEAN-ELEMENTS

        #region SET-MODEL-DEFAULT-VALUES

        /// <summary>
        /// Inicializa o valor de propriedades do Model a nulo se nao forem inicializadas pelo servico.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }

        /// <summary>
        /// Inicializa o valor de atributos do Model se nao forem inicializadas pelo servico.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Initialize default values
            base.Model.SalesContracts.Value = new NodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode>();
            // Initialize default values
            base.Model.SalesContractsGrid.Value = new NodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode>();
        }

        #endregion SET-MODEL-DEFAULT-VALUES

        #region ACTIONS

        #region INIT

        /// <summary>
        /// Cria o modelo da view.
        /// </summary>
        /// <returns>O modelo da view.</returns>
        protected override WidgetContractsModel CreateModel()
        {
            // The model is created with the Index init action and the stored perspective, which is
            // passed on even when it is null.
            return new WidgetContractsModel(initAction: WidgetContractsInitActionEnum.Index, initPerspective: _currentPerspective);
        }

        #endregion INIT

        #region INDEX

        /// <summary>
        /// Controller Action that handles the request for the action Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
            string docUniqueIdentifier,
            string contractNoticeUniqueIdentifier)
        {
            // The identifiers are stored before anything else, so they are available when
            // FillInitModelRequestMessage builds the init request later in this request.
            _indexDocUniqueIdentifier = docUniqueIdentifier;
            _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

            // The model is replaced only when model storage is enabled. Otherwise this action
            // keeps whatever model the base class provides.
            if (base.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                base.Model = new WidgetContractsModel(initAction: WidgetContractsInitActionEnum.Index, initPerspective: (_currentPerspective.HasValue ? (WidgetContractsPerspectiveEnum)_currentPerspective : WidgetContractsPerspectiveEnum.Default));
                this.AfterModelInstanciation();
                // InitializeModelAttributes runs right after instantiation and sets empty
                // SalesContracts and SalesContractsGrid nodes, so the visibility delegates find
                // zero children rather than no value until FillModel fills them. Bound arguments,
                // defaults and the context URL follow in that order.
                this.InitializeModelAttributes();

                this.ProcessIndexBoundArguments();

                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The action runs only if the credit check for WidgetContracts.Index passes and the
            // before-action hook returns true. The after-action hook runs whenever IndexInternal
            // ran, but credit is recorded only when the action reports success.
            if (HasCreditsToPerformAction("WidgetContracts.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WidgetContracts.Index", "WidgetContracts", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action hook refuses, a failure message is added. A normal
                    // request still gets the full view, rebuilt from the current model.
                    this.AddExecuteBeforeActionFailedMessage("Index");

                    // For an Ajax request the result stays an EmptyResult, so only the added
                    // message reaches the client by whatever means the base class provides.
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, base.Model);
                    }

                }
            }
            else
            {
                // Insufficient credits follow the same pattern: a message is added, and a full
                // view is rendered only for requests that are not Ajax.
                this.AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the request for the action Index.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before the elements are built, so the element delegates and the row
            // creator see the filled model.
            this.InitModel();

            // If the init path started a redirect, the action returns an EmptyResult and skips
            // element building.
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // InitializeElements
            if (AvoidInitializingElements == false)
            {
                // Elements and view actions are built unless AvoidInitializingElements is set, but
                // the view is rendered in both cases.
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return base.View(this.ViewName, base.Model);
        }
        /// <summary>
        /// Processa argumentos passados para o controlador.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {

        }

        /// <summary>
        /// Devolve o link para o ecra.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Only the perspective is added to the URL, not the two identifiers. With the Default
            // perspective the result is "Tendering/WidgetContracts/Index?Perspective=Default".
            StringBuilder URLBuilder = new StringBuilder();
            URLBuilder.Append("Tendering/WidgetContracts/Index");
            URLBuilder.AppendFormat(
                "?{0}={1}",
                "Perspective",
                base.Model.CurrentPerspective);
            return URLBuilder.ToString();
        }
        #endregion

        #region HYPERLINK

        /// <summary>
        /// Devolve o link para o ecra.
        /// </summary>
        protected override string GetHyperLink()
        {
            string url = null;

            // Returns null when there is no model or when the model's init action is not Index.
            // Otherwise it returns the Index link.
            if (base.Model != null)
            {
                if (base.Model.InitAction == WidgetContractsInitActionEnum.Index)
                {
                    url = this.GetIndexHyperLink();
                }

            }
            return url;
        }

        #endregion HYPERLINK

        #region PAGE-ID

        /// <summary>
        /// Devolve o PageId utilizado para a pesquisa de Help.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            // With no model the fixed page id is returned. With a model it is returned only for
            // the Default perspective, and any other perspective gives null.
            if (base.Model != null)
            {
                if (base.Model.CurrentPerspective == WidgetContractsPerspectiveEnum.Default) pageId = "10004971";
            }
            else
            {
                pageId = "10004971";
            }

            return pageId;
        }

        #endregion PAGE-ID

        #region PACKAGE-ID

        /// <summary>
        /// Devolve o PackageID utilizado para a pesquisa de Help.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            // Unlike GetPageId, this returns null when there is no model. A package id is given
            // only for the Default perspective.
            if (base.Model != null)
            {
                if (base.Model.CurrentPerspective == WidgetContractsPerspectiveEnum.Default) packageId = "tendering.10004971";
            }

            return packageId;
        }

        #endregion PACKAGE-ID

        #region PRINT

        /// <summary>
        /// Controller Action que trata da criacao de um um ficheiro PDF.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PrintPDF()
        {
            ActionResult result = new EmptyResult();

            // The same gate as Index, keyed on WidgetContracts.PrintPDF. There is no model setup
            // before the check.
            if (HasCreditsToPerformAction("WidgetContracts.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal();
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WidgetContracts.PrintPDF", "WidgetContracts", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    

                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, base.Model);
                    }

                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Lida com o request para a acao de criacao do ficheiro PDF.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult PrintPDFInternal()
        {
            // InitializeElements
            this.InitializeElements();
            // Builds elements and view actions and renders the normal widget view. This method
            // does not call InitModel, so it renders the current Model as it is.
            this.InitializeViewActions();
            return base.View(this.ViewName, base.Model);
        }

        #endregion PRINT

        #region SEE-MORE-CONTRACTS

        /// <summary>
        /// Controller Action that handles the request for the action SeeMoreContracts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreContracts()
        {
            ActionResult result = new EmptyResult();

            // The same credit and hook gate as Index, keyed on WidgetContracts.SeeMoreContracts.
            // This is the action the see-more link calls over Ajax.
            if (HasCreditsToPerformAction("WidgetContracts.SeeMoreContracts"))
            {
                if (this.ExecuteBeforeActionMetaAction("SeeMoreContracts"))
                {
                    result = this.SeeMoreContractsInternal();
                    this.ExecuteAfterActionMetaAction("SeeMoreContracts");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WidgetContracts.SeeMoreContracts", "WidgetContracts", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SeeMoreContracts");

                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, base.Model);
                    }

                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the request for the action SeeMoreContracts.
        /// </summary>
        protected virtual ActionResult SeeMoreContractsInternal()
        {
            // InitializeElements
            this.InitializeElements();
            // Like PrintPDFInternal, this builds elements from the current model without calling
            // InitModel and renders the standard view.
            this.InitializeViewActions();
            return base.View(this.ViewName, base.Model);
        }
        #endregion

        #region GRID

        #region SALES-CONTRACTS-GRID

        /// <summary>
        /// Ordena a grid SalesContractsGrid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SalesContractsGridOrderBy(string columnId, string sort)
        {
            // The public GET action only forwards to the virtual method, so a subclass can supply
            // the sorting behaviour by overriding SalesContractsGridOrderByInternal.
            return this.SalesContractsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Efectua a ordenacao da grid SalesContractsGrid.
        /// </summary>
        protected virtual ActionResult SalesContractsGridOrderByInternal(string columnId, string sort)
        {
            // Returns an EmptyResult and leaves the grid unchanged unless a subclass overrides
            // this method.
            return new EmptyResult();
        }

        #endregion SALES-CONTRACTS-GRID

        #endregion GRID

        #endregion ACTIONS

        #region INITMODEL-TRANSACTIONS

        /// <summary>
        /// Executa a transacao de servico InitWidgetContractsModel.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model and
            // page name stay as they are.
            if (base.AvoidCallingInitTransaction == false)
            {
                InitWidgetContractsModelResponseMessage response = null;
                
                // The using block disposes the service client right after the call. FillModel runs
                // on the response outside the block.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    var request = new InitWidgetContractsModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    response = serviceClient.InitWidgetContractsModel(request);
                }
                // After the model is filled, CurrentPageName is set from the screen label for
                // ScreenCode, with "Widget Contracts" passed as the default text. The contract and
                // reply links send this value as prevCtxLbl.
                this.FillModel(response);

                // Set Page Name
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Widget Contracts"));                
            }
        }


        /// <summary>
        /// Preenche o Model a partir da resposta do servico InitWidgetContractsModel.
        /// </summary>
        /// <param name="resp">A resposta do servico InitWidgetContractsModel.</param>
        protected virtual void FillModel(InitWidgetContractsModelResponseMessage resp)
        {

            // Each list replaces the model value only when the response holds at least one entry.
            // A null or empty list keeps the value already there, such as the empty node from
            // InitializeModelAttributes, so the empty-state elements show.
            if (resp.SalesContracts != null 
                && resp.SalesContracts.Count > 0)
            {
                base.Model.SalesContracts.Value = TenderingModelsAdapter.Transform(base.Model.SalesContracts.Value, resp.SalesContracts);
                // OriginalValue is assigned the same Value just produced, for each node that
                // FillModel sets.
                base.Model.SalesContracts.OriginalValue = base.Model.SalesContracts.Value;
            }
            if (resp.SalesContractsGrid != null 
                && resp.SalesContractsGrid.Count > 0)
            {
                // SalesContractsGrid is filled separately from SalesContracts. If the response
                // carries 8 contracts and 5 grid entries, the grid shows 5 rows, the counted title
                // shows, and the see-more link shows because 8 is more than 5.
                base.Model.SalesContractsGrid.Value = TenderingModelsAdapter.Transform(base.Model.SalesContractsGrid.Value, resp.SalesContractsGrid);
                base.Model.SalesContractsGrid.OriginalValue = base.Model.SalesContractsGrid.Value;
            }
            if (resp.CurrentContractNotice != null)
            {
                // The notice, dossier and CurrentPPI nodes are filled only when present in the
                // response, each through its own models adapter. None of them is read by the
                // elements in this class.
                base.Model.CurrentContractNotice.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                base.Model.CurrentContractNotice.OriginalValue = base.Model.CurrentContractNotice.Value;
            }
            if (resp.CurrentDossier != null)
            {
                base.Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(base.Model.CurrentDossier.Value, resp.CurrentDossier);
                base.Model.CurrentDossier.OriginalValue = base.Model.CurrentDossier.Value;
            }
            if (resp.CurrentPPI != null)
            {
                base.Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.CurrentPPI.Value, resp.CurrentPPI);
                base.Model.CurrentPPI.OriginalValue = base.Model.CurrentPPI.Value;
            }

            // OnAfterFillModel TEMPLATE_METHOD
            this.OnAfterFillModel();
        }


        /// <summary>
        /// Preenche a mensagem do servico InitWidgetContractsModel com informacao do Model.
        /// </summary>
        /// <param name="req">Mensagem do servico InitWidgetContractsModel.</param>
        protected virtual void FillInitModelRequestMessage(InitWidgetContractsModelRequestMessage req)
        {
            // The identifiers and the action name "Index" are sent only when the model's init
            // action is Index. For any other init action the request goes out without them.
            if (base.Model.InitAction == WidgetContractsInitActionEnum.Index)
            {
                req.DocUniqueIdentifier = this._indexDocUniqueIdentifier;
                req.ContractNoticeUniqueIdentifier = this._indexContractNoticeUniqueIdentifier;
                req.ControllerInitActionName = WidgetContractsInitActionEnum.Index.ToString();
            }
        }

        #endregion INITMODEL-TRANSACTIONS
    }
}
